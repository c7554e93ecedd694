/*
 * These tests drive the ImgToVol form. Each test gets a fresh, shown form whose converter paths
 * point at imgconv.exe in the output folder, and its own temp folder, which Dispose deletes. Image
 * writes 4x3 slices whose pixel values follow one formula, so Gray and Voxels can predict each
 * exported byte. Load3 drops three slices out of order, and Export aims the save dialog at vol.fld
 * and clicks the output button. The tests then check the list, labels, header lines and binary
 * output files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ImgToVol2;
using ImgToVol2.Properties;
using Xunit;

namespace Tests
{
    public class ImgToVolTests : IDisposable
    {
        readonly string dir = Path.Combine( Path.GetTempPath( ), "ImgToVolTests" );
        readonly ImgToVol form;

        public ImgToVolTests( )
        {
            Directory.CreateDirectory( dir );
            form = new ImgToVol( );
            // Both converter fields get the same executable; one test later moves it to a folder
            // with a space.
            string conv = Path.Combine( Ui.Out, "imgconv.exe" );
            Ui.Set( form, "imgconv_path", conv );
            Ui.Set( form, "newimgconv_path", conv );
            form.Show( );
        }

        public void Dispose( )
        {
            // Some tests close the form themselves, and a shown form that is closed is disposed,
            // hence the IsDisposed check.
            if ( !form.IsDisposed ) form.Close( );
            Directory.Delete( dir, true );
        }

        T C<T>( string name ) { return Ui.Get<T>( form, name ); }
        ListView List { get { return C<ListView>( "listView" ); } }

        // Slice k of 4x3 pixels: gray value 20*k + 4*y + x + 1, or a colour with that value in red.
        string Image( string name, int k, bool colour = false )
        {
            string path = Path.Combine( dir, name );
            using ( Bitmap bmp = new Bitmap( 4, 3 ) )
            {
                for ( int y = 0; y < 3; y++ )
                    for ( int x = 0; x < 4; x++ )
                    {
                        int v = 20 * k + 4 * y + x + 1;
                        bmp.SetPixel( x, y, colour ? Color.FromArgb( v, 100 + v, 200 - v ) : Color.FromArgb( v, v, v ) );
                    }
                bmp.Save( path, name.EndsWith( ".png" ) ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Bmp );
            }
            return path;
        }

        void Drop( params string[] files )
        {
            DataObject data = new DataObject( DataFormats.FileDrop, files );
            Ui.Call( form, "ImgToVol_DragDrop", form, new DragEventArgs( data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All ) );
        }

        string[] Load3( bool colour = false )
        {
            string[] files = { Image( "a.png", 0, colour ), Image( "b.bmp", 1, colour ), Image( "c.png", 2, colour ) };
            // Dropped as c, a, b, yet the list is expected in a, b, c order.
            Drop( files[2], files[0], files[1] );
            return files;
        }

        string Export( )
        {
            string fld = Path.Combine( dir, "vol.fld" );
            // Deleting the old output keeps a file left by an earlier export from passing the
            // checks.
            File.Delete( fld );
            C<SaveFileDialog>( "saveFldDlg" ).FileName = fld;
            Ui.Answer( Ui.Press( "Save" ), Ui.Reply( DialogResult.OK ) );
            Ui.Click( form, "OutVol_btn" );
            return fld;
        }

        /// <summary>
        /// Same formula as Image, so expected voxels can be computed without reading the bitmaps.
        /// </summary>
        static byte Gray( int k, int x, int y ) { return ( byte )( 20 * k + 4 * y + x + 1 ); }

        [Fact]
        public void Window_starts_with_three_columns_and_list_buttons_disabled( )
        {
            // The fixture form is closed so that Main's own window is the one inspected.
            form.Close( );
            string[] columns = null;
            bool[] enabled = null;
            Ui.Answer( f =>
            {
                columns = Ui.Get<ListView>( f, "listView" ).Columns.Cast<ColumnHeader>( ).Select( c => c.Text ).ToArray( );
                enabled = new[] { "Up_btn", "Down_btn", "Del_btn", "Clr_btn", "OutVol_btn", "OutCoord_check", "coord_table" }
                    .Select( n => Ui.Get<Control>( f, n ).Enabled ).ToArray( );
                f.Close( );
            } );
            Ui.Call( typeof( Program ), "Main", new object[0] );

            Assert.Equal( new[] { "Name", "Size", "Path" }, columns );
            Assert.All( enabled, Assert.False );
        }

        [Fact]
        public void Dropped_images_fill_the_list_and_unreadable_ones_are_left_out( )
        {
            string bad = Path.Combine( dir, "bad.jpg" );
            // A text file with a .jpg name must produce the converter error and add nothing to the
            // list.
            File.WriteAllText( bad, "not an image" );
            System.Collections.Generic.List<string> shown = Ui.Answer( Ui.Reply( DialogResult.OK ) );
            Drop( bad );
            Assert.Equal( new[] { Resources.ERROR_IMGCONV_TITLE + "|" + Resources.ERROR_IMGCONV_MSG }, shown );
            Assert.Empty( List.Items );

            string[] files = Load3( );
            Assert.Equal( new[] { "a.png|4x3|" + files[0], "b.bmp|4x3|" + files[1], "c.png|4x3|" + files[2] },
                List.Items.Cast<ListViewItem>( ).Select( i => i.Text + "|" + i.SubItems[1].Text + "|" + i.SubItems[2].Text ) );
            Assert.NotNull( C<PictureBox>( "picBox" ).Image );
            // Width x height x number of slices.
            Assert.Equal( "FLDsize: 4x3x3", C<Label>( "FLDsize_label" ).Text );
            // Minimums start at 0 and maximums at width-1 = 3, height-1 = 2 and slices-1 = 2.
            Assert.Equal( new[] { "0", "0", "0", "3", "2", "2" },
                new[] { "Xmin_text", "Ymin_text", "Zmin_text", "Xmax_text", "Ymax_text", "Zmax_text" }.Select( n => C<TextBox>( n ).Text ) );
            Assert.All( new[] { "Up_btn", "Down_btn", "Del_btn", "Clr_btn", "OutVol_btn", "OutCoord_check" }, n => Assert.True( C<Control>( n ).Enabled ) );
        }

        [Fact]
        public void Images_sharing_a_base_name_stay_apart_with_the_converter_in_a_folder_with_spaces( )
        {
            string conv = Path.Combine( Directory.CreateDirectory( Path.Combine( dir, "conv dir" ) ).FullName, "imgconv.exe" );
            File.Copy( Path.Combine( Ui.Out, "imgconv.exe" ), conv );
            Ui.Set( form, "imgconv_path", conv );
            Ui.Set( form, "newimgconv_path", conv );
            Directory.CreateDirectory( Path.Combine( dir, "sub" ) );
            // All three files share the base name "a", so any converted copies named from it alone
            // would overwrite each other.
            string[] files = { Image( "a.png", 0 ), Image( "a.bmp", 1 ), Image( Path.Combine( "sub", "a.png" ), 2 ) };
            System.Collections.Generic.List<string> shown = Ui.Answer( );
            Drop( files );

            Assert.Empty( shown );
            // k maps each row to the index of its source file. Row order is not checked, only that
            // each source appears once.
            int[] k = List.Items.Cast<ListViewItem>( ).Select( i => Array.IndexOf( files, i.SubItems[2].Text ) ).ToArray( );
            Assert.Equal( new[] { 0, 1, 2 }, k.OrderBy( j => j ) );
            for ( int i = 0; i < 3; i++ )
                using ( FileStream fs = File.OpenRead( List.Items[i].SubItems[3].Text ) )
                using ( Bitmap bmp = new Bitmap( fs ) )
                    Assert.Equal( Gray( k[i], 0, 0 ), bmp.GetPixel( 0, 0 ).R );
            Export( );
            byte[] val = File.ReadAllBytes( Path.Combine( dir, "vol_val.dat" ) );
            // Each slice has 12 voxels, so offsets 0, 12 and 24 hold the first voxel of each
            // slice. Without flip that voxel comes from image row y = 2.
            Assert.Equal( k.Select( j => Gray( j, 0, 2 ) ), new[] { 0, 12, 24 }.Select( o => val[o] ) );
        }

        string[] Names( ) { return List.Items.Cast<ListViewItem>( ).Select( i => i.Text ).ToArray( ); }

        void Select( params int[] indices )
        {
            // Clears first, so only the given rows end up selected.
            List.SelectedItems.Clear( );
            foreach ( int i in indices ) List.Items[i].Selected = true;
        }

        [Fact]
        public void Up_down_delete_and_clear_change_the_list( )
        {
            Load3( );
            Select( 1 );
            Ui.Click( form, "Up_btn" );
            // The second Up finds b already at the top and must change nothing; the two Downs
            // below likewise move a to the end.
            Ui.Click( form, "Up_btn" );
            Assert.Equal( new[] { "b.bmp", "a.png", "c.png" }, Names( ) );
            Select( 1 );
            Ui.Click( form, "Down_btn" );
            Ui.Click( form, "Down_btn" );
            Assert.Equal( new[] { "b.bmp", "c.png", "a.png" }, Names( ) );

            Select( 0 );
            string temp = List.Items[0].SubItems[3].Text;
            Ui.Answer( Ui.Reply( DialogResult.Yes ) );
            Ui.Click( form, "Del_btn" );
            Assert.Equal( new[] { "a.png", "c.png" }, Names( ) );
            // Deleting a row also removes its converted temp file.
            Assert.False( File.Exists( temp ) );
            Assert.Equal( "FLDsize: 4x3x2", C<Label>( "FLDsize_label" ).Text );

            Ui.Answer( Ui.Reply( DialogResult.Yes ) );
            Ui.Click( form, "Clr_btn" );
            Assert.Empty( List.Items );
            // OutCoord_check is left out here; only these buttons must be disabled again after
            // Clear.
            Assert.All( new[] { "Up_btn", "Down_btn", "Del_btn", "Clr_btn", "OutVol_btn" }, n => Assert.False( C<Control>( n ).Enabled ) );
        }

        // The voxels of slices a, b, c, rows from the bottom of the image unless flip_check is checked.
        static byte[] Voxels( bool flipChecked )
        {
            // Order is slice, then row, then x, which gives 36 bytes. Row r reads image row 2 - r
            // unless flipped, so the first byte is Gray(0, 0, 2) = 9.
            return Enumerable.Range( 0, 3 ).SelectMany( k => Enumerable.Range( 0, 3 ).SelectMany( r =>
                Enumerable.Range( 0, 4 ).Select( x => Gray( k, x, flipChecked ? r : 2 - r ) ) ) ).ToArray( );
        }

        [Fact]
        public void Export_in_separate_files_writes_header_values_and_coordinates( )
        {
            Load3( );
            C<CheckBox>( "OutCoord_check" ).Checked = true;
            string fld = Export( );

            string[] header = File.ReadAllLines( fld );
            // With only the gray component the label line keeps a trailing space.
            Assert.Equal( new[] { "dim1 = 4", "dim2 = 3", "dim3 = 3", "veclen = 1", "label = intensity " },
                header.Where( l => l.StartsWith( "dim" ) || l.StartsWith( "veclen" ) || l.StartsWith( "label" ) ) );
            // All three coordinates read vol_cod.dat as ASCII, skipping 2, 4 and 6 values.
            Assert.Equal( new[] { "variable 1 file=vol_val.dat filetype=binary skip=0 stride=1",
                "coord 1 file=vol_cod.dat filetype=ascii skip=2 stride=1",
                "coord 2 file=vol_cod.dat filetype=ascii skip=4 stride=1",
                "coord 3 file=vol_cod.dat filetype=ascii skip=6 stride=1" },
                header.Where( l => l.StartsWith( "variable" ) || l.StartsWith( "coord" ) ) );
            Assert.Equal( Voxels( false ), File.ReadAllBytes( Path.Combine( dir, "vol_val.dat" ) ) );
            // After two lines, the file holds the min and max of each axis in turn.
            Assert.Equal( new[] { "0", "3", "0", "2", "0", "2" }, File.ReadAllLines( Path.Combine( dir, "vol_cod.dat" ) ).Skip( 2 ) );

            C<CheckBox>( "flip_check" ).Checked = true;
            Export( );
            Assert.Equal( Voxels( true ), File.ReadAllBytes( Path.Combine( dir, "vol_val.dat" ) ) );
        }

        [Fact]
        public void Export_in_one_file_appends_voxels_and_coordinates_to_the_header( )
        {
            Load3( );
            C<RadioButton>( "onefile_rBtn" ).Checked = true;
            C<CheckBox>( "OutCoord_check" ).Checked = true;
            byte[] all = File.ReadAllBytes( Export( ) );

            string text = Encoding.ASCII.GetString( all );
            // The voxel data begins right after the two form feeds that end the header.
            int data = text.IndexOf( "\f\f" ) + 2;
            Assert.Contains( "veclen = 1\r\n", text.Substring( 0, data ) );
            Assert.Equal( Voxels( false ), all.Skip( data ).Take( 36 ) );
            // The six coordinates follow the 36 voxel bytes as 4-byte floats, and nothing comes
            // after them.
            Assert.Equal( new float[] { 0, 3, 0, 2, 0, 2 },
                Enumerable.Range( 0, 6 ).Select( i => BitConverter.ToSingle( all, data + 36 + 4 * i ) ) );
            Assert.Equal( data + 36 + 24, all.Length );
        }

        [Fact]
        public void Colour_components_follow_intensity_in_each_voxel( )
        {
            Load3( true );
            foreach ( string c in new[] { "Red_check", "Green_check", "Blue_check" } ) C<CheckBox>( c ).Checked = true;
            string fld = Export( );

            Assert.Contains( "label = intensity red green blue", File.ReadAllText( fld ) );
            byte[] val = File.ReadAllBytes( Path.Combine( dir, "vol_val.dat" ) );
            // 3 slices × 12 pixels × 4 components (intensity, red, green, blue).
            Assert.Equal( 3 * 12 * 4, val.Length );
            // The first voxel is the bottom-left pixel of slice a: value 9.
            int r = 9, g = 109, b = 191;
            // Intensity is (77·9 + 150·109 + 29·191) >> 8 = 22582 >> 8 = 88, followed by the raw
            // red, green and blue.
            Assert.Equal( new[] { ( byte )( ( 77 * r + 150 * g + 29 * b ) >> 8 ), ( byte )r, ( byte )g, ( byte )b }, val.Take( 4 ) );
        }

        [DllImport( "libc" )] static extern int dup( int fd );
        [DllImport( "libc" )] static extern int dup2( int fd, int fd2 );
        [DllImport( "libc" )] static extern int open( string path, int flags, int mode );
        [DllImport( "libc" )] static extern int close( int fd );

        [Fact]
        public void Help_starts_the_viewer_on_the_topic_and_closing_deletes_the_temp_folder( )
        {
            string log = Path.Combine( dir, "hh.txt" );
            // Keeps a copy of descriptor 1 so that standard output can be restored in finally.
            int stdout = dup( 1 );
            int fd = open( log, 0x241, 420 );
            // While the help button runs, anything written to descriptor 1, including by a child
            // process that inherits it, goes to the log.
            dup2( fd, 1 );
            // Descriptor 1 now refers to the log, so the extra descriptor is no longer needed.
            close( fd );
            try
            {
                Ui.Click( form, "qHelp_btn" );
                // Polls up to about ten seconds until something has been written.
                for ( int i = 0; i < 100 && new FileInfo( log ).Length == 0; i++ ) System.Threading.Thread.Sleep( 100 );
            }
            finally
            {
                dup2( stdout, 1 );
                close( stdout );
            }
            string printed = File.ReadAllText( log ).Trim( );
            Assert.StartsWith( Path.GetDirectoryName( typeof( ImgToVol ).Assembly.Location ), printed );
            // The argument is the help file next to the ImgToVol assembly with this topic
            // appended.
            Assert.EndsWith( ".chm::/_RESOURCE/c15_imagetovol.htm", printed );

            string temp = Ui.Get<string>( form, "Temp_path" );
            Assert.True( Directory.Exists( temp ) );
            form.Close( );
            // Closing the form removes its temp folder.
            Assert.False( Directory.Exists( temp ) );
        }

        [Fact]
        public void Column_click_sorts_by_that_column( )
        {
            List.Items.Add( new ListViewItem( new[] { "a", "1", "z" } ) );
            List.Items.Add( new ListViewItem( new[] { "b", "2", "y" } ) );
            // Sorting on column 2, where "y" comes before "z", puts b first.
            Ui.Call( form, "listView_ColumnClick", List, new ColumnClickEventArgs( 2 ) );
            Assert.Equal( new[] { "b", "a" }, List.Items.Cast<ListViewItem>( ).Select( i => i.Text ) );
        }

        [Theory]
        [InlineData( "Xmin_text", "5", "5" )]
        [InlineData( "Xmin_text", "9", "0" )]
        [InlineData( "Ymin_text", "x", "0" )]
        [InlineData( "Zmax_text", "-1", "9" )]
        [InlineData( "Zmax_text", "7.5", "7.5" )]
        public void Coordinate_box_keeps_a_good_value_and_puts_back_a_bad_one( string box, string text, string kept )
        {
            // The maximums are fixed at 9 so that every case has known bounds.
            Ui.Set( form, "coord_max", new float[] { 9, 9, 9 } );
            TextBox tb = C<TextBox>( box );
            tb.Text = text;
            Ui.Call( form, box + "_Leave", tb, EventArgs.Empty );
            Assert.Equal( kept, tb.Text );
            string[] axes = { "X", "Y", "Z" };
            int i = Array.FindIndex( axes, a => box.StartsWith( a ) );
            // The field array for min or max, indexed by the axis letter at the start of the box
            // name, must hold the kept value.
            Assert.Equal( float.Parse( kept ), Ui.Get<float[]>( form, box.Contains( "max" ) ? "coord_max" : "coord_min" )[i] );
        }

        [Fact]
        public void Last_output_component_stays_checked_and_label_follows_checks( )
        {
            C<CheckBox>( "Gray_check" ).Checked = false;
            // Unchecking the only checked component is undone, so at least one component always
            // stays on.
            Assert.True( C<CheckBox>( "Gray_check" ).Checked );
            Assert.Equal( 1, Ui.Get<int>( form, "veclen" ) );
            Assert.Equal( "○－－－", C<Label>( "veclen_label" ).Text );

            C<CheckBox>( "Blue_check" ).Checked = true;
            C<CheckBox>( "Gray_check" ).Checked = false;
            Assert.Equal( 1, Ui.Get<int>( form, "veclen" ) );
            // With Blue checked, Gray can be unchecked. veclen stays 1 and the mark moves to the
            // fourth place.
            Assert.Equal( "－－－○", C<Label>( "veclen_label" ).Text );
        }
    }
}
