namespace CMS.Admin.Module
{
    public partial class Action
    {
        protected global::System.Web.UI.WebControls.FormView ModuleFormView;

        protected global::System.Web.UI.WebControls.SqlDataSource ModuleSqlDataSource;

        protected global::System.Web.UI.WebControls.SqlDataSource LanguageSqlDataSource;
    }
}
