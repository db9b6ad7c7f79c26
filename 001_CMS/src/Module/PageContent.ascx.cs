/*
 * Renders the page row matching Id into ContentLiteral, as an h3 title followed by its body.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

namespace CMS.Module
{
    public partial class PageContent : System.Web.UI.UserControl
    {
        /// <summary>
        /// Must be assigned before Page_Load, which reads it.
        /// </summary>
        public int Id;

        protected void Page_Load(object sender, EventArgs e)
        {
            StringBuilder sbStr = new StringBuilder();
            DataSet.PageRow row = new DataSetTableAdapters.PageTableAdapter().GetDataById(this.Id)[0];
            sbStr.AppendFormat("<h3>{0}</h3>", row.Title);
            // The body is appended unchanged, so any HTML it holds is rendered as markup.
            sbStr.Append(row.Body);
            ContentLiteral.Text = sbStr.ToString();
        }
    }
}
