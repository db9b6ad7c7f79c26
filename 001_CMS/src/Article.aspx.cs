/*
 * Lets a signed-in user add or edit an article, gated by flags on the role row kept in session.
 * Page_Load checks rights, picks insert or edit mode from the id query string and wires the file
 * browser to that mode's editor. ItemCreated preselects the drop-downs for an existing article,
 * the inserting and updating handlers add the date and chosen category, and the saved article is
 * then shown or confirmed.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CKFinder;

namespace CMS
{
    public partial class Article : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Login and registration set Session["User"] and Session["Role"] together, so a
            // non-null user means the role cast below finds a row.
            if (Session["User"] != null)
            {
                DataSet.RoleRow role = (DataSet.RoleRow)Session["Role"];

                // Without add rights the request still passes when an id is present, because it is
                // then an edit and is judged by the EditArticle check next.
                if (!role.AddArticel)
                {
                    if (Request.QueryString["id"] == null)
                    {
                        Response.Redirect("~/AccessDenied.aspx");
                    }

                }

                if (Request.QueryString["id"] != null)
                {
                    if (!role.EditArticle)
                    {
                        Response.Redirect("~/AccessDenied.aspx");
                    }
                }


                if (Request.QueryString["id"] != null)
                {
                    this.ArticleFormView.ChangeMode(FormViewMode.Edit);
                    FileBrowser fileBrowser = new FileBrowser();
                    fileBrowser.BasePath = "/ckfinder/";
                    fileBrowser.SetupCKEditor(ArticleFormView.FindControl("BodyCKEditor"));
                }
                else
                {
                    FileBrowser fileBrowser = new FileBrowser();
                    fileBrowser.BasePath = "/ckfinder/";
                    // The insert template names its editor BodyCKEditor0, so each mode must attach
                    // the file browser to its own control id.
                    fileBrowser.SetupCKEditor(ArticleFormView.FindControl("BodyCKEditor0"));
                }


                // Only roles with publish rights have the checkbox made visible here; otherwise it
                // keeps the visibility set in markup.
                if (role.PublishArticel)
                {
                    ((CheckBox)ArticleFormView.FindControl("PublishCheckBox")).Visible = true;

                }

            }
            else
            {
                Response.Redirect("~/AccessDenied.aspx");
            }
        }

        #region PermisionToEdit

        /// <summary>
        /// permsion to insert
        /// </summary>
        protected void ArticleFormView_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            //gret date
            e.Values["GreatDate"] = DateTime.Now;

            // hit
            e.Values["Hits"] = 0;

            // The category is taken from the drop-down, overriding any value the form bound under
            // that key.
            e.Values["CategoryId"] = ((DropDownList)ArticleFormView.FindControl("CategoryDropDownList")).SelectedValue;
        }

        /// <summary>
        /// selecte section
        /// </summary>
        protected void ArticleFormView_ItemCreated(object sender, EventArgs e)
        {
            // DataItem is non-null only while the form is bound to an existing row, so the
            // selection is made for an article being shown, not an empty insert form.
            if (ArticleFormView.DataItem != null)
            {

                System.Data.DataRowView drv = ArticleFormView.DataItem as System.Data.DataRowView;


                // Index [0] throws if no category row comes back for the article's CategoryId.
                DataSet.CategoryRow categoryRow =
                   new DataSetTableAdapters.CategoryTableAdapter().GetSectionByCategory((int)drv.Row["CategoryId"])[0];


                DropDownList sectionDropDownList = ArticleFormView.FindControl("SectionDropDownListU") as DropDownList;
                sectionDropDownList.SelectedValue = categoryRow.SectionId+"";

                DropDownList categoryDropDownList = ArticleFormView.FindControl("CategoryDropDownListU") as DropDownList;
                categoryDropDownList.SelectedValue = categoryRow.CategoryId + "";

            }
        }

        /// <summary>
        /// change date update article
        /// </summary>
        protected void ArticleFormView_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            //gret date
            e.NewValues["GreatDate"] = DateTime.Now;
            // Reads the update template's drop-down, the same control ItemCreated preselected.
            e.NewValues["CategoryId"] = ((DropDownList)ArticleFormView.FindControl("CategoryDropDownListU")).SelectedValue; 
        }
        #endregion

        protected void ArticleFormView_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // Example: id 5 gives /Article/5~ followed by Helper.CreateCleanUrl's result for the
            // new title.
            Response.Redirect("/Article/" + Request.QueryString["id"]+ "~" + Helper.CreateCleanUrl(e.NewValues["Title"].ToString()));
        }
        protected void ArticleFormView_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            ArticleFormView.Visible = false;
            MsgLabel.Visible = true;
            MsgLabel.Text = "Article inserted";
        }
        
}
}
