/*
 * Renders one article as HTML into a literal: it loads the article by the route "id", counts the
 * view, and adds an edit link for signed-in roles allowed to edit articles.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CMS.DataSetTableAdapters;
using System.Text;
using System.Web.Routing;

namespace CMS.Module
{
    public partial class ArticleContent : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            bool edit = false;
            if (Session["User"] != null)
            {
                var role = (DataSet.RoleRow)Session["Role"];

                // Anonymous visitors keep edit false; signed-in users take EditArticle from the
                // role row cached at login.
                edit = role.EditArticle;
            }
            int id = int.Parse(Page.RouteData.Values["id"].ToString());

            StringBuilder sb = new StringBuilder();
            CMS.DataSetTableAdapters.ArticleTableAdapter ArticleTableAdapter = new CMS.DataSetTableAdapters.ArticleTableAdapter();
            // An unknown id returns an empty table, and indexing [0] then throws.
            var article = ArticleTableAdapter.GetDataById(id)[0];
            // The hit is saved before the markup is built, so viewing an article that had 4 hits
            // shows "Views:5".
            article.Hits += 1;
            ArticleTableAdapter.Update(article);
            sb.Append("<div class=\"article\" >");
            sb.AppendFormat("<h3>{0}</h3>", HttpUtility.HtmlEncode(article.Title));
            sb.AppendFormat("<p>{0}<span>Views:{1}</span></p>", article.GreatDate, article.Hits);


            sb.Append("<div class=\"port_resize\">");
            // The image and body parts are emitted only when those columns are not null.
            if (article.ImageSrc != null)
            {
                sb.AppendFormat("<img src=\"{0}\" >", HttpUtility.HtmlAttributeEncode(article.ImageSrc));
            }

            sb.AppendFormat("<p>{0}</p>", HttpUtility.HtmlEncode(article.Intro));
            sb.Append("<div class=\"clr\"></div>");
            if (article.body != null)
            {
                sb.AppendFormat("<p>{0}</p>", article.body);

            }
            if (edit)
            {
                // The edit link points at /Article.aspx with the article's id and appears only
                // when edit is true.
                sb.AppendFormat("<span><a href=\"/Article.aspx?id={0}\">Edit</a></span>", article.ArticleId);
            }
            sb.Append("</div>");
            sb.Append("</div>");

            ContentLiteral.Text = sb.ToString();
        }
    }
}
