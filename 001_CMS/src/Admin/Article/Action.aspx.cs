/*
 * Drives one admin form that both creates and edits articles. A query-string id switches
 * ArticleFormView to edit mode; both modes attach the CKFinder file browser to the BodyCKEditor
 * control. The insert and update handlers stamp GreatDate with the current time and take
 * CategoryId from a dropdown: CategoryDropDownList on insert, CategoryDropDownListU on edit.
 * ItemCreated preselects the edit dropdowns from the bound row's category, and both completion
 * handlers send the browser back to Default.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CKFinder;

namespace CMS.Admin.Article
{
    /// <summary>
    /// 文章的編輯及新增作業
    /// </summary>
    public partial class Action : System.Web.UI.Page
    {
        /// <summary>
        /// 自動更新網頁時CALL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            
            /*預設為建立文章, 如果有Id則會產生編輯的模式, 除此之外CKEDITOR因為是Server Control所以不需依靠Databind也會產生內容*/
            if (Request.QueryString["id"] != null)
            {
                // Only the key's presence decides the mode, so a request with an empty id value
                // still selects edit mode.
                ArticleFormView.ChangeMode(FormViewMode.Edit);

                //或者單獨指定帶入情形....
                FileBrowser oFile = new FileBrowser();
                oFile.BasePath = "/ckfinder/"; // set the base path to the CKFinder installation
                // This is the same setup as the else branch. Each mode's template needs a control
                // named BodyCKEditor for FindControl to locate it.
                oFile.SetupCKEditor(ArticleFormView.FindControl("BodyCKEditor")); // setup the CKEditor control we are using


            }
            else
            {
                //或者單獨指定帶入情形....
                FileBrowser oFile = new FileBrowser();
                oFile.BasePath = "/ckfinder/"; // set the base path to the CKFinder installation
                oFile.SetupCKEditor(ArticleFormView.FindControl("BodyCKEditor")); // setup the CKEditor control we are using
            }
        }

        protected void ArticleFormView_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // New articles get the server's current time and a hit count that starts at zero.
            e.Values["GreatDate"] = DateTime.Now;
            e.Values["Hits"] = 0;
            // The category comes from the insert template's dropdown and is passed on as its
            // string SelectedValue.
            e.Values["CategoryId"] = ((DropDownList)ArticleFormView.FindControl("CategoryDropDownList")).SelectedValue;
        }

        protected void ArticleFormView_ItemCreated(object sender, EventArgs e)
        {
            // DataItem is non-null only while a record is being bound, so the preselection below
            // runs only for bound rows.
            if (ArticleFormView.DataItem != null)
            {
                DataRowView dr = ArticleFormView.DataItem as DataRowView;
                // Looks up the article's category and takes the first returned row, which supplies
                // both SectionId and CategoryId.
                DataSet.CategoryRow crow = new DataSetTableAdapters.CategoryTableAdapter().GetSectionByCategory((int)dr.Row["CategoryId"])[0];

                var dpSection = ArticleFormView.FindControl("SectionDropDownListU") as DropDownList;
                // Setting SelectedValue shows the article's stored section and category in the
                // edit template's dropdowns.
                dpSection.SelectedValue = crow.SectionId.ToString();

                var dpCategory = ArticleFormView.FindControl("CategoryDropDownListU") as DropDownList;
                dpCategory.SelectedValue = crow.CategoryId.ToString();
            }
        }

        protected void ArticleFormView_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // GreatDate is overwritten on every update, so after an edit it holds the time of the
            // last save.
            e.NewValues["GreatDate"] = DateTime.Now;
            // On edit the category comes from the U-suffixed dropdown, not the insert one.
            e.NewValues["CategoryId"] = ((DropDownList)ArticleFormView.FindControl("CategoryDropDownListU")).SelectedValue;
        }

        protected void ArticleFormView_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }

        protected void ArticleFormView_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }
    }
}
