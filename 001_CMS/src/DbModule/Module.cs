/*
 * Holds a titled text block with a Postion string and a language id, plus a linked Language
 * object.
 */
namespace CMS.DbModule
{
    public partial class Module
    {
        public int ModuleId { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string Postion { get; set; }
        public int LangId { get; set; }

        public virtual Language Language { get; set; }
    }
}
