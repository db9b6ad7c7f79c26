/*
 * Creates or edits a menu entry whose Location is built from a type and a source item, each picked
 * in one of two linked drop-down lists. The type list decides which SQL data source fills the
 * source list. The insert template uses TypeDropDownList and SourceDropDownList, and the edit
 * template uses the U-suffixed pair. On save, Location is written as Type/Id~clean-name.aspx, the
 * shape of the route registered in Global, and the page then returns to the menu list. When
 * editing, ItemCreated splits the stored Location apart again to preselect both lists.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace CMS.Admin.Menu
{
    public partial class Action : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // An id in the query string means an existing entry is being edited, so the form
            // switches to edit mode, where the U-suffixed controls live. Without an id, the mode
            // is left as the markup sets it.
            if (Request.QueryString["id"] != null)
            {
                MenuFormView.ChangeMode(FormViewMode.Edit);
            }
        }

        /// <summary>
        /// Rebinds the insert template's source list to match the chosen type. Page, Category and
        /// Section each use their own SqlDataSource and id column, with Title as the shown text.
        /// Any other value leaves the source list unchanged.
        /// </summary>
        protected void TypeDropDownList_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList typeDropDownList = sender as DropDownList;
            switch (typeDropDownList.SelectedValue)
            {
                case ("Page"):
                    DropDownList pageDropDownList = MenuFormView.FindControl("SourceDropDownList") as DropDownList;
                    pageDropDownList.DataSourceID = "PageSqlDataSource";
                    pageDropDownList.DataTextField = "Title";
                    pageDropDownList.DataValueField = "PageId";
                    break;
                case ("Category"):
                    DropDownList cateDropDownList = MenuFormView.FindControl("SourceDropDownList") as DropDownList;
                    cateDropDownList.DataSourceID = "CategorySqlDataSource";
                    cateDropDownList.DataTextField = "Title";
                    cateDropDownList.DataValueField = "CategoryId";
                    break;
                case ("Section"):
                    DropDownList sectDropDownList = MenuFormView.FindControl("SourceDropDownList") as DropDownList;
                    sectDropDownList.DataSourceID = "SectionSqlDataSource";
                    sectDropDownList.DataTextField = "Title";
                    sectDropDownList.DataValueField = "SectionId";
                    break;
            }
        }

        protected void MenuFormView_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            DropDownList typeDropDownList = MenuFormView.FindControl("TypeDropDownList") as DropDownList;
            DropDownList sourceDropDownList = MenuFormView.FindControl("SourceDropDownList") as DropDownList;
            // Builds Location from the two lists before the insert. For type Page and selected
            // item 5 titled About Us, the result is Page/5~about_us.aspx, with the suffix coming
            // from Helper.CreateCleanUrl.
            e.Values["Location"] = typeDropDownList.SelectedValue + "/"+sourceDropDownList.SelectedValue+"~"+ Helper.CreateCleanUrl(sourceDropDownList.SelectedItem.Text);
        }

        /// <summary>
        /// Same switch as TypeDropDownList_SelectedIndexChanged, but it rebinds SourceDropDownListU
        /// in the edit template.
        /// </summary>
        protected void TypeDropDownListU_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList typeDropDownList = sender as DropDownList;
            switch (typeDropDownList.SelectedValue)
            {
                case ("Page"):
                    DropDownList pageDropDownList = MenuFormView.FindControl("SourceDropDownListU") as DropDownList;
                    pageDropDownList.DataSourceID = "PageSqlDataSource";
                    pageDropDownList.DataTextField = "Title";
                    pageDropDownList.DataValueField = "PageId";
                    break;
                case ("Category"):
                    DropDownList cateDropDownList = MenuFormView.FindControl("SourceDropDownListU") as DropDownList;
                    cateDropDownList.DataSourceID = "CategorySqlDataSource";
                    cateDropDownList.DataTextField = "Title";
                    cateDropDownList.DataValueField = "CategoryId";
                    break;
                case ("Section"):
                    DropDownList sectDropDownList = MenuFormView.FindControl("SourceDropDownListU") as DropDownList;
                    sectDropDownList.DataSourceID = "SectionSqlDataSource";
                    sectDropDownList.DataTextField = "Title";
                    sectDropDownList.DataValueField = "SectionId";
                    break;
            }
        }

        protected void MenuFormView_ItemCreated(object sender, EventArgs e)
        {
            // The body runs only when the form is bound to a record, which is when a stored
            // Location is available to split.
            if (MenuFormView.DataItem != null) {
                DataRowView dataView = MenuFormView.DataItem as DataRowView;
                // Reverses the format written on save: Page/5~about_us.aspx splits into Page and
                // 5~about_us.aspx.
                string[] location = dataView.Row["Location"].ToString().Split('/');
                DropDownList typeDropDownList = MenuFormView.FindControl("TypeDropDownListU") as DropDownList;
                // The type is set first because the switch below reads it to point the source list
                // at the right data source before a value is selected in it.
                typeDropDownList.SelectedValue = location[0];
                switch (typeDropDownList.SelectedValue)
                {
                    case ("Page"):
                        DropDownList pageDropDownList = MenuFormView.FindControl("SourceDropDownListU") as DropDownList;
                        pageDropDownList.DataSourceID = "PageSqlDataSource";
                        pageDropDownList.DataTextField = "Title";
                        pageDropDownList.DataValueField = "PageId";
                        break;
                    case ("Category"):
                        DropDownList cateDropDownList = MenuFormView.FindControl("SourceDropDownListU") as DropDownList;
                        cateDropDownList.DataSourceID = "CategorySqlDataSource";
                        cateDropDownList.DataTextField = "Title";
                        cateDropDownList.DataValueField = "CategoryId";
                        break;
                    case ("Section"):
                        DropDownList sectDropDownList = MenuFormView.FindControl("SourceDropDownListU") as DropDownList;
                        sectDropDownList.DataSourceID = "SectionSqlDataSource";
                        sectDropDownList.DataTextField = "Title";
                        sectDropDownList.DataValueField = "SectionId";
                        break;
                }
                DropDownList sourceDropDownList = MenuFormView.FindControl("SourceDropDownListU") as DropDownList;
                // Takes the part before the tilde, 5 in the example, as the selected source id.
                // The clean-name part is dropped because it is rebuilt from the item text on
                // update.
                sourceDropDownList.SelectedValue = location[1].Split('~')[0];

            }
        }

        protected void MenuFormView_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            DropDownList typeDropDownList = MenuFormView.FindControl("TypeDropDownListU") as DropDownList;
            DropDownList sourceDropDownList = MenuFormView.FindControl("SourceDropDownListU") as DropDownList;
            // Rebuilds Location in the same Type/Id~name.aspx form from the edit template's lists,
            // so a source item whose title has changed gets a fresh clean name.
            e.NewValues["Location"] = typeDropDownList.SelectedValue + "/" + sourceDropDownList.SelectedValue + "~" + Helper.CreateCleanUrl(sourceDropDownList.SelectedItem.Text);
        }

        protected void MenuFormView_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // After an update or an insert, the user is sent back to the menu list page in the
            // same folder.
            Response.Redirect("Default.aspx");
        }

        protected void MenuFormView_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }

        /// <summary>
        /// Declared controls; the templated drop-downs are not fields here and are reached through
        /// MenuFormView.FindControl.
        /// </summary>
        protected System.Web.UI.WebControls.FormView MenuFormView;

        protected System.Web.UI.WebControls.SqlDataSource MenuSqlDataSource;

        protected System.Web.UI.WebControls.SqlDataSource PageSqlDataSource;

        protected System.Web.UI.WebControls.SqlDataSource CategorySqlDataSource;

        protected System.Web.UI.WebControls.SqlDataSource SectionSqlDataSource;
    }

}
