/*
 * Shows the applications registered under HKCU Appl\1, Appl\2, … and the recent files under Recent
 * File1, File2, …, both read once when the form loads. Selecting an application reads its v file
 * as shift_jis and lists the quoted data paths in it. The path menu rewrites those paths in one v
 * file or in every registered one, then lists them again. New entries come from dialogs whose
 * results sit in the static Params fields, which Regist_appl stores in both the registry and the
 * list. Running starts the program at Params.mavsexe_path with the selected v file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using DorveTro.Properties;

namespace DorveTro
{
    public partial class AppMngr_main : Form
    {
        // 登録アプリケーション(Appl\1, Appl\2, ...)と最近使ったファイルのレジストリキー(HKCU)
        private const String Appl_regkey = "Software\\DorveTro\\Appl";
        private const String Recent_regkey = "Software\\DorveTro\\Recent";

        // vファイル内のデータファイルパス(「\」か「/」を含むダブルクォート文字列)
        private static readonly Regex DataPath_regex = new Regex( "\"([^\"]*[\\\\/][^\"]*)\"" );

        // vファイルの文字コード
        private static readonly Encoding Vfile_encoding = Encoding.GetEncoding( "shift_jis" );

        /// <summary>
        /// The resource strings are assigned after InitializeComponent because that call creates
        /// these columns and menu items and applies their designer text, which these lines then
        /// replace.
        /// </summary>
        public AppMngr_main( )
        {
            InitializeComponent( );
            title_column.Text = Resources.COLUMN_TITLE;
            comment_column.Text = Resources.COLUMN_COMMENT;
            path_column.Text = Resources.DETAIL_USE_DATAFILE;
            recent_column.Text = Resources.COLUMN_RECENT_USEFILE;
            add_menuItem.Text = Resources.MENU_ADD;
            pathEdit_menuItem.Text = Resources.MENU_EDIT;
            run_menuItem.Text = Resources.MENU_RUNMAVS;
            exit_menuItem.Text = Resources.MENU_EXIT;
        }

        /// <summary>
        /// Both loops stop at the first missing number, so with keys 1, 2 and 4 only 1 and 2 are
        /// loaded, and list order follows the numbering; a missing parent key leaves the list
        /// empty.
        /// </summary>
        private void AppMngr_main_Load( object sender, EventArgs e )
        {
            // 登録アプリケーションの読込
            RegistryKey rk = Registry.CurrentUser.OpenSubKey( Appl_regkey );
            if ( rk != null )
            {
                for ( int n = 1; ; n++ )
                {
                    RegistryKey ak = rk.OpenSubKey( n.ToString( ) );
                    if ( ak == null )
                    {
                        break;
                    }
                    // Absent values read as String.Empty, so an entry with no stored Image gets
                    // the v file's associated icon in Add_applItem.
                    Add_applItem( ( String )ak.GetValue( "VFile", String.Empty ), ( String )ak.GetValue( "Image", String.Empty ),
                        ( String )ak.GetValue( "Title", String.Empty ), ( String )ak.GetValue( "Comment", String.Empty ) );
                    ak.Close( );
                }
                rk.Close( );
            }

            // 最近使ったファイルの読込
            rk = Registry.CurrentUser.OpenSubKey( Recent_regkey );
            if ( rk != null )
            {
                for ( int n = 1; rk.GetValue( "File" + n ) != null; n++ )
                {
                    recent_listView.Items.Add( ( String )rk.GetValue( "File" + n ) );
                }
                rk.Close( );
            }
        }

        // アプリケーションをリストに追加(サムネイルがなければデータファイルのアイコン)
        private void Add_applItem( String vfile, String image, String title, String comment )
        {
            if ( image != String.Empty )
            {
                thumb_imageList.Images.Add( Image.FromFile( image ) );
            }
            else
            {
                thumb_imageList.Images.Add( Icon.ExtractAssociatedIcon( vfile ).ToBitmap( ) );
            }
            // The image just added is always the last in the image list, so its index is Count -
            // 1; each call adds exactly one image to keep items and images paired.
            ListViewItem item = new ListViewItem( title, thumb_imageList.Images.Count - 1 );
            item.SubItems.Add( comment );
            item.SubItems.Add( vfile );
            app_listView.Items.Add( item );
        }

        // ダイアログの結果(Params.AddAppl_*)を次の番号で登録する
        private void Regist_appl( )
        {
            // The key number is the list count plus one, so with three items listed the entry goes
            // to Appl\4; this must run before Add_applItem, which raises the count.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey( Appl_regkey + "\\" + ( app_listView.Items.Count + 1 ) );
            rk.SetValue( "VFile", Params.AddAppl_vfile_path );
            rk.SetValue( "Image", Params.AddAppl_imgfile_path );
            rk.SetValue( "Title", Params.AddAppl_title );
            rk.SetValue( "Comment", Params.AddAppl_comment );
            rk.Close( );
            Add_applItem( Params.AddAppl_vfile_path, Params.AddAppl_imgfile_path, Params.AddAppl_title, Params.AddAppl_comment );
        }

        // 選択中アプリケーションのvファイルパス(未選択ならnull)
        private String Selected_vfile( )
        {
            if ( app_listView.SelectedItems.Count == 0 )
            {
                return null;
            }
            // Index 2 is the v file column, matching the title, comment, v file order used in
            // Add_applItem.
            return app_listView.SelectedItems[0].SubItems[2].Text;
        }

        // vファイル内の文字列を置換してshift_jisで書き戻し、置換した数を返す
        private Int32 Replace_inVfile( String vfile, String oldStr, String newStr )
        {
            String text = File.ReadAllText( vfile, Vfile_encoding );
            // Regex.Escape makes oldStr match literally, so backslashes in a path need no
            // escaping. Counting and String.Replace both take non-overlapping matches from left to
            // right, so the count equals the replacements made: a path that appears twice returns
            // 2. A zero count leaves the file unwritten.
            Int32 count = Regex.Matches( text, Regex.Escape( oldStr ) ).Count;
            if ( count > 0 )
            {
                File.WriteAllText( vfile, text.Replace( oldStr, newStr ), Vfile_encoding );
            }
            return count;
        }

        private void app_listView_SelectedIndexChanged( object sender, EventArgs e )
        {
            // 選択中アプリケーションのvファイルが使うデータファイルを一覧する
            path_listView.Items.Clear( );
            String vfile = Selected_vfile( );
            if ( vfile == null )
            {
                return;
            }
            foreach ( Match m in DataPath_regex.Matches( File.ReadAllText( vfile, Vfile_encoding ) ) )
            {
                // FindItemWithText matches items that begin with the given text, so a path equal
                // to, or a prefix of, one already listed is not added again.
                if ( path_listView.FindItemWithText( m.Groups[1].Value ) == null )
                {
                    path_listView.Items.Add( m.Groups[1].Value );
                }
            }
        }

        private void add_menuItem_Click( object sender, EventArgs e )
        {
            // Regist_appl reads Params.AddAppl_*, not the dialog, and is reached only on an OK
            // result.
            using ( AddAppDialog dlg = new AddAppDialog( ) )
            {
                if ( dlg.ShowDialog( this ) == DialogResult.OK )
                {
                    Regist_appl( );
                }
            }
        }

        private void recent2app_menuItem_Click( object sender, EventArgs e )
        {
            if ( recent_listView.SelectedItems.Count == 0 )
            {
                return;
            }
            // The recent file becomes the v file and the image is cleared, so the new item shows
            // the file's icon unless the dialog sets an image.
            Params.AddAppl_vfile_path = recent_listView.SelectedItems[0].Text;
            Params.AddAppl_imgfile_path = String.Empty;
            using ( Recent2AppDialog dlg = new Recent2AppDialog( ) )
            {
                if ( dlg.ShowDialog( this ) == DialogResult.OK )
                {
                    Regist_appl( );
                }
            }
        }

        private void pathEdit_menuItem_Click( object sender, EventArgs e )
        {
            String vfile = Selected_vfile( );
            if ( vfile == null || path_listView.SelectedItems.Count == 0 )
            {
                return;
            }
            // The old path goes out through Params and the text box. After OK the new one is read
            // from Params.Path_string_new, and the selection handler is called directly to list
            // the paths again.
            Params.Path_string_old = path_listView.SelectedItems[0].Text;
            using ( PathEdit_1 dlg = new PathEdit_1( ) )
            {
                dlg.path_tBox.Text = Params.Path_string_old;
                if ( dlg.ShowDialog( this ) == DialogResult.OK )
                {
                    Replace_inVfile( vfile, Params.Path_string_old, Params.Path_string_new );
                    app_listView_SelectedIndexChanged( app_listView, EventArgs.Empty );
                }
            }
        }

        private void allpathReplace_menuItem_Click( object sender, EventArgs e )
        {
            using ( Allpath_ReplaceDialog dlg = new Allpath_ReplaceDialog( ) )
            {
                if ( dlg.ShowDialog( this ) != DialogResult.OK )
                {
                    return;
                }
                Int32 count = 0;
                foreach ( ListViewItem item in app_listView.Items )
                {
                    // Counts are summed over all registered v files, so two replacements in one
                    // file and one in another report 3; a total of zero shows the "none" message.
                    count += Replace_inVfile( item.SubItems[2].Text, dlg.oldPath_tBox.Text, dlg.newPath_tBox.Text );
                }
                String mes = Resources.REPLACE_RESULT_NONE;
                if ( count > 0 )
                {
                    mes = Resources.REPLACE_RESULT_MES + count + Resources.REPLACE_RESULT_MES_NUM;
                }
                MessageBox.Show( mes, Resources.REPLACE_RESULT_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information );
                app_listView_SelectedIndexChanged( app_listView, EventArgs.Empty );
            }
        }

        private void run_menuItem_Click( object sender, EventArgs e )
        {
            String vfile = Selected_vfile( );
            if ( vfile != null )
            {
                // The v file path is wrapped in double quotes so that a path with spaces reaches
                // the program as one argument.
                System.Diagnostics.Process.Start( Params.mavsexe_path, "\"" + vfile + "\"" );
            }
        }

        private void about_menuItem_Click( object sender, EventArgs e )
        {
            using ( AboutDialog dlg = new AboutDialog( ) )
            {
                dlg.ShowDialog( this );
            }
        }

        private void exit_menuItem_Click( object sender, EventArgs e )
        {
            Close( );
        }
    }
}
