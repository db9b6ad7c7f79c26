/*
 * Gives tests a scripted visitor of the running site and direct access to its database. Browser
 * sends every request through one HttpClient whose cookie container carries session and login
 * between calls, and each response replaces Html and Url, which Post, Name and SelectRow then
 * read. A form must therefore be fetched first before Post can rebuild its fields from that HTML.
 * Db reads the connection string from the site's Web.config and runs parameterized SQL, returning
 * a scalar or a new identity.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace CMS.Tests
{
    /// <summary>A visitor of the started site: keeps its cookies and posts back its forms.</summary>
    public class Browser
    {
        /// <summary>
        /// CMS_URL overrides the default site address; every path is resolved against it.
        /// </summary>
        public static readonly string Site = Environment.GetEnvironmentVariable("CMS_URL") ?? "http://127.0.0.1:8081";
        /// <summary>
        /// One client per Browser, so two Browser instances never share cookies.
        /// </summary>
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });

        public string Html { get; private set; }
        public Uri Url { get; private set; }

        public string Get(string path)
        {
            // A path starting with "/" replaces any path in Site, keeping only scheme, host and
            // port.
            return Send(new HttpRequestMessage(HttpMethod.Get, new Uri(new Uri(Site), path)));
        }

        /// <summary>Calls a method of a JSON web service.</summary>
        public string Json(string path, string json)
        {
            return Send(new HttpRequestMessage(HttpMethod.Post, new Uri(new Uri(Site), path)) { Content = new StringContent(json, System.Text.Encoding.UTF8, "application/json") });
        }

        /// <summary>Posts the page's form with its current values, the given fields changed
        /// (named by the end of their names) and the given button or event target.</summary>
        public string Post(string button, params string[] fields)
        {
            // Starts from what the current page would send, then overlays the changes; fields come
            // as suffix/value pairs, so an odd count makes fields[i + 1] go out of range.
            Dictionary<string, string> values = FormValues();
            for (int i = 0; i < fields.Length; i += 2)
            {
                values[Name(fields[i])] = fields[i + 1];
            }
            // "__doPostBack:Target:Argument" imitates a link or grid postback; 13 is the length of
            // that prefix, and splitting into at most 2 parts keeps later colons in the argument.
            if (button.StartsWith("__doPostBack:"))
            {
                string[] target = button.Substring(13).Split(new[] { ':' }, 2);
                values["__EVENTTARGET"] = Name(target[0]);
                values["__EVENTARGUMENT"] = target.Length > 1 ? target[1] : "";
            }
            else
            {
                // A plain button counts as pressed when its name is sent with any value.
                values[Name(button)] = "x";
            }
            // The action is HTML-decoded because attributes encode & as &amp;, then resolved
            // against the current URL.
            string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return Send(new HttpRequestMessage(HttpMethod.Post, new Uri(Url, action)) { Content = new FormUrlEncodedContent(values) });
        }

        public string Name(string suffix)
        {
            // Matches both name attributes and __doPostBack targets quoted by ' or &#39;; only one
            // group captures per match, so joining them gives the name. The first hit wins, so
            // "UserTextBox" finds "ctl00$UserTextBox" and a suffix shared by two controls gives
            // the earlier one.
            foreach (Match match in Regex.Matches(Html, "name=\"([^\"]*)\"|__doPostBack\\((?:'|&#39;)([^'&]*)"))
            {
                string name = match.Groups[1].Value + match.Groups[2].Value;
                if (name == suffix || name.EndsWith("$" + suffix))
                {
                    return name;
                }
            }
            throw new ArgumentException("no field " + suffix + " in " + Url);
        }

        private Dictionary<string, string> FormValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
            {
                string type = Attribute(input.Value, "type") ?? "text";
                string name = Attribute(input.Value, "name");
                // Submit and image inputs are left out so only the chosen button is sent;
                // unchecked checkboxes are omitted and checked ones send "on", as a browser does.
                if (name != null && type != "submit" && type != "image" && (type != "checkbox" || input.Value.Contains("checked")))
                {
                    values[name] = type == "checkbox" ? "on" : WebUtility.HtmlDecode(Attribute(input.Value, "value") ?? "");
                }
            }
            foreach (Match select in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                // Takes the option marked selected, in exactly this attribute order, else the
                // first option with a value; with neither, the field is sent empty.
                Match option = Regex.Match(select.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                if (!option.Success)
                {
                    option = Regex.Match(select.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
                }
                values[select.Groups[1].Value] = WebUtility.HtmlDecode(option.Groups[1].Value);
            }
            foreach (Match area in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            {
                // Leading line breaks are dropped because HTML ignores a newline right after the
                // opening textarea tag.
                values[area.Groups[1].Value] = WebUtility.HtmlDecode(area.Groups[2].Value.TrimStart('\r', '\n'));
            }
            return values;
        }

        private static string Attribute(string tag, string name)
        {
            // The leading whitespace keeps "name" from matching the end of a longer attribute;
            // only double-quoted values are found.
            Match match = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return match.Success ? match.Groups[1].Value : null;
        }

        private string Send(HttpRequestMessage request)
        {
            HttpResponseMessage response = client.SendAsync(request).Result;
            // Url is read from the response's request, so after redirects it is the final address.
            Url = response.RequestMessage.RequestUri;
            Html = response.Content.ReadAsStringAsync().Result;
            // Html and Url are set before the status check, so after a failure they hold the error
            // page, which the message repeats.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new InvalidOperationException((int)response.StatusCode + " from " + Url + "\n" + Html);
            }
            return Html;
        }

        /// <summary>Selects the row of a grid whose id column (the second) holds the id.</summary>
        public string SelectRow(string grid, int id)
        {
            // Finds the Edit link whose next cell holds the id and takes its row index from
            // Select$n, then posts that as the grid's event argument.
            Match row = Regex.Match(Html, "Select\\$(\\d+)[^>]*>Edit</a></td><td>" + id + "</td>");
            if (!row.Success)
            {
                throw new ArgumentException("no row " + id + " in " + Url);
            }
            return Post("__doPostBack:" + grid + ":Select$" + row.Groups[1].Value);
        }

        /// <summary>Signs in through the admin login page.</summary>
        public Browser AdminLogIn(string name, string password)
        {
            // Loads the login page first so Post has its form and hidden fields.
            Get("/Admin/Login.aspx");
            Post("buttonLogOn", "UserTextBox", name, "PassTextBox", password);
            return this;
        }

        /// <summary>Signs in through the site's login box.</summary>
        public Browser LogIn(string name, string password)
        {
            // Page 1 carries the site's login box; afterwards Html holds the page returned by the
            // login.
            Get("/Default.aspx?P=1");
            Post("LoginButton", "UserTextBox", name, "PassTextBox", password);
            return this;
        }
    }

    /// <summary>Puts test data straight into the database that the site uses.</summary>
    public static class Db
    {
        /// <summary>
        /// Resolves Web.config relative to the test binaries' folder and takes the first entry
        /// under connectionStrings.
        /// </summary>
        private static readonly string ConnectionString = (string)XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../001_CMS/src/Web.config"))
            .Root.Element("connectionStrings").Element("add").Attribute("connectionString");

        /// <summary>Runs the statement with @p0, @p1... and returns the first value of its result.</summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Null values become DBNull.Value so SQL receives NULL.
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                connection.Open();
                // Each call opens its own connection, closed when the using block ends.
                return command.ExecuteScalar();
            }
        }

        /// <summary>Inserts a row and returns its new id.</summary>
        public static int Insert(string sql, params object[] values)
        {
            // The appended SCOPE_IDENTITY query is the batch's only result set, so ExecuteScalar
            // returns the new id as a decimal that Convert.ToInt32 narrows.
            return Convert.ToInt32(Scalar(sql + "; SELECT SCOPE_IDENTITY()", values));
        }

        /// <summary>A new user of the role, its name unique; its password is "pw".</summary>
        public static string User(int roleId)
        {
            // Eight hex digits of a new Guid keep names unique across tests sharing one database.
            string name = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Insert("INSERT INTO [User] (Name, PassWord, RoleId, Email, RegisterDate, Block) VALUES (@p0, 'pw', @p1, 'u@localhost', @p2, 0)", name, roleId, DateTime.Today);
            return name;
        }
    }
}
