/*
 * Collects an old path and a new path for a replacement, normalises both, and returns
 * DialogResult.OK only after they pass a chain of checks and a final confirmation. The two text
 * boxes are protected internal, so code in the same assembly can read the cleaned paths after the
 * dialog closes. The folder buttons fill the boxes from one shared FolderBrowserDialog. The
 * new-path TextChanged handler keeps OK disabled while that box is empty.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using DorveTro.Funcs;

namespace DorveTro
{
    public partial class Allpath_ReplaceDialog : Form
    {
        public Allpath_ReplaceDialog()
        {
            InitializeComponent();
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            //絶対パスの操作なので、後ろにHおよびVスラッシュは付けない。
            string newoldPath = Path_replacer.path_backslash_adder(oldPath_tBox.Text).TrimEnd('\\');
            // Each path goes through Path_replacer.path_backslash_adder, then TrimEnd('\\') strips
            // every trailing backslash. For example, C:\Data\ ends up as C:\Data.
            string newnewPath = Path_replacer.path_backslash_adder(newPath_tBox.Text).TrimEnd('\\');
            // The normalised text is written back first, so the checks below and any reader of the
            // boxes see the same form.
            oldPath_tBox.Text = newoldPath;
            newPath_tBox.Text = newnewPath;
            //置換対象パスは絶対パス想定である。
            //ただし、以下の場合は相対パスもOKである。
            //$XP_PATH<0>下のファイルをパス置換指定した場合
            //置換前後のパスが同じであれば、止める。
            if (oldPath_tBox.Text == newPath_tBox.Text)
            {
                // Identical paths would make the replacement a no-op, so the click ends silently
                // with the dialog still open.
                return;
            }
            //絶対パスでない置換があれば注意する。ただし、$XP_PATH<0>を含む置換はOK。
            if ((newoldPath.Contains("$XP_PATH<0>") == false) &&
                (Path.IsPathRooted(newoldPath) == false))
            {
                // The old path must be rooted unless it contains the $XP_PATH<0> token, which is
                // what lets a relative path under that token through.
                string title = Properties.Resources.NO_ABSOLUTE_PATH_TITLE;
                string mes = Properties.Resources.NO_ABSOLUTE_PATH_MES;
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Error;
                System.Windows.Forms.MessageBox.Show(mes, title, button, icon);
                return;
            }
            //置換後に絶対パスでないパスへの置換があれば注意する
            if ((Path.IsPathRooted(newPath_tBox.Text) == false))
            {
                // The new path gets no such exception and must always be rooted.
                string title = Properties.Resources.NO_ABSOLUTE_PATH_TITLE;
                string mes = Properties.Resources.NO_ABSOLUTE_PATH_MES;
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Error;
                System.Windows.Forms.MessageBox.Show(mes, title, button, icon);
                return;
            }

            //putativeな置換後のパスが実在しないと注意する。
            if ((File.Exists(newPath_tBox.Text) == false) &&
                (Directory.Exists(newPath_tBox.Text) == false))
            {
                // The new path must already exist as a file or a directory. The message starts
                // with the path so the user sees which one was not found.
                string title = Properties.Resources.NO_FILE_DIR_TITLE;
                string mes = newPath_tBox.Text + Environment.NewLine + Properties.Resources.NO_FILE_DIR_MES;
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.Error;
                System.Windows.Forms.MessageBox.Show(mes, title, button, icon);
                return;
            }
            else
            //実在する場合は、念の為、確認を入れる
            {
                // Only at the last step is the user asked to confirm, with the old path, the
                // STR_WO text, the new path and the warning shown together.
                string title = Properties.Resources.TOTAL_PATH_REPLACE_TITLE;
                string mes = oldPath_tBox.Text + Environment.NewLine +
                    Properties.Resources.STR_WO + Environment.NewLine +
                    newPath_tBox.Text + Environment.NewLine +
                    Properties.Resources.TOTAL_PATH_REPLACE_MES;
                MessageBoxButtons button = MessageBoxButtons.OKCancel;
                MessageBoxIcon icon = MessageBoxIcon.Warning;
                // Cancelling this confirmation does nothing further, leaving the edited paths in
                // place for another try.
                if (MessageBox.Show(mes, title, button, icon) == DialogResult.OK)
                {
                    // DialogResult is set to OK before Close so the caller can tell a confirmed
                    // replacement from a plain close.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        private void Cancel_btn_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK, so this exit is never reported as a
            // confirmed replacement.
            this.Close();
        }

        private void oldDir_btn_Click(object sender, EventArgs e)
        {
           
            // Both folder buttons share folderBrowserDialog1, so the last SelectedPath carries
            // over to the next browse.
            if(folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                oldPath_tBox.Text = Path_replacer.path_backslash_adder(folderBrowserDialog1.SelectedPath);
            }
        }

        private void newDir_btn_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                newPath_tBox.Text = Path_replacer.path_backslash_adder(folderBrowserDialog1.SelectedPath);
            }
        }

        private void newPath_tBox_TextChanged(object sender, EventArgs e)
        {
                // OK stays disabled while the new path is empty. Text of only spaces still enables
                // it.
                if(newPath_tBox.Text == String.Empty)
                {
                    OK_btn.Enabled = false;
                }
                else
                {
                    OK_btn.Enabled = true;
                }
        }
    }
}
