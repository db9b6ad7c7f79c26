namespace CMS
{
    public partial class Register
    {
        protected global::System.Web.UI.WebControls.Label MsgLabel;

        protected global::System.Web.UI.WebControls.FormView RegisterFormView;

        protected global::System.Web.UI.WebControls.SqlDataSource RegisterSqlDataSource;
    }
}
