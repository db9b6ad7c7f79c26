// Stand-in for CKFinder's FileBrowser, which no package registry serves. It only attaches the
// file browser found at BasePath to an editor; the file browser itself is not rebuilt.
using System.Web.UI;
using CKEditor;

namespace CKFinder
{
    public class FileBrowser
    {
        public string BasePath { get; set; }

        public void SetupCKEditor(Control editor)
        {
            ((CKEditorControl)editor).FileBrowserUrl = BasePath + "ckfinder.html";
        }
    }
}
