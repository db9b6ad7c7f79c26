/*
 * Registers a visitor and signs them in at once. Before the insert the name is checked against
 * existing users and the row gets fixed defaults; after it, the new account is read back through
 * the login query, its role loaded, and the same session keys and auth cookie as the master page
 * login are set.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace CMS
{
    public partial class Register : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        
        }
        protected void RegisterFormView_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            DataSetTableAdapters.UserTableAdapter user=new DataSetTableAdapters.UserTableAdapter();
            // A nonzero count from UserExist cancels the insert and shows a message, so the data
            // source never writes the row.
            if (((int)user.UserExist(e.Values["Name"].ToString())) != 0)
            {
                MsgLabel.Visible = true;
                MsgLabel.Text = "Name is exist";
                e.Cancel = true;
            }
            else
            {
                // add roleid
                e.Values["RoleId"] = 1;

                // add register date
                e.Values["RegisterDate"] = DateTime.Now.Date;

                // add block
                e.Values["Block"] = false;
            }

        }

        protected void RegisterFormView_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            DataSet.UserRow user = new DataSetTableAdapters.UserTableAdapter().Login(""+e.Values["Name"], ""+e.Values["PassWord"])[0];
            // RoleId is the 1 placed in the values during inserting, so every registered user
            // receives role row 1.
            DataSet.RoleRow role = new DataSetTableAdapters.RoleTableAdapter().GetDataById((int)e.Values["RoleId"])[0];

            Session["Role"] = role;
            Session["User"] = user.Name;
            Session["UserId"] = user.UserId;
            Session["RoleId"] = user.RoleId;
            FormsAuthentication.SetAuthCookie(user.Name,
                false);
            Response.Redirect("~/");
        }

        
}
}
