namespace CMS.Admin.Page
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.GridView PageGridView;

        protected global::System.Web.UI.WebControls.SqlDataSource PagesSqlDataSource;
    }
}
