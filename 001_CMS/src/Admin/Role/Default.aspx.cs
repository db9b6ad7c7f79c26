/*
 * Selecting a RoleGridView row switches RoleFormView to edit mode.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CMS.Admin.Role
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void RoleGridView_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            RoleFormView.ChangeMode(FormViewMode.Edit);
            // RoleFormView shows the record at the grid's selected position.
            RoleFormView.PageIndex = e.NewSelectedIndex;
        }
    }
}
