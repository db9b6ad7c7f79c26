namespace CMS
{
    public partial class Article
    {
        protected global::System.Web.UI.WebControls.SqlDataSource ArticleSqlDataSource;

        protected global::System.Web.UI.WebControls.Label MsgLabel;

        protected global::System.Web.UI.WebControls.FormView ArticleFormView;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
    }
}
