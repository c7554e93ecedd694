/*
 * Holds static values that the main form and its dialogs share. The form sets some of them before
 * showing a dialog and reads them after it closes, so each value keeps its last setting until it
 * is overwritten.
 */
using System;

namespace DorveTro
{
    // プログラム全体とダイアログで共有する値
    static class Params
    {
        // MAVSのインストールフォルダ(DIR)を持つレジストリキー(HKLM)
        public const String mavsexe_regkey = "SOFTWARE\\DorveTro";

        // MAVSのインストールフォルダと実行ファイルのパス
        public static String MAVS_location;
        public static String mavsexe_path;

        // 起動オプション
        public static Boolean lang_EN_flag = false;
        public static Boolean MAVSdebug_flag = false;
        public static Boolean Eval_flag = false;

        // アプリケーション登録ダイアログの結果
        public static String AddAppl_vfile_path = String.Empty;
        public static String AddAppl_imgfile_path = String.Empty;
        public static String AddAppl_title = String.Empty;
        public static String AddAppl_comment = String.Empty;

        // パス編集ダイアログの置換前後のパス
        public static String Path_string_old = String.Empty;
        public static String Path_string_new = String.Empty;
    }
}
