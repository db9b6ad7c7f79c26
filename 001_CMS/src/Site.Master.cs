/*
 * Master page that builds per-request chrome from session state: a link menu from the role's
 * flags, modules placed into header, side or footer placeholders for the current language, and
 * that language's stylesheet. It also logs users in, storing user and role in session with an auth
 * cookie, and logs them out. Session["Lang"] must hold a language id before Page_Load, since
 * module and CSS loading both cast it to int.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;

namespace CMS
{
    public partial class Site : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            // menu to user
            if (Session["Role"] != null)
            {
                StringBuilder sb = new StringBuilder();
                DataSet.RoleRow roleRow = (DataSet.RoleRow)Session["Role"];

                if (roleRow.MangeSite)
                {
                    // A role with all four flags yields four links, each followed by a line break;
                    // with none the literal is set to an empty string.
                    sb.Append("<a href=\"/Admin/Default.aspx\">Control Panel</a>"
            +"<br />");
                }
                if (roleRow.AddArticel)
                {
                    sb.Append("<a href=\"/Article.aspx\">Add article</a>" + "<br />");

                }

                if (roleRow.SendMsg)
                {
                    sb.Append("<a href=\"/Message/Default.aspx\">show message</a>"
            + "<br />");
                }
                if (roleRow.Chat)
                {
                    sb.Append("<a href=\"/Chat.aspx\">Start chat</a>" + "<br />");
                }

                Literal UserMenuLiteral = LoginView.FindControl("UserMenuLiteral") as Literal;
                UserMenuLiteral.Text = sb.ToString();
            }



            // load module
            DataSet.ModuleDataTable moduleData =
                new DataSetTableAdapters.ModuleTableAdapter().GetDataByLangId((int)Session["Lang"]);

            foreach (DataSet.ModuleRow row in moduleData)
            {
                CMS.Module.HtmlView control =
                    this.LoadControl("~/Module/HtmlView.ascx") as CMS.Module.HtmlView;

                control.Id = row.ModuleId;

                // Positions are matched exactly and case-sensitively; a module with any other
                // value is loaded but never added to the page.
                switch (row.Postion)
                {
                    case "Header":
                        this.HeaderContentPlaceHolder.Controls.Add(control);
                        break;
                    case "Side":
                        this.SideContentPlaceHolder.Controls.Add(control);
                        break;
                    case "Footer":
                        this.FooterContentPlaceHolder.Controls.Add(control);
                        break;
                }

            }




            // load CSS
            DataSet.LanguageRow lang =
                new DataSetTableAdapters.LanguageTableAdapter().GetDataById((int)Session["Lang"])[0];

            // Example: a CssPath of "Blue" points the link at ~/Template/Blue/style.css.
            Style.Href = "~/Template/" + lang.CssPath + "/style.css";

        }

        protected void LoginButton_Click(object sender, EventArgs e)
        {
            string name = ((LoginView.FindControl("UserTextBox") as TextBox).Text);
            string pass = ((LoginView.FindControl("PassTextBox") as TextBox).Text);

            DataSet.UserDataTable user =
                new DataSetTableAdapters.UserTableAdapter().Login(name, pass);

            // Login succeeds only when exactly one user matches; zero or several matches leave the
            // page unchanged with no message.
            if (user.Count == 1)
            {
                DataSet.RoleRow roleRow =
                new DataSetTableAdapters.RoleTableAdapter().GetDataById(user[0].RoleId)[0];

                Session["Role"] = roleRow;
                Session["User"] = user[0].Name;
                Session["UserId"] = user[0].UserId;
                Session["RoleId"] = user[0].RoleId;
                FormsAuthentication.SetAuthCookie(user[0].Name,
                    false);
                // Redirecting to the same URL reloads the page as a fresh GET, so Page_Load
                // rebuilds the menu from the new role.
                Response.Redirect(Request.Url.OriginalString);
            }
        }



        protected void LogoutLinkButton_Click(object sender, EventArgs e)
        {
            FormsAuthentication.SignOut();
            // With Role and User cleared, the menu block and other pages' permission checks treat
            // the visitor as signed out.
            Session["Role"] = null;
            Session["User"] = null;
            Session["UserId"] = null;
            Response.Redirect("/");
        }
    }
}
