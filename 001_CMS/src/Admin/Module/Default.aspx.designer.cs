namespace CMS.Admin.Module
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.GridView ModuleGridView;

        protected global::System.Web.UI.WebControls.SqlDataSource ModuleSqlDataSource;
    }
}
