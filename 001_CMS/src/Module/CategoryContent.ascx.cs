/*
 * Renders one category and its articles as a single HTML string placed in ContentLiteral. The
 * category id comes from the route, and the category header is written first. The articles follow,
 * and which query loads them depends on the category's NewToOld flag and on whether the current
 * role may publish articles. Titles, text and image sources are HTML-encoded before being written.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;

namespace CMS.Module
{
    public partial class CategoryContent : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Anonymous visitors and roles without PublishArticel count as non-admin. The flag
            // only chooses which article query runs.
            bool isAdmin = false;
            if (Session["User"] != null)
            {
                DataSet.RoleRow role = (DataSet.RoleRow)Session["Role"];
                isAdmin = role.PublishArticel;
            }
            // The route id must parse as an integer, and the [0] index needs the category row to
            // exist; a non-numeric id or a missing row throws.
            int id = int.Parse(this.Page.RouteData.Values["id"].ToString());
            DataSet.CategoryRow category = new DataSetTableAdapters.CategoryTableAdapter().GetDataById(id)[0];
            StringBuilder stb = new StringBuilder();
            stb.Append("<div class=\"category\">");
            stb.AppendFormat("<h3>{0}</h3>", HttpUtility.HtmlEncode(category.Title));
            if (category.ImagSrc != null)
            {   
                stb.AppendFormat("<img src=\"{0}\" >",HttpUtility.HtmlAttributeEncode(category.ImagSrc));
            }
            if (category.Description != null)
            {
                stb.AppendFormat("<p>{0}</p>",HttpUtility.HtmlEncode(category.Description));
            }
            stb.Append("<hr class=\"clr\">");
            stb.Append("</div>");
            DataSet.ArticleDataTable dtable;
            // NewToOld chooses between the News/AllNew queries and the plain ones, and isAdmin
            // then chooses the All variant within each pair.
            if (category.NewToOld)
            {
                if (isAdmin)
                {
                    dtable = new DataSetTableAdapters.ArticleTableAdapter().GetDataByCategoryAllNew(category.CategoryId);
                }
                else
                {
                    dtable = new DataSetTableAdapters.ArticleTableAdapter().GetDataByCategoryIdNews(category.CategoryId);
                }
            }
            else
            {
                if (isAdmin)
                {
                    dtable = new DataSetTableAdapters.ArticleTableAdapter().GetDataByCategoryAll(category.CategoryId);
                }
                else
                {
                    dtable = new DataSetTableAdapters.ArticleTableAdapter().GetDataByCategoryId(category.CategoryId);
                }
            }
            foreach (DataSet.ArticleRow article in dtable)
            {
                stb.Append("<div class=\"article\" >");
                // An unpublished article gets an extra un-publish wrapper that is closed further
                // down, so the opening and closing conditions must stay in step.
                if (!article.Publish) stb.Append("<div class=\"un-publish\" >");
                stb.Append("<div class=\"port_resize\">");
                stb.AppendFormat("<h2>{0}</h2>", HttpUtility.HtmlEncode(article.Title));
                if (article.ImageSrc != null)
                {
                    stb.AppendFormat("<img src=\"{0}\" >", HttpUtility.HtmlAttributeEncode(article.ImageSrc));
                }
                stb.AppendFormat("<p>{0}</p>", HttpUtility.HtmlEncode(article.Intro));               
                // The link follows the route's shape: article 12 titled My First Post gives
                // /Article/12~my_first_post.aspx.
                stb.AppendFormat("<p class=\"clr\"><a href=\"/Article/{0}~{1}\">Read More »</a></p>", article.ArticleId, HttpUtility.HtmlAttributeEncode(Helper.CreateCleanUrl(article.Title)));
                // Only unpublished articles get a second link, to Article.aspx with the id as a
                // query parameter.
                if (!article.Publish)    stb.AppendFormat("<p class=\"clr\">Unpublish : <a href=\"/Article.aspx?id={0}\">Change Publish Mode »</a></p>", article.ArticleId);
                stb.Append("</div>");
                if (!article.Publish) stb.Append("</div>");
                stb.Append("</div>");
            }
            // The built markup is assigned as Literal text in one step, and the encoding is done
            // above rather than by the control.
            ContentLiteral.Text = stb.ToString();
        }

        protected System.Web.UI.WebControls.Literal ContentLiteral;
    }
}
