/*
 * These tests drive the DorveTro main window, its dialogs and Program.Main against the real
 * registry and a temporary folder. The UserKeys class fixture snapshots the user's
 * HKCU\Software\DorveTro tree before the class runs and rebuilds it afterwards. Each test's
 * constructor and Dispose wipe that tree and the temp folder, so every test starts with no
 * registered applications and no recent files. Helpers write .v files, register applications under
 * Appl\n and read them back. Open must run before List or Menu, since both use the form field.
 * Rejected shares the keptOpen field with the assertions that follow it.
 */
using System;
using System.Collections.Generic;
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
    // Keeps what the user had under HKCU\Software\DorveTro: saved before the DorveTro tests and
    // written back after them.
    public class UserKeys : IDisposable
    {
        const string Key = "Software\\DorveTro";
        /// <summary>
        /// Each entry is key path, value name, data and kind. An entry with a null name marks a
        /// key, so keys with no values are also recreated. Entries are added parent first because
        /// Save records a key before it recurses.
        /// </summary>
        readonly List<Tuple<string, string, object, RegistryValueKind>> saved = new List<Tuple<string, string, object, RegistryValueKind>>( );

        public UserKeys( ) { Save( Key ); }

        void Save( string path )
        {
            using ( RegistryKey rk = Registry.CurrentUser.OpenSubKey( path ) )
            {
                // A missing tree saves nothing, so Dispose only deletes what the tests made and
                // the user again has no such key.
                if ( rk == null ) return;
                saved.Add( Tuple.Create( path, ( string )null, ( object )null, RegistryValueKind.Unknown ) );
                foreach ( string name in rk.GetValueNames( ) )
                    saved.Add( Tuple.Create( path, name, rk.GetValue( name, null, RegistryValueOptions.DoNotExpandEnvironmentNames ), rk.GetValueKind( name ) ) );
                foreach ( string sub in rk.GetSubKeyNames( ) ) Save( path + "\\" + sub );
            }
        }

        public void Dispose( )
        {
            // Whatever the tests left is removed first; false means no exception when the tree is
            // already gone.
            Registry.CurrentUser.DeleteSubKeyTree( Key, false );
            foreach ( var v in saved )
            {
                using ( RegistryKey rk = Registry.CurrentUser.CreateSubKey( v.Item1 ) )
                {
                    // Key marker entries only create the key; value entries write the saved data
                    // with its original kind.
                    if ( v.Item2 != null ) rk.SetValue( v.Item2, v.Item3, v.Item4 );
                    rk.Flush( );
                }
            }
        }
    }

    public class DorveTroTests : IDisposable, IClassFixture<UserKeys>
    {
        readonly string dir = Path.Combine( Path.GetTempPath( ), "DorveTroTests" );
        /// <summary>
        /// Main tests set HKLM DIR to this folder, and the Run test expects an .exe in its BIN
        /// subfolder.
        /// </summary>
        readonly string host = Path.Combine( Ui.Repo, "stubs", "host" );
        readonly Encoding sjis = Encoding.GetEncoding( "shift_jis" );
        AppMngr_main form;

        public DorveTroTests( )
        {
            // The fixture already holds the user's values, so the tree can be cleared for each
            // test.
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
            // Each data file becomes a Read line plus a Title line. For example, Vfile("one.v",
            // "/a", "/b") writes the header and then four lines, and no data files gives the
            // header alone. Expected files are built by this same method, so whole-file
            // comparisons match byte for byte.
            File.WriteAllText( path, "# saved visualization\n" + string.Concat( datafiles.Select( d => "Read \"" + d + "\" 0\nTitle \"slice\"\n" ) ), sjis );
            return path;
        }

        string DataFile( string name )
        {
            string path = Path.Combine( dir, name );
            // Creates the parent folder so names with subfolders work.
            Directory.CreateDirectory( Path.GetDirectoryName( path ) );
            File.WriteAllText( path, "data" );
            return path;
        }

        void Register( int n, string vfile, string image, string title, string comment )
        {
            // The number n is the key name under Appl; tests use 1, 2 and so on to fix the order
            // of entries.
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
                // Null means no key, which tests use for "nothing registered". Otherwise the
                // values come back in Register's argument order, and a missing value gives a null
                // element.
                return rk == null ? null : new[] { "VFile", "Image", "Title", "Comment" }.Select( v => ( string )rk.GetValue( v ) ).ToArray( );
            }
        }

        void Open( )
        {
            // Kept in the field so Dispose can dispose the window even when an assertion fails.
            form = new AppMngr_main( );
            form.Show( );
        }

        ListView List( string name ) { return Ui.Get<ListView>( form, name ); }

        /// <summary>
        /// sub 0 is the item's own text; 1 and 2 are its following columns.
        /// </summary>
        static string[] Texts( ListView list, int sub = 0 )
        {
            return list.Items.Cast<ListViewItem>( ).Select( i => i.SubItems[sub].Text ).ToArray( );
        }

        void Menu( string item ) { Ui.Call( form, item + "_Click", null, EventArgs.Empty ); }

        /// <summary>
        /// Arguments come in pairs of text box name and text, and the last one is a button name.
        /// With five arguments the loop fills indexes 0 and 2 and then clicks index 4. With a
        /// single argument no box is filled and only the click happens.
        /// </summary>
        static Action<Form> Fill( params string[] boxesAndTexts )
        {
            return f =>
            {
                for ( int i = 0; i + 1 < boxesAndTexts.Length; i += 2 ) Ui.Get<TextBox>( f, boxesAndTexts[i] ).Text = boxesAndTexts[i + 1];
                Ui.Click( f, boxesAndTexts[boxesAndTexts.Length - 1] );
            };
        }

        /// <summary>
        /// Written by the queued action in Rejected's second step and read by the test after the
        /// menu call returns.
        /// </summary>
        bool keptOpen;

        // Steps for a dialog whose input is rejected: fill it, answer the message, note that the
        // dialog stayed open and cancel it.
        Action<Form>[] Rejected( Action<Form> fill )
        {
            // Captured by the first step so that the second step, which is handed a different
            // form, can still reach the dialog.
            Form dialog = null;
            return new Action<Form>[] { f => { dialog = f; fill( f ); }, f =>
            {
                f.DialogResult = DialogResult.OK;
                // BeginInvoke queues the visibility check and the Cancel click instead of running
                // them inside this step, so they happen after the step has returned.
                dialog.BeginInvoke( new Action( ( ) => { keptOpen = dialog.Visible; Ui.Click( dialog, "Cancel_btn" ); } ) );
            } };
        }

        /// <summary>
        /// Titles and texts are joined with '|'; the replace theory splits on it to compare titles
        /// alone.
        /// </summary>
        static string Message( string title, string text ) { return title + "|" + text; }

        // --- start ---

        // Runs Program.Main with HKLM DIR set to the value given (null: no DIR), then puts DIR back
        // as it was: the earlier value, or none.
        static void Main_withDir( string value, params string[] args )
        {
            // Registry.GetValue needs the hive name in the path, unlike the LocalMachine calls
            // below.
            string key = "HKEY_LOCAL_MACHINE\\" + Params.mavsexe_regkey;
            // Read before the value is changed, so the finally block can restore it or delete it.
            object installed = Registry.GetValue( key, "DIR", null );
            using ( RegistryKey rk = Registry.LocalMachine.CreateSubKey( Params.mavsexe_regkey ) )
            {
                if ( value == null ) rk.DeleteValue( "DIR", false );
                else rk.SetValue( "DIR", value );
            }
            try
            {
                // Main's string[] parameter is wrapped in an object array so it is passed as one
                // argument.
                Ui.Call( typeof( Program ), "Main", new object[] { args } );
            }
            finally
            {
                using ( RegistryKey rk = Registry.LocalMachine.CreateSubKey( Params.mavsexe_regkey ) )
                {
                    if ( installed == null ) rk.DeleteValue( "DIR", false );
                    else rk.SetValue( "DIR", installed );
                }
            }
        }

        [Fact]
        public void Main_without_install_folder_shows_the_error_and_opens_no_window( )
        {
            var shown = Ui.Answer( Ui.Reply( DialogResult.OK ) );
            Main_withDir( null );
            Assert.Equal( new[] { Message( R.ERROR, R.ERROR_INSTALL_FOLDER_NOT_FOUND ) }, shown );
        }

        [Theory]
        [InlineData( new string[0], "ja", "タイトル" )]
        [InlineData( new[] { "-en" }, "en", "Title" )]
        public void Main_opens_the_main_window_in_the_chosen_language( string[] args, string culture, string title )
        {
            // Main changes this thread's UI culture (asserted below), so the old culture is put
            // back in finally for later tests.
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            string column = null;
            try
            {
                // Reads the header of the title column and closes the form so that Main can
                // return.
                Ui.Answer( f => { column = Ui.Get<ColumnHeader>( f, "title_column" ).Text; f.Close( ); } );
                Main_withDir( host, args );
                Assert.Equal( culture, Thread.CurrentThread.CurrentUICulture.Name );
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
            Assert.Equal( title, column );
            // Main is expected to point Params.mavsexe_path into the BIN folder of the DIR it was
            // given.
            Assert.StartsWith( host + "\\BIN\\", Params.mavsexe_path );
            Assert.True( File.Exists( Params.mavsexe_path ) );
        }

        [Fact]
        public void Backslash_adder_doubles_single_backslashes_only( )
        {
            // Single backslashes are doubled, already doubled ones are left alone, and forward
            // slashes are untouched.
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
            // /data/a.fld appears twice, but the path list below expects it once, in the order of
            // first appearance.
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
            // Two has no thumbnail, yet it gets index 1 and the image list holds two images.
            Assert.Equal( new[] { 0, 1 }, List( "app_listView" ).Items.Cast<ListViewItem>( ).Select( i => i.ImageIndex ) );
            Assert.Equal( 2, List( "app_listView" ).SmallImageList.Images.Count );
            Assert.Equal( new[] { "/data/new.v", "/data/old.v" }, Texts( List( "recent_listView" ) ) );

            // Selecting an application fills the path list from its .v file.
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

        // --- application jobs ---

        [Fact]
        public void Add_registers_with_or_without_thumbnail_and_needs_a_title( )
        {
            string v1 = Vfile( "one.v" ), v2 = Vfile( "two.v" ), thumb = Path.Combine( dir, "thumb.bmp" );
            using ( Bitmap bmp = new Bitmap( 10, 10 ) ) bmp.Save( thumb );
            Open( );

            // The first attempt has no title. It must be rejected with the dialog kept open and
            // nothing written.
            var shown = Ui.Answer( Rejected( Fill( "Vfilename_tBox", v1, "comment_tBox", "c", "Add_btn" ) ) );
            Menu( "add_menuItem" );
            Assert.Equal( new[] { "AddAppDialog", Message( R.ERROR_ADD_APPL_TITLE, R.ERROR_ADD_APPL ) }, shown );
            Assert.True( keptOpen );
            Assert.Null( Appl( 1 ) );

            Ui.Answer( Fill( "Vfilename_tBox", v1, "thumb_tBox", thumb, "Title_tBox", "One", "comment_tBox", "first", "Add_btn" ) );
            Menu( "add_menuItem" );
            // Registering without a thumbnail shows the image message but still writes the entry,
            // with an empty Image.
            shown = Ui.Answer( Fill( "Vfilename_tBox", v2, "Title_tBox", "Two", "comment_tBox", "second", "Add_btn" ), Ui.Reply( DialogResult.OK ) );
            Menu( "add_menuItem" );
            Assert.Equal( new[] { "AddAppDialog", Message( R.ERROR_ADD_IMAGE_TITLE, R.ERROR_ADD_IMAGE ) }, shown );

            Assert.Equal( new[] { v1, thumb, "One", "first" }, Appl( 1 ) );
            Assert.Equal( new[] { v2, "", "Two", "second" }, Appl( 2 ) );
            Assert.Equal( new[] { "One", "Two" }, Texts( List( "app_listView" ) ) );
            Assert.Equal( 2, List( "app_listView" ).SmallImageList.Images.Count );
        }

        [Fact]
        public void Recent_file_is_registered_with_title_and_comment( )
        {
            string v = Vfile( "recent.v" );
            Registry.SetValue( "HKEY_CURRENT_USER\\Software\\DorveTro\\Recent", "File1", v );
            Open( );
            List( "recent_listView" ).Items[0].Selected = true;

            // A title without a comment is rejected, so this dialog needs both.
            var shown = Ui.Answer( Rejected( Fill( "Title_tBox", "Recent", "Add_btn" ) ) );
            Menu( "recent2app_menuItem" );
            Assert.Equal( new[] { "Recent2AppDialog", Message( R.ERROR_ADD_APPL_TITLE, R.ERROR_RECENT2APP ) }, shown );
            Assert.True( keptOpen );
            Assert.Null( Appl( 1 ) );

            Ui.Answer( Fill( "Title_tBox", "Recent", "comment_tBox", "from recent", "Add_btn" ) );
            Menu( "recent2app_menuItem" );
            Assert.Equal( new[] { v, "", "Recent", "from recent" }, Appl( 1 ) );
            Assert.Equal( new[] { "Recent" }, Texts( List( "app_listView" ) ) );
        }

        [Fact]
        public void Edit_path_rewrites_the_v_file( )
        {
            string old = DataFile( "old.fld" ), other = DataFile( "new.fld" );
            // old is named twice around a path that must survive; before is used to check that
            // rejected edits leave the file untouched.
            string v = Vfile( "one.v", old, "/keep/me.fld", old ), before = File.ReadAllText( v, sjis );
            Register( 1, v, "", "One", "first" );
            Open( );
            List( "app_listView" ).Items[0].Selected = true;
            List( "path_listView" ).Items[0].Selected = true;

            // Pressing OK with the box as it is must not change the file; the check at 314 covers
            // this and the rejected path.
            Ui.Answer( Fill( "OK_btn" ) );
            Menu( "pathEdit_menuItem" );
            var shown = Ui.Answer( Rejected( Fill( "path_tBox", "/no/such.fld", "OK_btn" ) ) );
            Menu( "pathEdit_menuItem" );
            Assert.Equal( Message( R.FILE_NOT_FOUND, "/no/such.fld" + Environment.NewLine + R.FILE_NOT_FOUND_MES ), shown[1] );
            Assert.True( keptOpen );
            Assert.Equal( before, File.ReadAllText( v, sjis ) );

            Ui.Answer( Fill( "path_tBox", other, "OK_btn" ), Ui.Reply( DialogResult.OK ) );
            Menu( "pathEdit_menuItem" );
            // Both occurrences of old are replaced, and the rest of the file stays as Vfile would
            // write it.
            Assert.Equal( File.ReadAllText( Vfile( "expected.v", other, "/keep/me.fld", other ), sjis ), File.ReadAllText( v, sjis ) );
            Assert.Equal( new[] { other, "/keep/me.fld" }, Texts( List( "path_listView" ) ) );
        }

        [Fact]
        public void Replace_all_paths_rewrites_every_v_file_and_reports_the_count( )
        {
            string oldDir = Path.Combine( dir, "old" ), newDir = Path.Combine( dir, "new" );
            // Only newDir is created, since the replace dialog rejects a new folder that does not
            // exist (see the theory below).
            Directory.CreateDirectory( newDir );
            string v1 = Vfile( "one.v", oldDir + "/a.fld", oldDir + "/b.fld" ), v2 = Vfile( "two.v", oldDir + "/c.fld" );
            Register( 1, v1, "", "One", "first" );
            Register( 2, v2, "", "Two", "second" );
            Open( );

            var shown = Ui.Answer( Fill( "oldPath_tBox", oldDir, "newPath_tBox", newDir, "OK_btn" ), Ui.Reply( DialogResult.OK ), Ui.Reply( DialogResult.OK ) );
            Menu( "allpathReplace_menuItem" );
            // 3 is the count of replaced occurrences: two in one.v and one in two.v. The third
            // answer carries the result message.
            Assert.Equal( Message( R.REPLACE_RESULT_TITLE, R.REPLACE_RESULT_MES + 3 + R.REPLACE_RESULT_MES_NUM ), shown[2] );
            Assert.Equal( File.ReadAllText( Vfile( "e1.v", newDir + "/a.fld", newDir + "/b.fld" ), sjis ), File.ReadAllText( v1, sjis ) );
            Assert.Equal( File.ReadAllText( Vfile( "e2.v", newDir + "/c.fld" ), sjis ), File.ReadAllText( v2, sjis ) );

            shown = Ui.Answer( Fill( "oldPath_tBox", oldDir, "newPath_tBox", newDir, "OK_btn" ), Ui.Reply( DialogResult.OK ), Ui.Reply( DialogResult.OK ) );
            Menu( "allpathReplace_menuItem" );
            // After the first run no old paths are left, so the second run reports none.
            Assert.Equal( Message( R.REPLACE_RESULT_TITLE, R.REPLACE_RESULT_NONE ), shown[2] );
        }

        [Theory]
        [InlineData( "/data", "/data", null )]
        [InlineData( "data", "/tmp", "NO_ABSOLUTE_PATH" )]
        [InlineData( "/data", "/no/such/folder", "NO_FILE_DIR" )]
        [InlineData( "/data", "/tmp", "TOTAL_PATH_REPLACE" )]
        public void Replace_dialog_stays_open_on_a_bad_path_or_a_cancelled_confirmation( string oldPath, string newPath, string message )
        {
            using ( Allpath_ReplaceDialog dialog = new Allpath_ReplaceDialog( ) )
            {
                dialog.oldPath_tBox.Text = oldPath;
                dialog.newPath_tBox.Text = newPath;
                var shown = Ui.Answer( Ui.Reply( DialogResult.Cancel ) );
                Ui.Click( dialog, "OK_btn" );
                // Resource properties are internal statics, so the _TITLE string is fetched with
                // NonPublic|Static. A null case expects no message at all.
                Assert.Equal( message == null ? new string[0] : new[] { ( string )typeof( R ).GetProperty( message + "_TITLE", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic ).GetValue( null ) },
                    shown.Select( m => m.Split( '|' )[0] ) );
                Assert.NotEqual( DialogResult.OK, dialog.DialogResult );
            }
        }

        // Mono keeps HKCU in files, and this process caches the keys it has read: what the host
        // writes is read from its file.
        static string[] Recent_byHost( )
        {
            string values = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.Personal ),
                ".mono", "registry", "CurrentUser", "software", "dorvetro", "recent", "values.xml" );
            try
            {
                // Values are ordered by name so File1 comes before File2. Any failure, such as the
                // file not yet written, returns an empty array and keeps the polling loop below
                // going.
                return System.Xml.Linq.XDocument.Load( values ).Root.Elements( "value" ).OrderBy( e => ( string )e.Attribute( "name" ) ).Select( e => e.Value ).ToArray( );
            }
            catch ( Exception )
            {
                return new string[0];
            }
        }

        [Fact]
        public void Run_starts_the_host_with_the_selected_file( )
        {
            // The space in the file name checks that the path reaches the host as one argument.
            string v = Vfile( "run me.v" );
            Register( 1, v, "", "One", "first" );
            using ( RegistryKey rk = Registry.CurrentUser.CreateSubKey( "Software\\DorveTro\\Recent" ) )
            {
                rk.SetValue( "File1", "/data/old.v" );
                // Flushed so that the host process finds File1 already stored.
                rk.Flush( );
            }
            // Points at the first .exe in the host's BIN folder, as Main would.
            Params.mavsexe_path = host + "\\BIN\\" + Path.GetFileName( Directory.GetFiles( Path.Combine( host, "BIN" ), "*.exe" )[0] );
            Open( );
            List( "app_listView" ).Items[0].Selected = true;
            Menu( "run_menuItem" );
            // Polls up to 100 times at 100 ms, about ten seconds, until the host has written two
            // recent entries.
            for ( int i = 0; i < 100 && Recent_byHost( ).Length < 2; i++ ) Thread.Sleep( 100 );
            // The file just run becomes File1 and the earlier entry moves to File2.
            Assert.Equal( new[] { v, "/data/old.v" }, Recent_byHost( ) );
        }
    }
}
