namespace CMS.Admin.User
{
    public partial class Add
    {
        protected global::System.Web.UI.WebControls.FormView UserFormView;

        protected global::System.Web.UI.WebControls.SqlDataSource UserSqlDataSource;
    }
}
