/*
 * Holds one article's stored fields: ids, title, intro, body, image source, GreatDate, hit count
 * and publish flag, plus a linked Category object.
 */
using CMS.Code;
using System;

namespace CMS.DbModule
{
    public partial class Article
    {
        public int ArticleId { get; set; }
        public int categoryId { get; set; }
        public string Title { get; set; }
        public string Intro { get; set; }
        public string body { get; set; }
        public string ImageSrc { get; set; }
        public System.DateTime GreatDate { get; set; }
        public int Hits { get; set; }
        public bool Publish { get; set; }

        public virtual Category Category { get; set; }
    }
}
