/*
 * Master page that guards every admin page: each load checks the session filled at login, and its
 * logout button clears that session.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using CMS.DataSetTableAdapters;


namespace CMS.Admin
{
    public partial class Admin : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["User"] != null)
            {
               var role= (DataSet.RoleRow)Session["Role"];
                               
               // The role row cached at login decides access: a signed-in user without MangeSite
               // goes to AccessDenied, and a visitor with no session user goes to the login page.
               if (!role.MangeSite)
                {
                 
                        Response.Redirect("~/AccessDenied.aspx");
                    
                }
            }
            else
                Response.Redirect("~/Admin/Login.aspx");

        }

        protected void LogoutLinkButton_Click(object sender, EventArgs e)
        {
            // Clears the forms cookie and the same session keys Login sets, so the next admin
            // request is sent back to the login page.
            FormsAuthentication.SignOut();
            Session["Role"] = null;
            Session["User"] = null;
            Session["UserId"] = null;
            Response.Redirect("/");
        }
    }
}
