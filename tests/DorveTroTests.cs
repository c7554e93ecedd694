using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DorveTro;
using DorveTro.Funcs;
using Microsoft.Win32;
using Xunit;
using R = DorveTro.Properties.Resources;

namespace Tests
{
    public class DorveTroTests : IDisposable
    {
        readonly string dir = Path.Combine( Path.GetTempPath( ), "DorveTroTests" );
        readonly string host = Path.Combine( Ui.Repo, "stubs", "host" );
        readonly Encoding sjis = Encoding.GetEncoding( "shift_jis" );
        AppMngr_main form;

        public DorveTroTests( )
        {
            Registry.CurrentUser.DeleteSubKeyTree( "Software\\DorveTro", false );
            Directory.CreateDirectory( dir );
        }

        public void Dispose( )
        {
            if ( form != null ) form.Dispose( );
            Registry.CurrentUser.DeleteSubKeyTree( "Software\\DorveTro", false );
            Directory.Delete( dir, true );
        }

        // A .v file that names the given data files.
        string Vfile( string name, params string[] datafiles )
        {
            string path = Path.Combine( dir, name );
            File.WriteAllText( path, "# saved visualization\n" + string.Concat( datafiles.Select( d => "Read \"" + d + "\" 0\nTitle \"slice\"\n" ) ), sjis );
            return path;
        }

        string DataFile( string name )
        {
            string path = Path.Combine( dir, name );
            Directory.CreateDirectory( Path.GetDirectoryName( path ) );
            File.WriteAllText( path, "data" );
            return path;
        }

        void Register( int n, string vfile, string image, string title, string comment )
        {
            using ( RegistryKey rk = Registry.CurrentUser.CreateSubKey( "Software\\DorveTro\\Appl\\" + n ) )
            {
                rk.SetValue( "VFile", vfile );
                rk.SetValue( "Image", image );
                rk.SetValue( "Title", title );
                rk.SetValue( "Comment", comment );
            }
        }

        static string[] Appl( int n )
        {
            using ( RegistryKey rk = Registry.CurrentUser.OpenSubKey( "Software\\DorveTro\\Appl\\" + n ) )
            {
                return rk == null ? null : new[] { "VFile", "Image", "Title", "Comment" }.Select( v => ( string )rk.GetValue( v ) ).ToArray( );
            }
        }

        void Open( )
        {
            form = new AppMngr_main( );
            form.Show( );
        }

        ListView List( string name ) { return Ui.Get<ListView>( form, name ); }

        static string[] Texts( ListView list, int sub = 0 )
        {
            return list.Items.Cast<ListViewItem>( ).Select( i => i.SubItems[sub].Text ).ToArray( );
        }

        void Menu( string item ) { Ui.Call( form, item + "_Click", null, EventArgs.Empty ); }

        static Action<Form> Fill( params string[] boxesAndTexts )
        {
            return f =>
            {
                for ( int i = 0; i + 1 < boxesAndTexts.Length; i += 2 ) Ui.Get<TextBox>( f, boxesAndTexts[i] ).Text = boxesAndTexts[i + 1];
                Ui.Click( f, boxesAndTexts[boxesAndTexts.Length - 1] );
            };
        }

        static string Message( string title, string text ) { return title + "|" + text; }

        // --- start ---

        [Fact]
        public void Main_without_install_folder_shows_the_error_and_opens_no_window( )
        {
            object dir = Registry.GetValue( "HKEY_LOCAL_MACHINE\\" + Params.mavsexe_regkey, "DIR", null );
            using ( RegistryKey rk = Registry.LocalMachine.CreateSubKey( Params.mavsexe_regkey ) ) rk.DeleteValue( "DIR", false );
            try
            {
                var shown = Ui.Answer( Ui.Reply( DialogResult.OK ) );
                Ui.Call( typeof( Program ), "Main", new object[] { new string[0] } );
                Assert.Equal( new[] { Message( R.ERROR, R.ERROR_INSTALL_FOLDER_NOT_FOUND ) }, shown );
            }
            finally
            {
                if ( dir != null ) Registry.SetValue( "HKEY_LOCAL_MACHINE\\" + Params.mavsexe_regkey, "DIR", dir );
            }
        }

