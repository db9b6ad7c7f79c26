/*
 * Holds a section's title, description, optional ArticleCount and the Category objects it
 * contains.
 */
using CMS.Code;
using System;
using System.Collections.Generic;
namespace CMS.DbModule
{
    public partial class Section
    {
        public Section()
        {
            // Lets callers add to Categories on a new Section without a null check.
            this.Categories = new HashSet<Category>();
        }
        public int SectionId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public Nullable<int> ArticleCount { get; set; }

        public virtual ICollection<Category> Categories { get; set; }
    }
}
