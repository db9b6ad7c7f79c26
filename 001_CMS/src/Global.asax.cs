/*
 * Sets up application-wide behaviour: one URL route that sends friendly content addresses to
 * Default.aspx, and a default language for each session. Helper turns titles into the name.aspx
 * part of those addresses.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Routing;

namespace CMS
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(Object sender, EventArgs e)
        {
            // Matches paths such as Page/5~about_us.aspx, handing type Page, id 5 and Name
            // about_us to Default.aspx through RouteData.
            RouteTable.Routes.Add("page", new Route("{type}/{id}~{Name}.aspx", new PageRouteHandler("~/Default.aspx")));
        }

        protected void Session_Start(Object sender, EventArgs e)
        {
            // Each new session starts with language 1 unless a value is already present.
            if (Session["Lang"] == null)
            {
                Session["Lang"] = 1;
            }
        }

        protected void Application_BeginRequest(Object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(Object sender, EventArgs e)
        {

        }

        protected void Application_Error(Object sender, EventArgs e)
        {

        }

        protected void Session_End(Object sender, EventArgs e)
        {

        }

        protected void Application_End(Object sender, EventArgs e)
        {

        }
    }

   public class Helper
    {
        public static string CreateCleanUrl(string name)
        {
            // Collapses each run of whitespace into one underscore, lowercases with invariant
            // culture and appends .aspx, so "About  Our Team" becomes about_our_team.aspx. Other
            // characters pass through unchanged.
            return (System.Text.RegularExpressions.Regex.Replace(name, @"[\s]+", "_", System.Text.RegularExpressions.RegexOptions.Compiled).ToLowerInvariant())+".aspx";
        }

    }

}
