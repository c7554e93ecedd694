/*
 * Implements a modal dialog for editing a single file path. Params.Path_string_old is the
 * reference value. An edited path is accepted only if that file exists: it is then stored in
 * Params.Path_string_new, a replacement warning is shown, and the dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace DorveTro
{
    public partial class PathEdit_1 : Form
    {
        public PathEdit_1( )
        {
            InitializeComponent( );
        }

        private void Cancel_btn_Click( object sender, EventArgs e )
        {
            // Cancel leaves Params.Path_string_new untouched, so the caller can check DialogResult
            // to know nothing was accepted.
            DialogResult = DialogResult.Cancel;
            Close( );
        }

        private void OK_btn_Click( object sender, EventArgs e )
        {
            // Unchanged text skips both the existence check and the replacement notice.
            if ( this.path_tBox.Text != Params.Path_string_old )
            {
                //パス文字列が編集された時の場合の変数処理


                if ( System.IO.File.Exists( this.path_tBox.Text ) )
                {
                    // The existence check uses the raw text, but the value stored goes through
                    // path_backslash_adder.
                    Params.Path_string_new = Funcs.Path_replacer.path_backslash_adder( this.path_tBox.Text );
                    string str = Params.Path_string_old + System.Environment.NewLine + Properties.Resources.STR_WO + System.Environment.NewLine +
                    Params.Path_string_new + System.Environment.NewLine + Properties.Resources.STR_REPLACE_NOTICE_MES;
                    System.Windows.Forms.MessageBox.Show( str, Properties.Resources.STR_REPLACE_NOTICE_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close( );
                }
                else
                {
                    // On a missing file, the dialog stays open with the text intact so the user
                    // can correct it.
                    string str = path_tBox.Text + System.Environment.NewLine + Properties.Resources.FILE_NOT_FOUND_MES;
                    System.Windows.Forms.MessageBox.Show( str, Properties.Resources.FILE_NOT_FOUND,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error );
                }
            }
            else
            {
                // Closes without setting DialogResult or Params.Path_string_new.
                this.Close( );
            }
        }
    }
}
