/*
 * Guards the chat page: only a session with a signed-in user whose role has the Chat flag may
 * stay, and everyone else is redirected to the access-denied page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace CMS
{
    public partial class Chat : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["User"] != null)
            {
                // The role row is cast from Session["Role"] whenever Session["User"] is set, so
                // sign-in must store both values.
                DataSet.RoleRow role = (DataSet.RoleRow)Session["Role"];
                if (!role.Chat)
                {
                    Response.Redirect("~/AccessDenied.aspx");
                }
            }
            else
            {
                Response.Redirect("~/AccessDenied.aspx");
            }
        }

        protected System.Web.UI.HtmlControls.HtmlGenericControl communicatorDiv;

        protected System.Web.UI.WebControls.TextBox chatTextBox;

        protected System.Web.UI.WebControls.TextBox messageTextBox;
    }
}
