/*
 * Collects a video file path, an optional thumbnail path, a title and a comment, and hands them
 * back through static Params properties instead of return values. The two path boxes are
 * read-only, so they are filled only by the browse buttons. Add_btn_Click checks the fields,
 * writes Params, then sets DialogResult to OK. Params therefore holds this dialog's values only
 * when it ends with OK.
 */
using System;
using System.Windows.Forms;

namespace DorveTro
{
    public partial class AddAppDialog : Form
    {
        public AddAppDialog()
        {
            InitializeComponent();
            // All four boxes start empty because the Add checks below treat String.Empty as not
            // filled in.
            Vfilename_tBox.Text = String.Empty;
            thumb_tBox.Text = String.Empty;
            Title_tBox.Text = String.Empty;
            comment_tBox.Text = String.Empty;
        }

        private void Add_btn_Click(object sender, EventArgs e)
        {
            // Video path, title and comment are required. The test is an exact comparison with
            // String.Empty, so a title of only spaces still passes.
            if ((Vfilename_tBox.Text != String.Empty) &&
                (Title_tBox.Text != String.Empty) &&
                (comment_tBox.Text != String.Empty))
            
            {
                //サムネイル画像ファイル名の指定がなくても、登録処理は続行する。
                //指定がない場合は、ファイルアイコンが画像になる。
                if (thumb_tBox.Text == String.Empty)
                {
                    // With no thumbnail the user must confirm. Choosing Cancel stores nothing and
                    // leaves this dialog open for editing.
                    string mes = Properties.Resources.ERROR_ADD_IMAGE;
                    string title = Properties.Resources.ERROR_ADD_IMAGE_TITLE;
                    MessageBoxButtons button = MessageBoxButtons.OKCancel;
                    MessageBoxIcon icon = MessageBoxIcon.Warning;
                    DialogResult result = MessageBox.Show(mes, title, button, icon);
                    if (result == DialogResult.OK)
                    {
                        Params.AddAppl_vfile_path = Vfilename_tBox.Text;
                        // The empty image path is written explicitly rather than left alone, so
                        // Params keeps no thumbnail path from an earlier add.
                        Params.AddAppl_imgfile_path = String.Empty;
                        Params.AddAppl_title = Title_tBox.Text;
                        Params.AddAppl_comment = comment_tBox.Text;
                        // Setting DialogResult on a form shown with ShowDialog closes it and
                        // returns OK to the caller.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
                else
                {
                    Params.AddAppl_vfile_path = Vfilename_tBox.Text;
                    Params.AddAppl_imgfile_path = thumb_tBox.Text;
                    Params.AddAppl_title = Title_tBox.Text;
                    Params.AddAppl_comment = comment_tBox.Text;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            
            }
            else
            {
                // A missing required field only triggers a warning. Params is not touched and the
                // dialog stays open.
                string mes = Properties.Resources.ERROR_ADD_APPL;
                string title = Properties.Resources.ERROR_ADD_APPL_TITLE;
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Warning;
                MessageBox.Show(mes, title, button, icon);
                return;
            }
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Both browse handlers copy the chosen file name only on OK, so cancelling a file dialog
        /// keeps the previous path.
        /// </summary>
        private void Vfile_ref_btn_Click(object sender, EventArgs e)
        {
            if(open_vFileDlg.ShowDialog()== System.Windows.Forms.DialogResult.OK)
            {
                Vfilename_tBox.Text = open_vFileDlg.FileName;
            }
        }

        private void thum_ref_btn_Click(object sender, EventArgs e)
        {
            if (open_imgFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                thumb_tBox.Text = open_imgFileDlg.FileName;
            }
        }
    }
}
