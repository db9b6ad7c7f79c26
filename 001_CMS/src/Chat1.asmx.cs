/*
 * Script-callable chat service for callers whose session user has a role with the Chat flag.
 * GetMessage returns the rows fetched for a given message id as text lines and ends with a marker
 * and the last id, which the caller passes to the next poll. AddMessage stores a message under the
 * authenticated name.
 */
using System.Linq;
using System.Web.Services;
using System.Text;
using System.Data.SqlClient;

namespace CMS
{
    /// <summary>
    /// Summary description for Chat1
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class Chat1 : System.Web.Services.WebService
    {

        [WebMethod]
        public string HelloWorld()
        {
            return "Hello World";
        }

        [WebMethod(EnableSession = true)]
        public string GetMessage(int lastMessageId)
        {
            if (Session["User"] == null || !((DataSet.RoleRow)Session["Role"]).Chat)
            {
                throw new System.UnauthorizedAccessException();
            }
            DataSet.ChatDataTable tb = new DataSetTableAdapters.ChatTableAdapter().GetMessagesById(lastMessageId);
            StringBuilder result = new StringBuilder(string.Empty);
            if (tb.Count > 0)
            {
                foreach (DataSet.ChatRow row in tb)
                {
                    result.Append(row.UserName);
                    result.Append(":");
                    result.Append(row.Message);
                    result.Append("\r\n");
                }
                // Example: rows ann "hi" and bob "yo" with last id 12 give
                // "ann:hi\r\nbob:yo\r\n!#12"; no rows give an empty string, so the caller keeps
                // its previous id.
                result.Append("!#");
                result.Append(tb.Last().ChatId);
            }
            return result.ToString();
        }
    

        [WebMethod(EnableSession = true)]
        public string AddMessage(string message)
        {
            if (Session["User"] == null || !((DataSet.RoleRow)Session["Role"]).Chat)
            {
                throw new System.UnauthorizedAccessException();
            }
            DataSetTableAdapters.ChatTableAdapter tb =
                new DataSetTableAdapters.ChatTableAdapter();
            // The sender name comes from the forms authentication identity, which login sets to
            // the same name stored in Session["User"].
            tb.Insert(User.Identity.Name, message);
            return string.Empty;
        }

}
}
