namespace DorveTro
{
    partial class AddAppDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddAppDialog));
            this.Vfilename_label = new System.Windows.Forms.Label();
            this.Vfilename_tBox = new System.Windows.Forms.TextBox();
            this.Vfile_ref_btn = new System.Windows.Forms.Button();
            this.thum_ref_btn = new System.Windows.Forms.Button();
            this.thumb_tBox = new System.Windows.Forms.TextBox();
            this.thumb_label = new System.Windows.Forms.Label();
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
            // Vfilename_label
            // 
            resources.ApplyResources(this.Vfilename_label, "Vfilename_label");
            this.Vfilename_label.Name = "Vfilename_label";
            // 
            // Vfilename_tBox
            // 
            resources.ApplyResources(this.Vfilename_tBox, "Vfilename_tBox");
            this.Vfilename_tBox.BackColor = System.Drawing.SystemColors.Control;
            this.Vfilename_tBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Vfilename_tBox.Name = "Vfilename_tBox";
            this.Vfilename_tBox.ReadOnly = true;
            this.Vfilename_tBox.TabStop = false;
            // 
            // Vfile_ref_btn
            // 
            resources.ApplyResources(this.Vfile_ref_btn, "Vfile_ref_btn");
            this.Vfile_ref_btn.Name = "Vfile_ref_btn";
            this.Vfile_ref_btn.UseVisualStyleBackColor = true;
            this.Vfile_ref_btn.Click += new System.EventHandler(this.Vfile_ref_btn_Click);
            // 
            // thum_ref_btn
            // 
            resources.ApplyResources(this.thum_ref_btn, "thum_ref_btn");
            this.thum_ref_btn.Name = "thum_ref_btn";
            this.thum_ref_btn.UseVisualStyleBackColor = true;
            this.thum_ref_btn.Click += new System.EventHandler(this.thum_ref_btn_Click);
            // 
            // thumb_tBox
            // 
            resources.ApplyResources(this.thumb_tBox, "thumb_tBox");
            this.thumb_tBox.BackColor = System.Drawing.SystemColors.Control;
            this.thumb_tBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thumb_tBox.Name = "thumb_tBox";
            this.thumb_tBox.ReadOnly = true;
            this.thumb_tBox.TabStop = false;
            // 
            // thumb_label
            // 
            resources.ApplyResources(this.thumb_label, "thumb_label");
            this.thumb_label.Name = "thumb_label";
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
            // AddAppDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.Add_btn);
            this.Controls.Add(this.comment_tBox);
            this.Controls.Add(this.comment_label);
            this.Controls.Add(this.Title_tBox);
            this.Controls.Add(this.title_label);
            this.Controls.Add(this.thum_ref_btn);
            this.Controls.Add(this.thumb_tBox);
            this.Controls.Add(this.thumb_label);
            this.Controls.Add(this.Vfile_ref_btn);
            this.Controls.Add(this.Vfilename_tBox);
            this.Controls.Add(this.Vfilename_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddAppDialog";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label Vfilename_label;
        private System.Windows.Forms.TextBox Vfilename_tBox;
        private System.Windows.Forms.Button Vfile_ref_btn;
        private System.Windows.Forms.Button thum_ref_btn;
        private System.Windows.Forms.TextBox thumb_tBox;
        private System.Windows.Forms.Label thumb_label;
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
