// Stand-in for the visualization host program that DorveTro starts (Params.mavsexe_path).
// host --install: writes HKLM\SOFTWARE\DorveTro DIR = this stand-in's folder (the folder above BIN),
// the host installer's part.
// host <data file>: prints the file and puts it first among the recent files,
// HKCU\Software\DorveTro\Recent File1, File2, ..., as the host does when it opens a file.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace host
{
    static class Program
    {
        static int Main( string[] args )
        {
            if ( args.Length != 1 )
            {
                Console.Error.WriteLine( "usage: host --install | host datafile" );
                return 2;
            }

            if ( args[0] == "--install" )
            {
                String dir = Path.GetDirectoryName( Path.GetDirectoryName( Path.GetFullPath( typeof( Program ).Assembly.Location ) ) );
                using ( RegistryKey rk = Registry.LocalMachine.CreateSubKey( "SOFTWARE\\DorveTro" ) )
                {
                    rk.SetValue( "DIR", dir );
                }
                Console.WriteLine( "DIR = " + dir );
                return 0;
            }

            Console.WriteLine( "open " + args[0] );
            using ( RegistryKey rk = Registry.CurrentUser.CreateSubKey( "Software\\DorveTro\\Recent" ) )
            {
                List<String> files = new List<String> { args[0] };
                for ( int n = 1; rk.GetValue( "File" + n ) != null; n++ )
                {
                    String file = ( String )rk.GetValue( "File" + n );
                    if ( file != args[0] )
                    {
                        files.Add( file );
                    }
                }
                for ( int n = 0; n < files.Count; n++ )
                {
                    rk.SetValue( "File" + ( n + 1 ), files[n] );
                }
            }
            return 0;
        }
    }
}
