/*
 * Shows a fixed-border About box with no control box, so clicking OK, which calls Close, is how it
 * is dismissed.
 */
using System;
using System.Windows.Forms;

namespace DorveTro
{
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();

        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
