/*
 * Holds a language's id, name, code and stylesheet path, plus the menus and modules tied to it.
 */
namespace CMS.DbModule
{
    using System.Collections.Generic;
    
    public class Language
    {
        /// <summary>
        /// Both collections start empty, never null, so items can be added at once.
        /// </summary>
        public Language()
        {
            this.Menus = new HashSet<Menu>();
            this.Modules = new HashSet<Module>();
        }
    
        public int LangugeId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string CssPath { get; set; }
    
        public virtual ICollection<Menu> Menus { get; set; }
        public virtual ICollection<Module> Modules { get; set; }
    }
}
