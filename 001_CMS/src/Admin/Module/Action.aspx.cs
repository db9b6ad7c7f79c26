/*
 * Serves the add and edit form for a module. An id in the query string puts the form view into
 * edit mode, and in either mode the body editor control is wired to the file browser rooted at
 * /ckfinder/. After the data source inserts or updates the row, the browser returns to the module
 * list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CKFinder;

namespace CMS.Admin.Module
{
    public partial class Action : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.QueryString["id"] != null)
            {
                this.ModuleFormView.ChangeMode(FormViewMode.Edit);
                // Both branches attach the same BodyCKEditor control, so the add and edit paths
                // differ only in the form mode set above.
                FileBrowser fileBrowser = new FileBrowser();
                fileBrowser.BasePath = "/ckfinder/";
                fileBrowser.SetupCKEditor(ModuleFormView.FindControl("BodyCKEditor")); 
            }
            else
            {
                FileBrowser fileBrowser = new FileBrowser();
                fileBrowser.BasePath = "/ckfinder/";
                fileBrowser.SetupCKEditor(ModuleFormView.FindControl("BodyCKEditor"));  
            }
        }

        #region Update
        protected void ModuleFormView_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }
        #endregion

        #region Insert

        protected void ModuleFormView_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }
        #endregion


    }
}
