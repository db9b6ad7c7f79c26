/*
 * Code-behind for the language page. Selecting a row in GridView1 switches FormView1 to edit mode
 * and moves it to the record at the same position.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CMS.Admin.Language
{
    /// <summary>
    /// 語言管理系統
    /// </summary>
    public partial class Default : System.Web.UI.Page
    {
        /// <summary>
        /// 自動更新網頁時CALL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            FormView1.ChangeMode(FormViewMode.Edit);
            // This lines up only when both controls list records in the same order;
            // NewSelectedIndex counts rows on the grid's current page.
            FormView1.PageIndex = e.NewSelectedIndex;
        }
    }
}
