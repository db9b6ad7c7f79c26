/*
 * Renders a section page into a literal: the section's title and description come first, then one
 * block for each category in the section. When the section's ArticleCount is positive, each block
 * lists up to that many published articles from the category, ordered by GreatDate and newest
 * first when the category's NewToOld flag is set. Article and category links use the
 * "/Type/id~slug" form, with the slug built by Helper.CreateCleanUrl.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using CMS.DataSetTableAdapters;

namespace CMS.Module
{
    public partial class SectionContent : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The id comes from route data, set either by routing or by the S query-string branch
            // of the default page.
            int id = int.Parse(Page.RouteData.Values["id"] + "");
            SectionsTableAdapter SectionsTableAdapter = new SectionsTableAdapter();

            // An unknown section id leaves the table empty, and the [0] index then throws.
            DataSet.SectionsRow sectionsRow = SectionsTableAdapter.GetDataById(id)[0];

            StringBuilder sb = new StringBuilder();

            sb.Append("<div class=\"section\">");
            sb.AppendFormat("<h3>{0}</h3>", HttpUtility.HtmlEncode(sectionsRow.Title));
            if (sectionsRow.Description != null)
                sb.AppendFormat("<p>{0}</p>", HttpUtility.HtmlEncode(sectionsRow.Description));
            sb.Append("</div>");


            CMS.DataSetTableAdapters.CategoryTableAdapter adapter = new CMS.DataSetTableAdapters.CategoryTableAdapter();

            DataSet.CategoryDataTable categoryDataTable = adapter.GetDataBySectionId(id);

            // A section with no categories renders only its header.
            foreach (var row in categoryDataTable)
            {
                sb.Append("<div class=\"section-category\" >");

                sb.Append("<div class=\"port_resize\">");

                sb.AppendFormat("<h4>{0}</h4>", HttpUtility.HtmlEncode(row.Title));
                if (row.ImagSrc != null)
                {
                    sb.AppendFormat("<img src=\"{0}\" >", HttpUtility.HtmlAttributeEncode(row.ImagSrc));
                }
                if (row.Description != null) sb.AppendFormat("<p>{0}</p>", HttpUtility.HtmlEncode(row.Description));


                sb.Append("</div>");

                if (sectionsRow.ArticleCount > 0)
                {
                    // ArticleCount is placed inside TOP, so a value of 3 with NewToOld set gives
                    // "SELECT TOP(3) ... ORDER BY GreatDate DESC", the three newest published
                    // articles; without the flag it gives the three oldest. DESC can be appended
                    // because ORDER BY is the last clause of the string.
                    string sql = "SELECT TOP(" + sectionsRow.ArticleCount + ") ArticleId, categoryId, Title, Intro, body, ImageSrc, GreatDate, Hits, Publish\r\nFROM            Article\r\nWHERE        (categoryId = @CategoryId) AND (Publish = 1)\r\nORDER BY GreatDate";
                    CMS.DataSetTableAdapters.ArticleTableAdapter articleTableAdapter = new CMS.DataSetTableAdapters.ArticleTableAdapter();

                    if (row.NewToOld)
                        sql += " DESC";

                    // Each category gets a new adapter whose select command is replaced by this
                    // query on the adapter's own connection, with the category id passed as a
                    // parameter.
                    articleTableAdapter.Adapter.SelectCommand = new System.Data.SqlClient.SqlCommand(sql, articleTableAdapter.Connection);
                    articleTableAdapter.Adapter.SelectCommand.Parameters.AddWithValue("@CategoryId", row.CategoryId);
                    var da = new CMS.DataSet.ArticleDataTable();
                    articleTableAdapter.Adapter.Fill(da);
                    sb.Append("<div class=\"clr\"></div>");
                    foreach (var item in da)
                    {
                        sb.Append("<div class=\"section-article\" >");
                        if (item.ImageSrc != null)
                        {
                            sb.AppendFormat("<img src=\"{0}\" >", HttpUtility.HtmlAttributeEncode(item.ImageSrc));
                        }
                        else
                        {
                            // Articles without an image show a fixed fallback image path instead.
                            var src = "/ckfinder/userfiles/images/asterisk.png";
                            sb.AppendFormat("<img src=\"{0}\" >", src);
                        }
                        // The link text is the HTML-encoded title, and the href uses the article
                        // id plus the attribute-encoded clean-URL form of the title.
                        sb.AppendFormat("<h4><a href=\"/Article/{0}~{1}\">{2}</a></h4>", item.ArticleId, HttpUtility.HtmlAttributeEncode(Helper.CreateCleanUrl(item.Title)), HttpUtility.HtmlEncode(item.Title));
                        sb.Append("</div>");

                    }


                }

                // The "Display All" link appears for every category, even when ArticleCount is 0
                // and no articles were listed.
                sb.AppendFormat("<p class=\"clr\"><a href=\"/Category/{0}~{1}\">Display All »</a></p>", row.CategoryId, HttpUtility.HtmlAttributeEncode(Helper.CreateCleanUrl(row.Title)));
                sb.Append("</div>");

                sb.Append("<hr />");

            }

            ContentLiteral.Text = sb.ToString();

        }
    }
}
