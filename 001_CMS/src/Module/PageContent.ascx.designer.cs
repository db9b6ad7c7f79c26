namespace CMS.Module {
    
    
    public partial class PageContent {
        
        /// <summary>
        /// ContentLiteral 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要進行修改，請將欄位宣告從設計社群檔案
        /// 移到程式碼後置檔案。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal ContentLiteral;
    }
}
