/*
 * Target page for redirects when a permission check fails; its load handler does nothing.
 */
using System;
using CMS.DataSetTableAdapters;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CMS
{
    public partial class AccessDenied : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
         
        }
    }

}
