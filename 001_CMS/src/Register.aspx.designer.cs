namespace CMS
{
    public partial class Register
    {
        protected global::System.Web.UI.WebControls.Label MsgLabel;

        protected global::System.Web.UI.WebControls.FormView RigsterFormView;

        protected global::System.Web.UI.WebControls.SqlDataSource RigsterSqlDataSource;
    }
}
