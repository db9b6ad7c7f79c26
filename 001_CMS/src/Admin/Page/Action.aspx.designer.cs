namespace CMS.Admin.Page {
    
    
    public partial class Action {
        
        /// <summary>
        /// PageFormView 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要進行修改，請將欄位宣告從設計社群檔案
        /// 移到程式碼後置檔案。
        /// </remarks>
        protected global::System.Web.UI.WebControls.FormView PageFormView;
        
        /// <summary>
        /// PageSqlDataSource 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要進行修改，請將欄位宣告從設計社群檔案
        /// 移到程式碼後置檔案。
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource PageSqlDataSource;
    }
}