        [Theory]
        [InlineData( new string[0], "ja", "タイトル" )]
        [InlineData( new[] { "-en" }, "en", "Title" )]
        public void Main_opens_the_main_window_in_the_chosen_language( string[] args, string culture, string title )
        {
            Registry.SetValue( "HKEY_LOCAL_MACHINE\\" + Params.mavsexe_regkey, "DIR", host );
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            string column = null;
            try
            {
                Ui.Answer( f => { column = Ui.Get<ColumnHeader>( f, "title_column" ).Text; f.Close( ); } );
                Ui.Call( typeof( Program ), "Main", new object[] { args } );
                Assert.Equal( culture, Thread.CurrentThread.CurrentUICulture.Name );
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
            Assert.Equal( title, column );
            Assert.StartsWith( host + "\\BIN\\", Params.mavsexe_path );
            Assert.True( File.Exists( Params.mavsexe_path ) );
        }

        [Fact]
        public void Backslash_adder_doubles_single_backslashes_only( )
        {
            Assert.Equal( "C:\\\\data\\\\a.fld", Path_replacer.path_backslash_adder( "C:\\data\\a.fld" ) );
            Assert.Equal( "C:\\\\data\\\\a.fld", Path_replacer.path_backslash_adder( "C:\\\\data\\\\a.fld" ) );
            Assert.Equal( "/data/a.fld", Path_replacer.path_backslash_adder( "/data/a.fld" ) );
        }

        // --- main window ---

        [Fact]
        public void Main_window_lists_applications_recent_files_and_data_paths( )
        {
            string thumb = Path.Combine( dir, "thumb.png" );
            using ( Bitmap bmp = new Bitmap( 10, 10 ) ) bmp.Save( thumb, System.Drawing.Imaging.ImageFormat.Png );
            string v1 = Vfile( "one.v", "/data/a.fld", "C:\\\\data\\\\b.fld", "/data/a.fld" );
            string v2 = Vfile( "two.v" );
            Register( 1, v1, thumb, "One", "first" );
            Register( 2, v2, "", "Two", "second" );
            Registry.SetValue( "HKEY_CURRENT_USER\\Software\\DorveTro\\Recent", "File1", "/data/new.v" );
            Registry.SetValue( "HKEY_CURRENT_USER\\Software\\DorveTro\\Recent", "File2", "/data/old.v" );
            Open( );

            Assert.Equal( new[] { "One", "Two" }, Texts( List( "app_listView" ) ) );
            Assert.Equal( new[] { "first", "second" }, Texts( List( "app_listView" ), 1 ) );
            Assert.Equal( new[] { v1, v2 }, Texts( List( "app_listView" ), 2 ) );
            Assert.Equal( new[] { 0, 1 }, List( "app_listView" ).Items.Cast<ListViewItem>( ).Select( i => i.ImageIndex ) );
            Assert.Equal( 2, List( "app_listView" ).SmallImageList.Images.Count );
            Assert.Equal( new[] { "/data/new.v", "/data/old.v" }, Texts( List( "recent_listView" ) ) );

            List( "app_listView" ).Items[0].Selected = true;
            Assert.Equal( new[] { "/data/a.fld", "C:\\\\data\\\\b.fld" }, Texts( List( "path_listView" ) ) );
        }

        [Fact]
        public void About_opens_its_dialog_and_exit_closes_the_window( )
        {
            Open( );
            var shown = Ui.Answer( Ui.Press( "OK" ) );
            Menu( "about_menuItem" );
            Assert.Equal( new[] { "AboutDialog" }, shown );
            Menu( "exit_menuItem" );
            Assert.False( form.Visible );
        }
    }
}
