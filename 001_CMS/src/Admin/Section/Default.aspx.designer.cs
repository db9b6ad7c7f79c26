namespace CMS.Admin.Section
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.GridView SectionGridView;

        protected global::System.Web.UI.WebControls.FormView SectionFormView;

        protected global::System.Web.UI.WebControls.SqlDataSource SectionSqlDataSource;
    }
}
