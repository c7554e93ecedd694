/*
 * Asks only for a title and a comment, with no file fields, and passes them back through
 * Params.AddAppl_title and Params.AddAppl_comment. Add_btn_Click sets DialogResult to OK only when
 * both are filled. Other Params values are not touched here.
 */
using System;
using System.Windows.Forms;

namespace DorveTro
{
    public partial class Recent2AppDialog : Form
    {
        public Recent2AppDialog()
        {
            InitializeComponent();
            Title_tBox.Text = String.Empty;
            comment_tBox.Text = String.Empty;
        }

        private void Add_btn_Click(object sender, EventArgs e)
        {
            // Both fields are required, checked by exact comparison with String.Empty, so spaces
            // alone count as filled.
            if ((Title_tBox.Text != String.Empty) &&
                (comment_tBox.Text != String.Empty))
            
            {
                Params.AddAppl_title = Title_tBox.Text;
                Params.AddAppl_comment = comment_tBox.Text;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                // On failure only a warning is shown; Params is left unchanged and the dialog
                // stays open.
                string mes = Properties.Resources.ERROR_RECENT2APP;
                string title = Properties.Resources.ERROR_ADD_APPL_TITLE;
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Warning;
                MessageBox.Show(mes, title, button, icon);
                return;
            }
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            // Cancel is set explicitly so the caller cannot mistake this close for an add.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
    }
}
