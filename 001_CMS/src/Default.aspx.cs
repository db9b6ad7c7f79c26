/*
 * Public entry page that chooses which content control to show. It first handles the query-string
 * keys P, C, S, A and L, then the route's "type" value, so a request can be served by either form
 * of URL. Page content gets its id through a property, while the section, category and article
 * controls read "id" from the route data, which the query-string branches fill in. Language
 * changes only update Session["Lang"] and redirect home.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CMS.Module;
using CMS.DataSetTableAdapters;
using System.Web.Routing;

namespace CMS
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            //default page
            if (Request.Url.PathAndQuery == "/default.aspx")
            {
                // Only the exact, case-sensitive path "/default.aspx" with no query string reaches
                // this branch. It sends the visitor to the first menu entry for the session's
                // language, and Response.Redirect ends the request so nothing below runs.
                // Session["Lang"] must already be set, or the int cast throws.
                DataSet.MenuRow menuRow = new MenuTableAdapter().GetDataByFirstMenu((int)Session["Lang"])[0];
                Response.Redirect("/" + menuRow.Location);

            }

            if (Request.QueryString["P"] != null)
            {

                // For "?P=5" this loads PageContent with Id 5; a non-numeric value makes int.Parse
                // throw.
                int id = int.Parse(Request.QueryString["P"]);

                var container = this.LoadControl("~/Module/PageContent.ascx") as PageContent;
                container.Id = id;
                ContentPlaceHolder.Controls.Add(container);

            }
            else if (Request.QueryString["C"] != null)
            {
                // The section, category and article controls read their id from route data, so the
                // query value is copied there before the control is loaded.
                Page.RouteData.Values["id"] = Request.QueryString["C"];
                var container = this.LoadControl("~/Module/CategoryContent.ascx") as CategoryContent;
                ContentPlaceHolder.Controls.Add(container);
            }
            else if (Request.QueryString["S"] != null)
            {
                Page.RouteData.Values["id"] = Request.QueryString["S"];
                var container = this.LoadControl("~/Module/SectionContent.ascx") as SectionContent;
                ContentPlaceHolder.Controls.Add(container);
            }
            else if (Request.QueryString["A"] != null)
            {

                Page.RouteData.Values["id"] = Request.QueryString["A"];
                var container = this.LoadControl("~/Module/ArticleContent.ascx") as ArticleContent;
                ContentPlaceHolder.Controls.Add(container);
            }
            else if (Request.QueryString["L"] != null)
            {
                // For "?L=2" the session language becomes 2 and the visitor is redirected to the
                // site root.
                Session["Lang"] = int.Parse(Request.QueryString["L"]);
                Response.Redirect("~/");
            }

            // The route switch runs after the query-string branches; when the route data has no
            // "type", the value is null and the default case adds nothing.
            string type = (string)Page.RouteData.Values["type"];
            switch (type)
            {
                case "Page":
                    // Routed pages take their id directly from the route's "id" value rather than
                    // from the query string.
                    int id = int.Parse(Page.RouteData.Values["id"].ToString());

                    var PContainer = this.LoadControl("~/Module/PageContent.ascx") as PageContent;
                    PContainer.Id = id;
                    ContentPlaceHolder.Controls.Add(PContainer);
                    break;

                case "Section":
                    var SContainer = this.LoadControl("~/Module/SectionContent.ascx") as SectionContent;
                    ContentPlaceHolder.Controls.Add(SContainer);
                    break;
                case "Category":
                    var CContainer = this.LoadControl("~/Module/CategoryContent.ascx") as CategoryContent;
                    ContentPlaceHolder.Controls.Add(CContainer);
                    break;
                case "Article":
                    var AContainer = this.LoadControl("~/Module/ArticleContent.ascx") as ArticleContent;
                    ContentPlaceHolder.Controls.Add(AContainer);
                    break;
                case "Language":
                    // Works like the L key: it stores the route id as the language and redirects
                    // home.
                    Session["Lang"] = int.Parse(Page.RouteData.Values["id"].ToString());
                    Response.Redirect("~/");
                    break;
                default:
                    break;
            }
        }


    }
}
