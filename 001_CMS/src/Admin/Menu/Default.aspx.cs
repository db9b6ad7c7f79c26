/*
 * Lists menu entries alongside a language drop-down, and turns selecting a row into navigation to
 * the edit page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace CMS.Admin.Menu
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void MenuGridView_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            // The id is read from the second cell of the chosen row, so that column must hold it.
            // The redirect opens Action.aspx in edit mode for that entry.
            string id = MenuGridView.Rows[e.NewSelectedIndex].Cells[1].Text;
            Response.Redirect(string.Format("Action.aspx?id={0}", id));
        }

        protected System.Web.UI.WebControls.DropDownList LangDropDownList;

        protected System.Web.UI.WebControls.GridView MenuGridView;

        protected System.Web.UI.WebControls.SqlDataSource LanguageSqlDataSource;

        protected System.Web.UI.WebControls.SqlDataSource MenuSqlDataSource;
    }
}
