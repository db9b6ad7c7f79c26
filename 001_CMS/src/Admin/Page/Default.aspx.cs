/*
 * Lists pages in a grid and turns a row selection into a redirect to the edit page for that row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace CMS.Admin.Page
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void PageGridView_SelectedIndexChanging(object sender,
            GridViewSelectEventArgs e)
        {


            // The id is the rendered text of the row's second cell, so the grid must keep the id
            // column in that position.
            string id = PageGridView.Rows[e.NewSelectedIndex].Cells[1].Text;

            Response.Redirect(string.Format("Action.aspx?id={0}",id));
        }
}
}
