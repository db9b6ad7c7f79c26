namespace CMS.Module
{
    public partial class SectionContent
    {
        protected global::System.Web.UI.WebControls.Literal ContentLiteral;

        protected global::System.Web.UI.WebControls.SqlDataSource PathSqlDataSource;

        protected global::System.Web.UI.WebControls.DataList DataList1;
    }
}
