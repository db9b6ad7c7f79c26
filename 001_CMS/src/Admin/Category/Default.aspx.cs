/*
 * Admin category list where selecting a row opens Action.aspx for that row's id instead of
 * selecting it in place.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CMS.DataSetTableAdapters;

namespace CMS.Admin.Category
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void CategoryGridView_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            // The id is the text of the row's second cell, so the grid's column order must keep
            // the id at index 1.
            string id = CategoryGridView.Rows[e.NewSelectedIndex].Cells[1].Text;
            //Direct to your update page                  
            Response.Redirect(string.Format("Action.aspx?id={0}", id));
        }
    }
}
