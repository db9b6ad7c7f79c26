namespace CMS.Admin.Category
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.GridView CategoryGridView;

        protected global::System.Web.UI.WebControls.SqlDataSource CategorySqlDataSource;
    }
}
