namespace CMS.Message
{
    public partial class Action
    {
        protected global::System.Web.UI.WebControls.FormView MessageFormView;

        protected global::System.Web.UI.WebControls.SqlDataSource UserSqlDataSource;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSourceMessage;
    }
}
