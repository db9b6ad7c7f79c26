/*
 * Holds a menu record with a name, location, language id and publish flag, plus a linked Language
 * object.
 */
namespace CMS.DbModule
{
    public partial class Menu
    {
        public int MenuId { get; set; }
        public int LangId { get; set; }
        public string Name { get; set; }
        public string Location { get; set; }
        public bool Publish { get; set; }

        public virtual Language Language { get; set; }

    }
}
