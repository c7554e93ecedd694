/*
 * Starts the application. If another process with the same name is running, it activates that
 * instance's window and exits. Otherwise it reads the MicroAVS install folder from a machine-wide
 * registry key and derives the executable path from it. It then picks the UI language from the
 * saved setting and from command-line switches, sets the mode flags in Params, and runs
 * AppMngr_main until that window closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Globalization;
using System.Threading;

namespace DorveTro
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main( string[] args )
        {
            //多重起動防止
            System.Diagnostics.Process [ ] ps = System.Diagnostics.Process.GetProcessesByName( "DorveTro" );
            // GetProcessesByName includes the current process, so more than one match means
            // another instance exists.
            if ( ps.Length > 1 )
            {
                foreach ( System.Diagnostics.Process p in ps )
                {
                    // The first match whose Id differs from this process is activated, and Main
                    // returns without starting any UI.
                    if ( p.Id != System.Diagnostics.Process.GetCurrentProcess( ).Id )
                    {
                        //プロセスIDよりウインドウをアクティブ化
                        Microsoft.VisualBasic.Interaction.AppActivate( p.Id );
                        //アプリケーションを終了
                        return;
                    }
                }
            }

            // Only the two NullReferenceExceptions thrown below for a missing key or DIR value end
            // in the install-folder message; one raised later, as from the main window, is not
            // caught here.
            Boolean mavsdir_flag = false;
            try
            {
                //MAVSフォルダパスの取得
                RegistryKey rk = Registry.LocalMachine.OpenSubKey( Params.mavsexe_regkey );
                if ( rk == null )
                {
                    throw new System.NullReferenceException( );
                }

                // GetValue returns null when the DIR value is absent, which the following check
                // turns into the install-folder error.
                Params.MAVS_location = ( string )rk.GetValue( "DIR" );
                rk.Close( );
                if ( Params.MAVS_location == null )
                {
                    throw new System.NullReferenceException( );
                }
                // Setting this flag means later NullReferenceExceptions are no longer handled by
                // the catch below.
                mavsdir_flag = true;
                // For example, DIR "C:\MAVS" gives "C:\MAVS\BIN\MicroAVS.exe".
                Params.mavsexe_path = Params.MAVS_location + "\\BIN\\MicroAVS.exe";

                //言語設定を参照
                if ( DorveTro.Properties.Settings.Default.UI_LANG == "English" )
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo( "en", true );
                    Params.lang_EN_flag = true;
                }
                else
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo( "ja", true );
                    Params.lang_EN_flag = false;
                }
                // Any UI culture whose name does not start with "ja" falls back to English.
                if ( !Thread.CurrentThread.CurrentUICulture.Name.StartsWith( "ja" ) )
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo( "en", true );
                    Params.lang_EN_flag = true;
                }

                /*======コマンドライン引数処理=====*/
                if ( args.Length > 0 )
                {
                    // Switches are checked in order and unknown ones are ignored; -en overrides
                    // the saved language setting.
                    foreach ( string arg in args )
                    {
                        if ( arg == "-en" ) //!< 強制英語版
                        {
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo( "en", true );
                            Params.lang_EN_flag = true;
                        }
                        if ( arg == "-gubed" )//!< デバグモード
                        {
                            Params.MAVSdebug_flag = true;
                        }
                        if ( arg == "-eval" )//!< 評価モード
                        {
                            Params.Eval_flag = true;
                        }
                    }
                }

                // Both calls must come before any window is created, and Application.Run blocks
                // until the main form closes.
                Application.EnableVisualStyles( );
                Application.SetCompatibleTextRenderingDefault( false );
                Application.Run( new AppMngr_main( ) );
            }
            catch ( NullReferenceException ) when ( !mavsdir_flag )
            {
                // This path runs before the language is chosen, so the resources resolve with the
                // thread's default UI culture.
                System.Windows.Forms.MessageBox.Show( Properties.Resources.ERROR_INSTALL_FOLDER_NOT_FOUND,
                    Properties.Resources.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }
    }
}
