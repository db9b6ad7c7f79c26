/*
 * Shows sections in a grid beside a form view; selecting a grid row opens the matching record in
 * the form for editing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace CMS.Admin.Section
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void SectionGridView_SelectedIndexChanging(object sender,
            GridViewSelectEventArgs e)
        {
            // The grid row index is used directly as the form's page index, which matches only
            // while both controls list the same rows in the same order.
            SectionFormView.PageIndex = e.NewSelectedIndex;
            SectionFormView.ChangeMode(FormViewMode.Edit);

        }
    }
}
