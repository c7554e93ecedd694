/*
 * Converts a path to the doubled-backslash form written in v files.
 */
using System;

namespace DorveTro.Funcs
{
    public static class Path_replacer
    {
        // vファイル内の表記に合わせて「\」を「\\」にする(すでに「\\」のものはそのまま)
        public static String path_backslash_adder( String path )
        {
            // Collapsing first keeps doubled ones from growing: C:\data and C:\\data both become
            // C:\\data.
            return path.Replace( "\\\\", "\\" ).Replace( "\\", "\\\\" );
        }
    }
}
