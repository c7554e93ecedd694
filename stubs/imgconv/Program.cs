// Replacement for imgconv.exe and newiconv.exe, the image converters that ImgToVol runs.
// imgconv "input" "output.bmp" writes a BMP; imgconv "input" AVS:"output.x" writes an AVS image:
// width and height as 4-byte big-endian integers, then alpha, red, green, blue for each pixel,
// rows from the top. An input that can't be read gives exit code 1 and no output file.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace imgconv
{
    static class Program
    {
        static int Main( string[] args )
        {
            if ( args.Length != 2 )
            {
                Console.Error.WriteLine( "usage: imgconv input [AVS:]output" );
                return 2;
            }

            Bitmap bmp;
            try
            {
                using ( FileStream fs = new FileStream( args[0], FileMode.Open, FileAccess.Read ) )
                {
                    bmp = new Bitmap( Image.FromStream( fs ) );
                }
            }
            catch ( Exception e )
            {
                Console.Error.WriteLine( args[0] + ": " + e.Message );
                return 1;
            }

            if ( !args[1].StartsWith( "AVS:" ) )
            {
                bmp.Save( args[1], ImageFormat.Bmp );
                return 0;
            }
            using ( FileStream fs = new FileStream( args[1].Substring( 4 ), FileMode.Create, FileAccess.Write ) )
            {
                byte[] pxl = new byte[4];
                Write_BigEndian( fs, bmp.Width );
                Write_BigEndian( fs, bmp.Height );
                for ( int y = 0; y < bmp.Height; y++ )
                {
                    for ( int x = 0; x < bmp.Width; x++ )
                    {
                        Color c = bmp.GetPixel( x, y );
                        pxl[0] = c.A;
                        pxl[1] = c.R;
                        pxl[2] = c.G;
                        pxl[3] = c.B;
                        fs.Write( pxl, 0, 4 );
                    }
                }
            }
            return 0;
        }

        static void Write_BigEndian( Stream s, int value )
        {
            s.Write( new byte[] { ( byte )( value >> 24 ), ( byte )( value >> 16 ), ( byte )( value >> 8 ), ( byte )value }, 0, 4 );
        }
    }
}
