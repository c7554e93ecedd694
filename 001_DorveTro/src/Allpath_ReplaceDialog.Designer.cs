namespace DorveTro
{
    partial class Allpath_ReplaceDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Allpath_ReplaceDialog));
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.OK_btn = new System.Windows.Forms.Button();
            this.oldPath_tBox = new System.Windows.Forms.TextBox();
            this.oldPath_label = new System.Windows.Forms.Label();
            this.newPath_label = new System.Windows.Forms.Label();
            this.newPath_tBox = new System.Windows.Forms.TextBox();
            this.detail_label = new System.Windows.Forms.Label();
            this.title_label = new System.Windows.Forms.Label();
            this.oldDir_btn = new System.Windows.Forms.Button();
            this.newDir_btn = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // Cancel_btn
            // 
            resources.ApplyResources(this.Cancel_btn, "Cancel_btn");
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // OK_btn
            // 
            resources.ApplyResources(this.OK_btn, "OK_btn");
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.UseVisualStyleBackColor = true;
            this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
            // 
            // oldPath_tBox
            // 
            this.oldPath_tBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.oldPath_tBox, "oldPath_tBox");
            this.oldPath_tBox.Name = "oldPath_tBox";
            // 
            // oldPath_label
            // 
            resources.ApplyResources(this.oldPath_label, "oldPath_label");
            this.oldPath_label.Name = "oldPath_label";
            // 
            // newPath_label
            // 
            resources.ApplyResources(this.newPath_label, "newPath_label");
            this.newPath_label.Name = "newPath_label";
            // 
            // newPath_tBox
            // 
            this.newPath_tBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.newPath_tBox, "newPath_tBox");
            this.newPath_tBox.Name = "newPath_tBox";
            this.newPath_tBox.TextChanged += new System.EventHandler(this.newPath_tBox_TextChanged);
            // 
            // detail_label
            // 
            resources.ApplyResources(this.detail_label, "detail_label");
            this.detail_label.Name = "detail_label";
            // 
            // title_label
            // 
            resources.ApplyResources(this.title_label, "title_label");
            this.title_label.Name = "title_label";
            // 
            // oldDir_btn
            // 
            resources.ApplyResources(this.oldDir_btn, "oldDir_btn");
            this.oldDir_btn.Name = "oldDir_btn";
            this.oldDir_btn.UseVisualStyleBackColor = true;
            this.oldDir_btn.Click += new System.EventHandler(this.oldDir_btn_Click);
            // 
            // newDir_btn
            // 
            resources.ApplyResources(this.newDir_btn, "newDir_btn");
            this.newDir_btn.Name = "newDir_btn";
            this.newDir_btn.UseVisualStyleBackColor = true;
            this.newDir_btn.Click += new System.EventHandler(this.newDir_btn_Click);
            // 
            // Allpath_ReplaceDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.newDir_btn);
            this.Controls.Add(this.oldDir_btn);
            this.Controls.Add(this.title_label);
            this.Controls.Add(this.detail_label);
            this.Controls.Add(this.newPath_label);
            this.Controls.Add(this.newPath_tBox);
            this.Controls.Add(this.oldPath_label);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.OK_btn);
            this.Controls.Add(this.oldPath_tBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Allpath_ReplaceDialog";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button Cancel_btn;
        private System.Windows.Forms.Button OK_btn;
        protected internal System.Windows.Forms.TextBox oldPath_tBox;
        private System.Windows.Forms.Label oldPath_label;
        private System.Windows.Forms.Label newPath_label;
        protected internal System.Windows.Forms.TextBox newPath_tBox;
        private System.Windows.Forms.Label detail_label;
        private System.Windows.Forms.Label title_label;
        private System.Windows.Forms.Button oldDir_btn;
        private System.Windows.Forms.Button newDir_btn;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
