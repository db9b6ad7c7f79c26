namespace CMS.Message
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.GridView MessageGridView;

        protected global::System.Web.UI.WebControls.SqlDataSource MessageSqlDataSource;
    }
}
