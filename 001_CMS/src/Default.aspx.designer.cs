namespace CMS
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.PlaceHolder ContentPlaceHolder;
    }
}
