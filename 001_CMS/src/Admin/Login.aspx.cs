/*
 * Admin sign-in page: valid credentials fill the session keys that other pages read and set a
 * forms cookie, while invalid ones show an error label.
 */
using System;
using System.Web.Security;
using System.Web.UI;

namespace CMS.Admin
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Users who are already signed in skip the form unless their RoleId is 3; the cast
            // relies on RoleId having been stored by an earlier login.
            if (Session["User"] != null && (int)Session["RoleId"] != 3)
            {

                Response.Redirect("Default.aspx");
            }
        }

        protected void buttonLogOn_Click(object sender, EventArgs e)
        {
            CMS.DataSetTableAdapters.UserTableAdapter UserTableAdapter = new CMS.DataSetTableAdapters.UserTableAdapter();
            var result = UserTableAdapter.Login(this.UserTextBox.Text, PassTextBox.Text);
            // Only exactly one matching row counts as success; zero or several matches fall
            // through to the error message.
            if (result.Count == 1)
            {
                CMS.DataSetTableAdapters.RoleTableAdapter RoleTableAdapter = new CMS.DataSetTableAdapters.RoleTableAdapter();

                var role = RoleTableAdapter.GetDataById(result[0].RoleId)[0];
          
                Session["User"] = result[0].Name;
                Session["RoleId"] = result[0].RoleId;
                Session["UserId"] = result[0].UserId;
                // The whole role row is cached so later pages can test its permission flags
                // without another query; logout clears these same keys.
                Session["Role"] = role;

                  // Passing false makes the auth cookie last only for the browser session.
                  FormsAuthentication.SetAuthCookie(result[0].Name, false);
                Response.Redirect("Default.aspx");
            }
            else
            {
                MsgLabel.Visible = true;
                this.MsgLabel.Text = "Error Login";
            }
        }
       
      
    }
}
