namespace DorveTro.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DorveTro.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをすべて
        ///   オーバーライドします (すべてのリソースでのこの厳密に型指定されたリソース クラスの検索をバイパスします)。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ADD_DONE_HEAD {
            get {
                return ResourceManager.GetString("ADD_DONE_HEAD", resourceCulture);
            }
        }
        
        internal static string ADD_DONE_TAIL {
            get {
                return ResourceManager.GetString("ADD_DONE_TAIL", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon AppMgr {
            get {
                object obj = ResourceManager.GetObject("AppMgr", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string ATTENSION {
            get {
                return ResourceManager.GetString("ATTENSION", resourceCulture);
            }
        }
        
        internal static string ATTENSION_DELETE_APPDIR {
            get {
                return ResourceManager.GetString("ATTENSION_DELETE_APPDIR", resourceCulture);
            }
        }
        
        internal static string ATTENSION_DELETE_APPDIR2 {
            get {
                return ResourceManager.GetString("ATTENSION_DELETE_APPDIR2", resourceCulture);
            }
        }
        
        internal static string ATTENSION_DELETE_RECENT {
            get {
                return ResourceManager.GetString("ATTENSION_DELETE_RECENT", resourceCulture);
            }
        }
        
        internal static string BackUP_DONE {
            get {
                return ResourceManager.GetString("BackUP_DONE", resourceCulture);
            }
        }
        
        internal static string BackUP_Header {
            get {
                return ResourceManager.GetString("BackUP_Header", resourceCulture);
            }
        }
        
        internal static string BackUP_MSG {
            get {
                return ResourceManager.GetString("BackUP_MSG", resourceCulture);
            }
        }
        
        internal static string BackUP_TITLE {
            get {
                return ResourceManager.GetString("BackUP_TITLE", resourceCulture);
            }
        }
        
        internal static string COLUMN_COMMENT {
            get {
                return ResourceManager.GetString("COLUMN_COMMENT", resourceCulture);
            }
        }
        
        internal static string COLUMN_CREATE {
            get {
                return ResourceManager.GetString("COLUMN_CREATE", resourceCulture);
            }
        }
        
        internal static string COLUMN_DATATYPE {
            get {
                return ResourceManager.GetString("COLUMN_DATATYPE", resourceCulture);
            }
        }
        
        internal static string COLUMN_METHOD {
            get {
                return ResourceManager.GetString("COLUMN_METHOD", resourceCulture);
            }
        }
        
        internal static string COLUMN_RECENT_TITLE {
            get {
                return ResourceManager.GetString("COLUMN_RECENT_TITLE", resourceCulture);
            }
        }
        
        internal static string COLUMN_RECENT_USEFILE {
            get {
                return ResourceManager.GetString("COLUMN_RECENT_USEFILE", resourceCulture);
            }
        }
        
        internal static string COLUMN_TITLE {
            get {
                return ResourceManager.GetString("COLUMN_TITLE", resourceCulture);
            }
        }
        
        internal static string COLUMN_UPDATE {
            get {
                return ResourceManager.GetString("COLUMN_UPDATE", resourceCulture);
            }
        }
        
        internal static string Delete_appl_DONE {
            get {
                return ResourceManager.GetString("Delete_appl_DONE", resourceCulture);
            }
        }
        
        internal static string Delete_appls_DONE {
            get {
                return ResourceManager.GetString("Delete_appls_DONE", resourceCulture);
            }
        }
        
        internal static string Delete_Recent_MES {
            get {
                return ResourceManager.GetString("Delete_Recent_MES", resourceCulture);
            }
        }
        
        internal static string Delete_TITLE {
            get {
                return ResourceManager.GetString("Delete_TITLE", resourceCulture);
            }
        }
        
        internal static string DETAIL_COMMENT {
            get {
                return ResourceManager.GetString("DETAIL_COMMENT", resourceCulture);
            }
        }
        
        internal static string DETAIL_CREATEDATE {
            get {
                return ResourceManager.GetString("DETAIL_CREATEDATE", resourceCulture);
            }
        }
        
        internal static string DETAIL_DATATYPE {
            get {
                return ResourceManager.GetString("DETAIL_DATATYPE", resourceCulture);
            }
        }
        
        internal static string DETAIL_METHOD {
            get {
                return ResourceManager.GetString("DETAIL_METHOD", resourceCulture);
            }
        }
        
        internal static string DETAIL_METHOD_NOUSE {
            get {
                return ResourceManager.GetString("DETAIL_METHOD_NOUSE", resourceCulture);
            }
        }
        
        internal static string DETAIL_TITLE_DOT {
            get {
                return ResourceManager.GetString("DETAIL_TITLE_DOT", resourceCulture);
            }
        }
        
        internal static string DETAIL_UPDATE {
            get {
                return ResourceManager.GetString("DETAIL_UPDATE", resourceCulture);
            }
        }
        
        internal static string DETAIL_USE_DATAFILE {
            get {
                return ResourceManager.GetString("DETAIL_USE_DATAFILE", resourceCulture);
            }
        }
        
        internal static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }
        
        internal static string ERROR_ADD_APPL {
            get {
                return ResourceManager.GetString("ERROR_ADD_APPL", resourceCulture);
            }
        }
        
        internal static string ERROR_ADD_APPL_TITLE {
            get {
                return ResourceManager.GetString("ERROR_ADD_APPL_TITLE", resourceCulture);
            }
        }
        
        internal static string ERROR_ADD_IMAGE {
            get {
                return ResourceManager.GetString("ERROR_ADD_IMAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_ADD_IMAGE_TITLE {
            get {
                return ResourceManager.GetString("ERROR_ADD_IMAGE_TITLE", resourceCulture);
            }
        }
        
        internal static string ERROR_APPCOUNT_NOT_FOUND {
            get {
                return ResourceManager.GetString("ERROR_APPCOUNT_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ERROR_BIGGER_V {
            get {
                return ResourceManager.GetString("ERROR_BIGGER_V", resourceCulture);
            }
        }
        
        internal static string ERROR_CANNOT_ADD_IMAGE {
            get {
                return ResourceManager.GetString("ERROR_CANNOT_ADD_IMAGE", resourceCulture);
            }
        }
        
        internal static string ERROR_CANNOT_EXPORT {
            get {
                return ResourceManager.GetString("ERROR_CANNOT_EXPORT", resourceCulture);
            }
        }
        
        internal static string ERROR_DETAIL_FILE {
            get {
                return ResourceManager.GetString("ERROR_DETAIL_FILE", resourceCulture);
            }
        }
        
        internal static string ERROR_INSTALL_FOLDER_NOT_FOUND {
            get {
                return ResourceManager.GetString("ERROR_INSTALL_FOLDER_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ERROR_NO_MAVS_SCRIPT {
            get {
                return ResourceManager.GetString("ERROR_NO_MAVS_SCRIPT", resourceCulture);
            }
        }
        
        internal static string ERROR_NO_MAVS_V {
            get {
                return ResourceManager.GetString("ERROR_NO_MAVS_V", resourceCulture);
            }
        }
        
        internal static string ERROR_REACH_MAX_VALUE {
            get {
                return ResourceManager.GetString("ERROR_REACH_MAX_VALUE", resourceCulture);
            }
        }
        
        internal static string ERROR_RECCOUNT_NOT_FOUND {
            get {
                return ResourceManager.GetString("ERROR_RECCOUNT_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ERROR_RECENT2APP {
            get {
                return ResourceManager.GetString("ERROR_RECENT2APP", resourceCulture);
            }
        }
        
        internal static string ERROR_TEXTBOX_EMPTY {
            get {
                return ResourceManager.GetString("ERROR_TEXTBOX_EMPTY", resourceCulture);
            }
        }
        
        internal static string EXIT_QUES {
            get {
                return ResourceManager.GetString("EXIT_QUES", resourceCulture);
            }
        }
        
        internal static string EXIT_TITLE {
            get {
                return ResourceManager.GetString("EXIT_TITLE", resourceCulture);
            }
        }
        
        internal static string EXPORT_DONE {
            get {
                return ResourceManager.GetString("EXPORT_DONE", resourceCulture);
            }
        }
        
        internal static string FILE_NOT_FOUND {
            get {
                return ResourceManager.GetString("FILE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string FILE_NOT_FOUND_MES {
            get {
                return ResourceManager.GetString("FILE_NOT_FOUND_MES", resourceCulture);
            }
        }
        
        internal static string LANG_MSG {
            get {
                return ResourceManager.GetString("LANG_MSG", resourceCulture);
            }
        }
        
        internal static string LIC_NO_REGIST_1 {
            get {
                return ResourceManager.GetString("LIC_NO_REGIST_1", resourceCulture);
            }
        }
        
        internal static string LIC_NO_REGIST_2 {
            get {
                return ResourceManager.GetString("LIC_NO_REGIST_2", resourceCulture);
            }
        }
        
        internal static string LICIINFO_TITLE_LIC_CODE {
            get {
                return ResourceManager.GetString("LICIINFO_TITLE_LIC_CODE", resourceCulture);
            }
        }
        
        internal static string LICIINFO_TITLE_PRODUCT {
            get {
                return ResourceManager.GetString("LICIINFO_TITLE_PRODUCT", resourceCulture);
            }
        }
        
        internal static string LICIINFO_TITLE_USER_NO {
            get {
                return ResourceManager.GetString("LICIINFO_TITLE_USER_NO", resourceCulture);
            }
        }
        
        internal static string MENU_ADD {
            get {
                return ResourceManager.GetString("MENU_ADD", resourceCulture);
            }
        }
        
        internal static string MENU_BACKUP {
            get {
                return ResourceManager.GetString("MENU_BACKUP", resourceCulture);
            }
        }
        
        internal static string MENU_DELETE {
            get {
                return ResourceManager.GetString("MENU_DELETE", resourceCulture);
            }
        }
        
        internal static string MENU_EDIT {
            get {
                return ResourceManager.GetString("MENU_EDIT", resourceCulture);
            }
        }
        
        internal static string MENU_EXIT {
            get {
                return ResourceManager.GetString("MENU_EXIT", resourceCulture);
            }
        }
        
        internal static string MENU_EXPORT {
            get {
                return ResourceManager.GetString("MENU_EXPORT", resourceCulture);
            }
        }
        
        internal static string MENU_FONT {
            get {
                return ResourceManager.GetString("MENU_FONT", resourceCulture);
            }
        }
        
        internal static string MENU_OPTIMIZE {
            get {
                return ResourceManager.GetString("MENU_OPTIMIZE", resourceCulture);
            }
        }
        
        internal static string MENU_REDO {
            get {
                return ResourceManager.GetString("MENU_REDO", resourceCulture);
            }
        }
        
        internal static string MENU_RESORE_ADD {
            get {
                return ResourceManager.GetString("MENU_RESORE_ADD", resourceCulture);
            }
        }
        
        internal static string MENU_RESTORE {
            get {
                return ResourceManager.GetString("MENU_RESTORE", resourceCulture);
            }
        }
        
        internal static string MENU_RUNMAVS {
            get {
                return ResourceManager.GetString("MENU_RUNMAVS", resourceCulture);
            }
        }
        
        internal static string MENU_RunPNG {
            get {
                return ResourceManager.GetString("MENU_RunPNG", resourceCulture);
            }
        }
        
        internal static string MENU_UNDO {
            get {
                return ResourceManager.GetString("MENU_UNDO", resourceCulture);
            }
        }
        
        internal static string METHOD_Advect {
            get {
                return ResourceManager.GetString("METHOD_Advect", resourceCulture);
            }
        }
        
        internal static string METHOD_ArCellVector {
            get {
                return ResourceManager.GetString("METHOD_ArCellVector", resourceCulture);
            }
        }
        
        internal static string METHOD_ArContour {
            get {
                return ResourceManager.GetString("METHOD_ArContour", resourceCulture);
            }
        }
        
        internal static string METHOD_ArIsoline {
            get {
                return ResourceManager.GetString("METHOD_ArIsoline", resourceCulture);
            }
        }
        
        internal static string METHOD_ArVector {
            get {
                return ResourceManager.GetString("METHOD_ArVector", resourceCulture);
            }
        }
        
        internal static string METHOD_BirdCol {
            get {
                return ResourceManager.GetString("METHOD_BirdCol", resourceCulture);
            }
        }
        
        internal static string METHOD_BirdTex {
            get {
                return ResourceManager.GetString("METHOD_BirdTex", resourceCulture);
            }
        }
        
        internal static string METHOD_Bounds {
            get {
                return ResourceManager.GetString("METHOD_Bounds", resourceCulture);
            }
        }
        
        internal static string METHOD_Brick {
            get {
                return ResourceManager.GetString("METHOD_Brick", resourceCulture);
            }
        }
        
        internal static string METHOD_CellExtface {
            get {
                return ResourceManager.GetString("METHOD_CellExtface", resourceCulture);
            }
        }
        
        internal static string METHOD_CellToNode {
            get {
                return ResourceManager.GetString("METHOD_CellToNode", resourceCulture);
            }
        }
        
        internal static string METHOD_CellVector {
            get {
                return ResourceManager.GetString("METHOD_CellVector", resourceCulture);
            }
        }
        
        internal static string METHOD_Contour {
            get {
                return ResourceManager.GetString("METHOD_Contour", resourceCulture);
            }
        }
        
        internal static string METHOD_Extedge {
            get {
                return ResourceManager.GetString("METHOD_Extedge", resourceCulture);
            }
        }
        
        internal static string METHOD_Extface {
            get {
                return ResourceManager.GetString("METHOD_Extface", resourceCulture);
            }
        }
        
        internal static string METHOD_Extline {
            get {
                return ResourceManager.GetString("METHOD_Extline", resourceCulture);
            }
        }
        
        internal static string METHOD_Graph {
            get {
                return ResourceManager.GetString("METHOD_Graph", resourceCulture);
            }
        }
        
        internal static string METHOD_Isoline {
            get {
                return ResourceManager.GetString("METHOD_Isoline", resourceCulture);
            }
        }
        
        internal static string METHOD_Isonest {
            get {
                return ResourceManager.GetString("METHOD_Isonest", resourceCulture);
            }
        }
        
        internal static string METHOD_Isosurf {
            get {
                return ResourceManager.GetString("METHOD_Isosurf", resourceCulture);
            }
        }
        
        internal static string METHOD_Isovolume {
            get {
                return ResourceManager.GetString("METHOD_Isovolume", resourceCulture);
            }
        }
        
        internal static string METHOD_LIC {
            get {
                return ResourceManager.GetString("METHOD_LIC", resourceCulture);
            }
        }
        
        internal static string METHOD_Marker {
            get {
                return ResourceManager.GetString("METHOD_Marker", resourceCulture);
            }
        }
        
        internal static string METHOD_MolOrbital {
            get {
                return ResourceManager.GetString("METHOD_MolOrbital", resourceCulture);
            }
        }
        
        internal static string METHOD_MVRVorlen {
            get {
                return ResourceManager.GetString("METHOD_MVRVorlen", resourceCulture);
            }
        }
        
        internal static string METHOD_Offset {
            get {
                return ResourceManager.GetString("METHOD_Offset", resourceCulture);
            }
        }
        
        internal static string METHOD_Probe {
            get {
                return ResourceManager.GetString("METHOD_Probe", resourceCulture);
            }
        }
        
        internal static string METHOD_psGlyph {
            get {
                return ResourceManager.GetString("METHOD_psGlyph", resourceCulture);
            }
        }
        
        internal static string METHOD_ScatUni {
            get {
                return ResourceManager.GetString("METHOD_ScatUni", resourceCulture);
            }
        }
        
        internal static string METHOD_Stream {
            get {
                return ResourceManager.GetString("METHOD_Stream", resourceCulture);
            }
        }
        
        internal static string METHOD_Vector {
            get {
                return ResourceManager.GetString("METHOD_Vector", resourceCulture);
            }
        }
        
        internal static string METHOD_Vorlen {
            get {
                return ResourceManager.GetString("METHOD_Vorlen", resourceCulture);
            }
        }
        
        internal static string NO_ABSOLUTE_PATH_MES {
            get {
                return ResourceManager.GetString("NO_ABSOLUTE_PATH_MES", resourceCulture);
            }
        }
        
        internal static string NO_ABSOLUTE_PATH_TITLE {
            get {
                return ResourceManager.GetString("NO_ABSOLUTE_PATH_TITLE", resourceCulture);
            }
        }
        
        internal static string NO_FILE_DIR_MES {
            get {
                return ResourceManager.GetString("NO_FILE_DIR_MES", resourceCulture);
            }
        }
        
        internal static string NO_FILE_DIR_TITLE {
            get {
                return ResourceManager.GetString("NO_FILE_DIR_TITLE", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap NoImage {
            get {
                object obj = ResourceManager.GetObject("NoImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string PNG_DLG_TITLE {
            get {
                return ResourceManager.GetString("PNG_DLG_TITLE", resourceCulture);
            }
        }
        
        internal static string PNG_READ_FILTER {
            get {
                return ResourceManager.GetString("PNG_READ_FILTER", resourceCulture);
            }
        }
        
        internal static string PNG_READ_TITLE {
            get {
                return ResourceManager.GetString("PNG_READ_TITLE", resourceCulture);
            }
        }
        
        internal static string PNG_VIZTAG_NONE {
            get {
                return ResourceManager.GetString("PNG_VIZTAG_NONE", resourceCulture);
            }
        }
        
        internal static string REPLACE_RESULT_MES {
            get {
                return ResourceManager.GetString("REPLACE_RESULT_MES", resourceCulture);
            }
        }
        
        internal static string REPLACE_RESULT_MES_ABB {
            get {
                return ResourceManager.GetString("REPLACE_RESULT_MES_ABB", resourceCulture);
            }
        }
        
        internal static string REPLACE_RESULT_MES_NUM {
            get {
                return ResourceManager.GetString("REPLACE_RESULT_MES_NUM", resourceCulture);
            }
        }
        
        internal static string REPLACE_RESULT_NONE {
            get {
                return ResourceManager.GetString("REPLACE_RESULT_NONE", resourceCulture);
            }
        }
        
        internal static string REPLACE_RESULT_TITLE {
            get {
                return ResourceManager.GetString("REPLACE_RESULT_TITLE", resourceCulture);
            }
        }
        
        internal static string Restore_MSG {
            get {
                return ResourceManager.GetString("Restore_MSG", resourceCulture);
            }
        }
        
        internal static string Restore_TITLE {
            get {
                return ResourceManager.GetString("Restore_TITLE", resourceCulture);
            }
        }
        
        internal static string RestoreADD_MSG {
            get {
                return ResourceManager.GetString("RestoreADD_MSG", resourceCulture);
            }
        }
        
        internal static string RestoreADD_TITLE {
            get {
                return ResourceManager.GetString("RestoreADD_TITLE", resourceCulture);
            }
        }
        
        internal static string STATUSBAR_APPCOUNT {
            get {
                return ResourceManager.GetString("STATUSBAR_APPCOUNT", resourceCulture);
            }
        }
        
        internal static string STR_REPLACE_NOTICE_MES {
            get {
                return ResourceManager.GetString("STR_REPLACE_NOTICE_MES", resourceCulture);
            }
        }
        
        internal static string STR_REPLACE_NOTICE_TITLE {
            get {
                return ResourceManager.GetString("STR_REPLACE_NOTICE_TITLE", resourceCulture);
            }
        }
        
        internal static string STR_WO {
            get {
                return ResourceManager.GetString("STR_WO", resourceCulture);
            }
        }
        
        internal static string TOTAL_PATH_REPLACE_MES {
            get {
                return ResourceManager.GetString("TOTAL_PATH_REPLACE_MES", resourceCulture);
            }
        }
        
        internal static string TOTAL_PATH_REPLACE_TITLE {
            get {
                return ResourceManager.GetString("TOTAL_PATH_REPLACE_TITLE", resourceCulture);
            }
        }
    }
}
