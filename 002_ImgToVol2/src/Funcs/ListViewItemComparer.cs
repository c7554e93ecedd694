/*
 * Orders ListView rows by the text of one column, as an IComparer that a ListView can use to sort
 * its items.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ImgToVol2.Funcs
{
    // ListViewの項目を指定カラムの文字列で昇順に並べる
    public class ListViewItemComparer : IComparer
    {
        // 比較方法
        public enum ComparerMode
        {
            String
        };

        // 並べ替えるカラム
        public Int32 Column { get; set; }

        // カラムごとの比較方法(指定のないカラムはString)
        public ComparerMode[] ColumnModes { get; set; }

        public Int32 Compare(Object x, Object y)
        {
            ListViewItem itemx = (ListViewItem)x;
            ListViewItem itemy = (ListViewItem)y;
            // String.Compare is culture-sensitive; Column must be a valid subitem index for both
            // rows, and column 0 is the item's own text.
            return String.Compare(itemx.SubItems[Column].Text, itemy.SubItems[Column].Text);
        }
    }
}
