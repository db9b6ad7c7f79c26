/*
 * Composes a new message or shows one received message, for session users whose role allows
 * messaging. With an id, the message is loaded, checked to be addressed to the current user,
 * marked read and shown read-only. Without one, the form inserts a new message stamped with the
 * sender's id and then returns to the message list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace CMS.Message
{
    public partial class Action : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["User"] != null)
            {
                DataSet.RoleRow role = (DataSet.RoleRow) Session["Role"];
                if (!role.SendMsg)
                {
                    Response.Redirect("~/AccessDenied.aspx");
                }
                else
                {

                    if (Request.QueryString["id"] != null)
                    {
                        // int.Parse throws on a non-numeric id, and [0] throws if no message has
                        // that id.
                        int id = int.Parse(Request.QueryString["id"]);
                        DataSetTableAdapters.MessageTableAdapter tb =
                            new DataSetTableAdapters.MessageTableAdapter();

                        DataSet.MessageRow row = tb.GetDataById(id)[0];
                        if (row.ToId != (int)Session["UserId"])
                        {
                            // Response.Redirect ends the request by default, so a message
                            // addressed to someone else is neither marked read nor shown.
                            Response.Redirect("~/AccessDenied.aspx");
                        }
                        row.UnRead = false;

                        tb.Update(row);

                        MessageFormView.ChangeMode(FormViewMode.ReadOnly);
                    }
                }
            }
            else
            {
                Response.Redirect("~/AccessDenied.aspx");
            }

        }
        protected void MessageFormView_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            e.Values["FromId"] = Session["UserId"];
        }

        protected void MessageFormView_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Response.Redirect("Default.aspx");
        }
}
}
