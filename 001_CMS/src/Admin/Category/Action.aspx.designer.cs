namespace CMS.Admin.Category
{
    public partial class Action
    {
        protected global::System.Web.UI.WebControls.FormView CategoryFormView;

        protected global::System.Web.UI.WebControls.SqlDataSource CategorySqlDataSource;
    }
}
