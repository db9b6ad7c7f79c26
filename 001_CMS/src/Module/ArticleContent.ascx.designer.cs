namespace CMS.Module
{
    public partial class ArticleContent
    {
        protected global::System.Web.UI.WebControls.FormView FormView1;

        protected global::System.Web.UI.WebControls.Literal ContentLiteral;

        protected global::System.Web.UI.WebControls.SqlDataSource PathSqlDataSource;
    }
}
