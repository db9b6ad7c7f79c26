namespace CMS
{
    public partial class Site
    {
        protected global::System.Web.UI.HtmlControls.HtmlLink Style;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Repeater MenuRepeater;

        protected global::System.Web.UI.WebControls.ListView ListView1;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder HeaderContentPlaceHolder;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentContentPlaceHolder;

        protected global::System.Web.UI.WebControls.LoginView LoginView;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder SideContentPlaceHolder;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder FooterContentPlaceHolder;

        protected global::System.Web.UI.WebControls.SqlDataSource MenuSqlDataSource;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.WebControls.SqlDataSource LanguageSqlDataSource;

        protected global::System.Web.UI.WebControls.SqlDataSource CssSqlDataSource;
    }
}
