namespace DorveTro
{
    partial class Recent2AppDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recent2AppDialog));
            this.Title_tBox = new System.Windows.Forms.TextBox();
            this.title_label = new System.Windows.Forms.Label();
            this.comment_tBox = new System.Windows.Forms.TextBox();
            this.comment_label = new System.Windows.Forms.Label();
            this.Add_btn = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.open_vFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.open_imgFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // Title_tBox
            // 
            resources.ApplyResources(this.Title_tBox, "Title_tBox");
            this.Title_tBox.BackColor = System.Drawing.Color.White;
            this.Title_tBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Title_tBox.Name = "Title_tBox";
            // 
            // title_label
            // 
            resources.ApplyResources(this.title_label, "title_label");
            this.title_label.Name = "title_label";
            // 
            // comment_tBox
            // 
            resources.ApplyResources(this.comment_tBox, "comment_tBox");
            this.comment_tBox.BackColor = System.Drawing.Color.White;
            this.comment_tBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.comment_tBox.Name = "comment_tBox";
            // 
            // comment_label
            // 
            resources.ApplyResources(this.comment_label, "comment_label");
            this.comment_label.Name = "comment_label";
            // 
            // Add_btn
            // 
            resources.ApplyResources(this.Add_btn, "Add_btn");
            this.Add_btn.Name = "Add_btn";
            this.Add_btn.UseVisualStyleBackColor = true;
            this.Add_btn.Click += new System.EventHandler(this.Add_btn_Click);
            // 
            // Cancel_btn
            // 
            resources.ApplyResources(this.Cancel_btn, "Cancel_btn");
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // open_vFileDlg
            // 
            resources.ApplyResources(this.open_vFileDlg, "open_vFileDlg");
            // 
            // open_imgFileDlg
            // 
            resources.ApplyResources(this.open_imgFileDlg, "open_imgFileDlg");
            // 
            // Recent2AppDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.Add_btn);
            this.Controls.Add(this.comment_tBox);
            this.Controls.Add(this.comment_label);
            this.Controls.Add(this.Title_tBox);
            this.Controls.Add(this.title_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Recent2AppDialog";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox Title_tBox;
        private System.Windows.Forms.Label title_label;
        private System.Windows.Forms.TextBox comment_tBox;
        private System.Windows.Forms.Label comment_label;
        private System.Windows.Forms.Button Add_btn;
        private System.Windows.Forms.Button Cancel_btn;
        private System.Windows.Forms.OpenFileDialog open_vFileDlg;
        private System.Windows.Forms.OpenFileDialog open_imgFileDlg;
    }
}
