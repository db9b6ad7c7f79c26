// Stand-in for the CKEditor ASP.NET server control, which no package registry serves.
// It is a multi-line text box whose Text is the HTML that the page posts back; when a file
// browser has been attached (CKFinder.FileBrowser.SetupCKEditor) it renders a link to it. The
// attachment is kept in the page's items under the editor's unique id, so that it holds when a
// data-bound template is built again after the page has loaded.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CKEditor
{
    public class CKEditorControl : TextBox
    {
        public CKEditorControl()
        {
            TextMode = TextBoxMode.MultiLine;
        }

        /// <summary>Address of the attached file browser; null when none is attached.</summary>
        public string FileBrowserUrl
        {
            get { return Page.Items["CKFinder:" + UniqueID] as string; }
            set { Page.Items["CKFinder:" + UniqueID] = value; }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            if (!string.IsNullOrEmpty(FileBrowserUrl))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Href, FileBrowserUrl);
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "file-browser");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.Write("Browse server");
                writer.RenderEndTag();
            }
        }
    }
}
