/*
 * Adds or edits a user through one form view. An id in the query string selects edit mode. An
 * insert is stamped with today's date as the register date, and both inserts and updates return to
 * the user list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace CMS.Admin.User
{
    public partial class Add : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.QueryString["id"] != null)
            {
                UserFormView.ChangeMode(FormViewMode.Edit);
            }



        }

        protected void UserFormView_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // DateTime.Today carries a midnight time part, so users registered on the same day
            // share one value.
            e.Values["RegisterDate"] = DateTime.Today;
        }

        protected void UserFormView_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // A blank password on update keeps the stored one, so other fields can be changed
            // without retyping it; the submitted value must not be null for ToString.
            if (string.IsNullOrEmpty(e.NewValues["PassWord"].ToString()))
            {
                e.NewValues["PassWord"] = e.OldValues["PassWord"];
                

            }
        }
        protected void UserFormView_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }
        protected void UserFormView_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }
}
}
