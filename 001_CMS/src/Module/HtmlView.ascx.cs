/*
 * Renders one module row into ContentLiteral as HTML. The row is fetched by the public Id field,
 * and its markup depends on the row's Postion value.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

namespace CMS.Module
{
    public partial class HtmlView : System.Web.UI.UserControl
    {
        /// <summary>
        /// Must be set before Page_Load runs, because it selects the module row.
        /// </summary>
        public int Id;
        protected void Page_Load(object sender, EventArgs e)
        {
            StringBuilder sbContent = new StringBuilder();
            DataSet.ModuleRow row = new DataSetTableAdapters.ModuleTableAdapter().GetDataById(Id)[0];


            // The comparison is case-sensitive. Any Postion other than the three listed leaves
            // ContentLiteral empty.
            switch (row.Postion)
            {
                case "Side":
                    sbContent.AppendFormat("<h3>{0}</h3>", row.Title);
                    sbContent.Append(row.Text);
                    break;
                case "Header":
                    sbContent.AppendFormat("<h2>{0}</h2>", row.Title);
                    sbContent.Append(row.Text);
                    break;
               
                case "Footer" :
                    sbContent.Append("<div class=\"left\">");
                    sbContent.AppendFormat("<h2>{0}</h2>", row.Title);
                    // Only Footer wraps Text in a paragraph inside a left div. Side and Header
                    // append Text as raw HTML.
                    sbContent.AppendFormat("<p>{0}</p>", row.Text);
                    sbContent.Append("</div>");
                    break;
            }

           
            ContentLiteral.Text = sbContent.ToString(); 
        }
    }
}
