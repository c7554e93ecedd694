namespace ImgToVol2.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ImgToVol2.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string COLUMN_NAME {
            get {
                return ResourceManager.GetString("COLUMN_NAME", resourceCulture);
            }
        }
        
        internal static string COLUMN_PATH {
            get {
                return ResourceManager.GetString("COLUMN_PATH", resourceCulture);
            }
        }
        
        internal static string COLUMN_SIZE {
            get {
                return ResourceManager.GetString("COLUMN_SIZE", resourceCulture);
            }
        }
        
        internal static string DEL_ALL_IMG_MSG {
            get {
                return ResourceManager.GetString("DEL_ALL_IMG_MSG", resourceCulture);
            }
        }
        
        internal static string DEL_ALL_IMG_TITLE {
            get {
                return ResourceManager.GetString("DEL_ALL_IMG_TITLE", resourceCulture);
            }
        }
        
        internal static string DEL_SELECT_IMG_MSG {
            get {
                return ResourceManager.GetString("DEL_SELECT_IMG_MSG", resourceCulture);
            }
        }
        
        internal static string DEL_SELECT_IMG_TITLE {
            get {
                return ResourceManager.GetString("DEL_SELECT_IMG_TITLE", resourceCulture);
            }
        }
        
        internal static string ERROR_IMGCONV_MSG {
            get {
                return ResourceManager.GetString("ERROR_IMGCONV_MSG", resourceCulture);
            }
        }
        
        internal static string ERROR_IMGCONV_TITLE {
            get {
                return ResourceManager.GetString("ERROR_IMGCONV_TITLE", resourceCulture);
            }
        }
        
        internal static string ERROR_READ_IMG_MSG {
            get {
                return ResourceManager.GetString("ERROR_READ_IMG_MSG", resourceCulture);
            }
        }
        
        internal static string ERROR_READ_IMG_TITLE {
            get {
                return ResourceManager.GetString("ERROR_READ_IMG_TITLE", resourceCulture);
            }
        }
        
        internal static string FLD_FILE_GENE_DONE_01 {
            get {
                return ResourceManager.GetString("FLD_FILE_GENE_DONE_01", resourceCulture);
            }
        }
        
        internal static string FLD_FILE_GENE_DONE_02 {
            get {
                return ResourceManager.GetString("FLD_FILE_GENE_DONE_02", resourceCulture);
            }
        }
        
        internal static string FLD_FILE_GENE_DONE_TITLE {
            get {
                return ResourceManager.GetString("FLD_FILE_GENE_DONE_TITLE", resourceCulture);
            }
        }
    }
}
