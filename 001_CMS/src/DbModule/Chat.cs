/*
 * Holds one chat entry as an id, a user name and message text.
 */
namespace CMS.DbModule
{
    public partial class Chat
    {
        public int ChatId { get; set; }
        public string UserName { get; set; }
        public string Message { get; set; }
    }
}
