/*
 * Message list page open only to signed-in users whose cached role has SendMsg; everyone else,
 * including anonymous visitors, is redirected to AccessDenied.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CMS.Message
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["User"] != null)
            {
                var role = (DataSet.RoleRow)Session["Role"];

                if (!role.SendMsg)
                {

                    Response.Redirect("~/AccessDenied.aspx");

                }
            }
            else
                Response.Redirect("~/AccessDenied.aspx");
        }
    }
}
