/*
 * Serves one page for both adding and editing a category: an id in the query string switches the
 * form view to edit mode, and a finished insert or update sends the browser back to the category
 * list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace CMS.Admin.Category
{
    public partial class Action : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the presence of the key is tested, so a request with an empty id value still
            // opens the form in edit mode.
            if (Request.QueryString["id"] != null)
            {
                CategoryFormView.ChangeMode(FormViewMode.Edit);

            }
        }

        #region Insert
        protected void CategoryFormView_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }
        #endregion

        #region Update
        protected void CategoryFormView_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }
    }
    #endregion

}
