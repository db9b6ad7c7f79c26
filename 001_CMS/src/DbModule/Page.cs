/*
 * Holds a page record made of an id, a title and body text.
 */
namespace CMS.DbModule
{
    public partial class Page
    {
        public int PageId { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
    }
}
