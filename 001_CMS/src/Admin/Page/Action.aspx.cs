using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CKFinder;

namespace CMS.Admin.Page
{
    public partial class Action : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            /*預設為建立文章, 如果有Id則會產生編輯的模式, 除此之外CKEDITOR因為是Server Control所以不需依靠Databind也會產生內容*/
            if (Request.QueryString["id"] != null)
            {
                // With an id the form opens in edit mode; otherwise it stays in its default mode
                // for a new page.
                PageFormView.ChangeMode(FormViewMode.Edit);

                //或者單獨指定帶入情形....
                FileBrowser oFile = new FileBrowser();
                // Both branches attach the file browser under /ckfinder/ to the editor found in
                // the form, whatever the mode.
                oFile.BasePath = "/ckfinder/"; // set the base path to the CKFinder installation
                oFile.SetupCKEditor(PageFormView.FindControl("BodyCKEditor")); // setup the CKEditor control we are using


            }
            else
            {
                //或者單獨指定帶入情形....
                FileBrowser oFile = new FileBrowser();
                oFile.BasePath = "/ckfinder/"; // set the base path to the CKFinder installation
                oFile.SetupCKEditor(PageFormView.FindControl("BodyCKEditor")); // setup the CKEditor control we are using
            }
        }

        /// <summary>
        /// After a page is saved or created, the user goes back to the page list.
        /// </summary>
        protected void PageFormView_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }

        protected void PageFormView_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }
    }
}
