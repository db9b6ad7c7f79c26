/*
 * Shows TextBox1's text passed through Helper.CreateCleanUrl in Label1 on every load, including
 * postbacks.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CMS
{
    public partial class Tiki : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Label1.Text = CMS.Helper.CreateCleanUrl(TextBox1.Text);
 
        }
    }
}
