/*
 * Lists users in a grid with an add link, and sends a selected row to Add.aspx with that user's
 * id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace CMS.Admin.User
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
   }       

protected void UserGridView_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            // The id comes from the row's second cell, so the grid's column order must keep it
            // there. It is passed to Add.aspx as the id query parameter.
            string id = UserGridView.Rows[e.NewSelectedIndex].Cells[1].Text;
            Response.Redirect(string.Format("Add.aspx?id={0}", id));
        }

        protected System.Web.UI.WebControls.GridView UserGridView;

        protected System.Web.UI.WebControls.HyperLink AddHyperLink;

        protected System.Web.UI.WebControls.SqlDataSource UserSqlDataSource;
    }
}
