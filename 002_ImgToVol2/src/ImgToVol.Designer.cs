namespace ImgToVol2
{
    partial class ImgToVol
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImgToVol));
            this.outParam_grp = new System.Windows.Forms.GroupBox();
            this.veclen_label = new System.Windows.Forms.Label();
            this.RGB_label = new System.Windows.Forms.Label();
            this.flip_check = new System.Windows.Forms.CheckBox();
            this.Blue_check = new System.Windows.Forms.CheckBox();
            this.Green_check = new System.Windows.Forms.CheckBox();
            this.Red_check = new System.Windows.Forms.CheckBox();
            this.Gray_check = new System.Windows.Forms.CheckBox();
            this.SelectImg_btn = new System.Windows.Forms.Button();
            this.openImgDlg = new System.Windows.Forms.OpenFileDialog();
            this.listView = new System.Windows.Forms.ListView();
            this.Coord_group = new System.Windows.Forms.GroupBox();
            this.coord_table = new System.Windows.Forms.TableLayoutPanel();
            this.Z_label = new System.Windows.Forms.Label();
            this.Y_label = new System.Windows.Forms.Label();
            this.X_label = new System.Windows.Forms.Label();
            this.min_label = new System.Windows.Forms.Label();
            this.max_label = new System.Windows.Forms.Label();
            this.Xmin_text = new System.Windows.Forms.TextBox();
            this.Ymin_text = new System.Windows.Forms.TextBox();
            this.Zmin_text = new System.Windows.Forms.TextBox();
            this.Xmax_text = new System.Windows.Forms.TextBox();
            this.Ymax_text = new System.Windows.Forms.TextBox();
            this.Zmax_text = new System.Windows.Forms.TextBox();
            this.OutCoord_check = new System.Windows.Forms.CheckBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.OutVol_btn = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Up_btn = new System.Windows.Forms.Button();
            this.Down_btn = new System.Windows.Forms.Button();
            this.Del_btn = new System.Windows.Forms.Button();
            this.Clr_btn = new System.Windows.Forms.Button();
            this.qHelp_btn = new System.Windows.Forms.Button();
            this.Exit_btn = new System.Windows.Forms.Button();
            this.Top_label = new System.Windows.Forms.Label();
            this.format_grp = new System.Windows.Forms.GroupBox();
            this.onefile_rBtn = new System.Windows.Forms.RadioButton();
            this.multifile_rBtn = new System.Windows.Forms.RadioButton();
            this.copyright_label = new System.Windows.Forms.Label();
            this.move_label = new System.Windows.Forms.Label();
            this.del_label = new System.Windows.Forms.Label();
            this.FLDsize_label = new System.Windows.Forms.Label();
            this.saveFldDlg = new System.Windows.Forms.SaveFileDialog();
            this.outParam_grp.SuspendLayout();
            this.Coord_group.SuspendLayout();
            this.coord_table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.format_grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // outParam_grp
            // 
            resources.ApplyResources(this.outParam_grp, "outParam_grp");
            this.outParam_grp.Controls.Add(this.veclen_label);
            this.outParam_grp.Controls.Add(this.RGB_label);
            this.outParam_grp.Controls.Add(this.flip_check);
            this.outParam_grp.Controls.Add(this.Blue_check);
            this.outParam_grp.Controls.Add(this.Green_check);
            this.outParam_grp.Controls.Add(this.Red_check);
            this.outParam_grp.Controls.Add(this.Gray_check);
            this.outParam_grp.Name = "outParam_grp";
            this.outParam_grp.TabStop = false;
            this.toolTip1.SetToolTip(this.outParam_grp, resources.GetString("outParam_grp.ToolTip"));
            // 
            // veclen_label
            // 
            resources.ApplyResources(this.veclen_label, "veclen_label");
            this.veclen_label.Name = "veclen_label";
            this.toolTip1.SetToolTip(this.veclen_label, resources.GetString("veclen_label.ToolTip"));
            // 
            // RGB_label
            // 
            resources.ApplyResources(this.RGB_label, "RGB_label");
            this.RGB_label.Name = "RGB_label";
            this.toolTip1.SetToolTip(this.RGB_label, resources.GetString("RGB_label.ToolTip"));
            // 
            // flip_check
            // 
            resources.ApplyResources(this.flip_check, "flip_check");
            this.flip_check.Name = "flip_check";
            this.toolTip1.SetToolTip(this.flip_check, resources.GetString("flip_check.ToolTip"));
            this.flip_check.UseVisualStyleBackColor = true;
            // 
            // Blue_check
            // 
            resources.ApplyResources(this.Blue_check, "Blue_check");
            this.Blue_check.Name = "Blue_check";
            this.toolTip1.SetToolTip(this.Blue_check, resources.GetString("Blue_check.ToolTip"));
            this.Blue_check.UseVisualStyleBackColor = true;
            this.Blue_check.CheckedChanged += new System.EventHandler(this.Blue_check_CheckedChanged);
            // 
            // Green_check
            // 
            resources.ApplyResources(this.Green_check, "Green_check");
            this.Green_check.Name = "Green_check";
            this.toolTip1.SetToolTip(this.Green_check, resources.GetString("Green_check.ToolTip"));
            this.Green_check.UseVisualStyleBackColor = true;
            this.Green_check.CheckedChanged += new System.EventHandler(this.Green_check_CheckedChanged);
            // 
            // Red_check
            // 
            resources.ApplyResources(this.Red_check, "Red_check");
            this.Red_check.Name = "Red_check";
            this.toolTip1.SetToolTip(this.Red_check, resources.GetString("Red_check.ToolTip"));
            this.Red_check.UseVisualStyleBackColor = true;
            this.Red_check.CheckedChanged += new System.EventHandler(this.Red_check_CheckedChanged);
            // 
            // Gray_check
            // 
            resources.ApplyResources(this.Gray_check, "Gray_check");
            this.Gray_check.Checked = true;
            this.Gray_check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Gray_check.Name = "Gray_check";
            this.toolTip1.SetToolTip(this.Gray_check, resources.GetString("Gray_check.ToolTip"));
            this.Gray_check.UseVisualStyleBackColor = true;
            this.Gray_check.CheckedChanged += new System.EventHandler(this.Gray_check_CheckedChanged);
            // 
            // SelectImg_btn
            // 
            resources.ApplyResources(this.SelectImg_btn, "SelectImg_btn");
            this.SelectImg_btn.Name = "SelectImg_btn";
            this.toolTip1.SetToolTip(this.SelectImg_btn, resources.GetString("SelectImg_btn.ToolTip"));
            this.SelectImg_btn.UseVisualStyleBackColor = true;
            this.SelectImg_btn.Click += new System.EventHandler(this.SelectImg_btn_Click);
            // 
            // openImgDlg
            // 
            resources.ApplyResources(this.openImgDlg, "openImgDlg");
            this.openImgDlg.Multiselect = true;
            this.openImgDlg.ReadOnlyChecked = true;
            this.openImgDlg.SupportMultiDottedExtensions = true;
            // 
            // listView
            // 
            resources.ApplyResources(this.listView, "listView");
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView.HideSelection = false;
            this.listView.Name = "listView";
            this.toolTip1.SetToolTip(this.listView, resources.GetString("listView.ToolTip"));
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // Coord_group
            // 
            resources.ApplyResources(this.Coord_group, "Coord_group");
            this.Coord_group.Controls.Add(this.coord_table);
            this.Coord_group.Controls.Add(this.OutCoord_check);
            this.Coord_group.Name = "Coord_group";
            this.Coord_group.TabStop = false;
            this.toolTip1.SetToolTip(this.Coord_group, resources.GetString("Coord_group.ToolTip"));
            // 
            // coord_table
            // 
            resources.ApplyResources(this.coord_table, "coord_table");
            this.coord_table.Controls.Add(this.Z_label, 3, 0);
            this.coord_table.Controls.Add(this.Y_label, 2, 0);
            this.coord_table.Controls.Add(this.X_label, 1, 0);
            this.coord_table.Controls.Add(this.min_label, 0, 1);
            this.coord_table.Controls.Add(this.max_label, 0, 2);
            this.coord_table.Controls.Add(this.Xmin_text, 1, 1);
            this.coord_table.Controls.Add(this.Ymin_text, 2, 1);
            this.coord_table.Controls.Add(this.Zmin_text, 3, 1);
            this.coord_table.Controls.Add(this.Xmax_text, 1, 2);
            this.coord_table.Controls.Add(this.Ymax_text, 2, 2);
            this.coord_table.Controls.Add(this.Zmax_text, 3, 2);
            this.coord_table.Name = "coord_table";
            this.toolTip1.SetToolTip(this.coord_table, resources.GetString("coord_table.ToolTip"));
            // 
            // Z_label
            // 
            resources.ApplyResources(this.Z_label, "Z_label");
            this.Z_label.Name = "Z_label";
            this.toolTip1.SetToolTip(this.Z_label, resources.GetString("Z_label.ToolTip"));
            // 
            // Y_label
            // 
            resources.ApplyResources(this.Y_label, "Y_label");
            this.Y_label.Name = "Y_label";
            this.toolTip1.SetToolTip(this.Y_label, resources.GetString("Y_label.ToolTip"));
            // 
            // X_label
            // 
            resources.ApplyResources(this.X_label, "X_label");
            this.X_label.Name = "X_label";
            this.toolTip1.SetToolTip(this.X_label, resources.GetString("X_label.ToolTip"));
            // 
            // min_label
            // 
            resources.ApplyResources(this.min_label, "min_label");
            this.min_label.Name = "min_label";
            this.toolTip1.SetToolTip(this.min_label, resources.GetString("min_label.ToolTip"));
            // 
            // max_label
            // 
            resources.ApplyResources(this.max_label, "max_label");
            this.max_label.Name = "max_label";
            this.toolTip1.SetToolTip(this.max_label, resources.GetString("max_label.ToolTip"));
            // 
            // Xmin_text
            // 
            resources.ApplyResources(this.Xmin_text, "Xmin_text");
            this.Xmin_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Xmin_text.Name = "Xmin_text";
            this.toolTip1.SetToolTip(this.Xmin_text, resources.GetString("Xmin_text.ToolTip"));
            this.Xmin_text.Leave += new System.EventHandler(this.Xmin_text_Leave);
            // 
            // Ymin_text
            // 
            resources.ApplyResources(this.Ymin_text, "Ymin_text");
            this.Ymin_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ymin_text.Name = "Ymin_text";
            this.toolTip1.SetToolTip(this.Ymin_text, resources.GetString("Ymin_text.ToolTip"));
            this.Ymin_text.Leave += new System.EventHandler(this.Ymin_text_Leave);
            // 
            // Zmin_text
            // 
            resources.ApplyResources(this.Zmin_text, "Zmin_text");
            this.Zmin_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zmin_text.Name = "Zmin_text";
            this.toolTip1.SetToolTip(this.Zmin_text, resources.GetString("Zmin_text.ToolTip"));
            this.Zmin_text.Leave += new System.EventHandler(this.Zmin_text_Leave);
            // 
            // Xmax_text
            // 
            resources.ApplyResources(this.Xmax_text, "Xmax_text");
            this.Xmax_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Xmax_text.Name = "Xmax_text";
            this.toolTip1.SetToolTip(this.Xmax_text, resources.GetString("Xmax_text.ToolTip"));
            this.Xmax_text.Leave += new System.EventHandler(this.Xmax_text_Leave);
            // 
            // Ymax_text
            // 
            resources.ApplyResources(this.Ymax_text, "Ymax_text");
            this.Ymax_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ymax_text.Name = "Ymax_text";
            this.toolTip1.SetToolTip(this.Ymax_text, resources.GetString("Ymax_text.ToolTip"));
            this.Ymax_text.Leave += new System.EventHandler(this.Ymax_text_Leave);
            // 
            // Zmax_text
            // 
            resources.ApplyResources(this.Zmax_text, "Zmax_text");
            this.Zmax_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zmax_text.Name = "Zmax_text";
            this.toolTip1.SetToolTip(this.Zmax_text, resources.GetString("Zmax_text.ToolTip"));
            this.Zmax_text.Leave += new System.EventHandler(this.Zmax_text_Leave);
            // 
            // OutCoord_check
            // 
            resources.ApplyResources(this.OutCoord_check, "OutCoord_check");
            this.OutCoord_check.Name = "OutCoord_check";
            this.toolTip1.SetToolTip(this.OutCoord_check, resources.GetString("OutCoord_check.ToolTip"));
            this.OutCoord_check.UseVisualStyleBackColor = true;
            this.OutCoord_check.CheckedChanged += new System.EventHandler(this.OutCoord_check_CheckedChanged);
            // 
            // picBox
            // 
            resources.ApplyResources(this.picBox, "picBox");
            this.picBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBox.Name = "picBox";
            this.picBox.TabStop = false;
            this.toolTip1.SetToolTip(this.picBox, resources.GetString("picBox.ToolTip"));
            // 
            // OutVol_btn
            // 
            resources.ApplyResources(this.OutVol_btn, "OutVol_btn");
            this.OutVol_btn.Name = "OutVol_btn";
            this.toolTip1.SetToolTip(this.OutVol_btn, resources.GetString("OutVol_btn.ToolTip"));
            this.OutVol_btn.UseVisualStyleBackColor = true;
            this.OutVol_btn.Click += new System.EventHandler(this.OutVol_btn_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // Up_btn
            // 
            resources.ApplyResources(this.Up_btn, "Up_btn");
            this.Up_btn.Name = "Up_btn";
            this.Up_btn.Tag = "";
            this.toolTip1.SetToolTip(this.Up_btn, resources.GetString("Up_btn.ToolTip"));
            this.Up_btn.UseVisualStyleBackColor = true;
            this.Up_btn.Click += new System.EventHandler(this.Up_btn_Click);
            // 
            // Down_btn
            // 
            resources.ApplyResources(this.Down_btn, "Down_btn");
            this.Down_btn.Name = "Down_btn";
            this.Down_btn.Tag = "";
            this.toolTip1.SetToolTip(this.Down_btn, resources.GetString("Down_btn.ToolTip"));
            this.Down_btn.UseVisualStyleBackColor = true;
            this.Down_btn.Click += new System.EventHandler(this.Down_btn_Click);
            // 
            // Del_btn
            // 
            resources.ApplyResources(this.Del_btn, "Del_btn");
            this.Del_btn.Name = "Del_btn";
            this.Del_btn.Tag = "";
            this.toolTip1.SetToolTip(this.Del_btn, resources.GetString("Del_btn.ToolTip"));
            this.Del_btn.UseVisualStyleBackColor = true;
            this.Del_btn.Click += new System.EventHandler(this.Del_btn_Click);
            // 
            // Clr_btn
            // 
            resources.ApplyResources(this.Clr_btn, "Clr_btn");
            this.Clr_btn.Name = "Clr_btn";
            this.Clr_btn.Tag = "";
            this.toolTip1.SetToolTip(this.Clr_btn, resources.GetString("Clr_btn.ToolTip"));
            this.Clr_btn.UseVisualStyleBackColor = true;
            this.Clr_btn.Click += new System.EventHandler(this.Clr_btn_Click);
            // 
            // qHelp_btn
            // 
            resources.ApplyResources(this.qHelp_btn, "qHelp_btn");
            this.qHelp_btn.Name = "qHelp_btn";
            this.toolTip1.SetToolTip(this.qHelp_btn, resources.GetString("qHelp_btn.ToolTip"));
            this.qHelp_btn.UseVisualStyleBackColor = true;
            this.qHelp_btn.Click += new System.EventHandler(this.qHelp_btn_Click);
            // 
            // Exit_btn
            // 
            resources.ApplyResources(this.Exit_btn, "Exit_btn");
            this.Exit_btn.Name = "Exit_btn";
            this.toolTip1.SetToolTip(this.Exit_btn, resources.GetString("Exit_btn.ToolTip"));
            this.Exit_btn.UseVisualStyleBackColor = true;
            this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click);
            // 
            // Top_label
            // 
            resources.ApplyResources(this.Top_label, "Top_label");
            this.Top_label.Name = "Top_label";
            this.toolTip1.SetToolTip(this.Top_label, resources.GetString("Top_label.ToolTip"));
            // 
            // format_grp
            // 
            resources.ApplyResources(this.format_grp, "format_grp");
            this.format_grp.Controls.Add(this.onefile_rBtn);
            this.format_grp.Controls.Add(this.multifile_rBtn);
            this.format_grp.Name = "format_grp";
            this.format_grp.TabStop = false;
            this.toolTip1.SetToolTip(this.format_grp, resources.GetString("format_grp.ToolTip"));
            // 
            // onefile_rBtn
            // 
            resources.ApplyResources(this.onefile_rBtn, "onefile_rBtn");
            this.onefile_rBtn.Name = "onefile_rBtn";
            this.toolTip1.SetToolTip(this.onefile_rBtn, resources.GetString("onefile_rBtn.ToolTip"));
            this.onefile_rBtn.UseVisualStyleBackColor = true;
            this.onefile_rBtn.CheckedChanged += new System.EventHandler(this.onefile_rBtn_CheckedChanged);
            // 
            // multifile_rBtn
            // 
            resources.ApplyResources(this.multifile_rBtn, "multifile_rBtn");
            this.multifile_rBtn.Checked = true;
            this.multifile_rBtn.Name = "multifile_rBtn";
            this.multifile_rBtn.TabStop = true;
            this.toolTip1.SetToolTip(this.multifile_rBtn, resources.GetString("multifile_rBtn.ToolTip"));
            this.multifile_rBtn.UseVisualStyleBackColor = true;
            this.multifile_rBtn.CheckedChanged += new System.EventHandler(this.multifile_rBtn_CheckedChanged);
            // 
            // copyright_label
            // 
            resources.ApplyResources(this.copyright_label, "copyright_label");
            this.copyright_label.Name = "copyright_label";
            this.toolTip1.SetToolTip(this.copyright_label, resources.GetString("copyright_label.ToolTip"));
            // 
            // move_label
            // 
            resources.ApplyResources(this.move_label, "move_label");
            this.move_label.Name = "move_label";
            this.toolTip1.SetToolTip(this.move_label, resources.GetString("move_label.ToolTip"));
            // 
            // del_label
            // 
            resources.ApplyResources(this.del_label, "del_label");
            this.del_label.Name = "del_label";
            this.toolTip1.SetToolTip(this.del_label, resources.GetString("del_label.ToolTip"));
            // 
            // FLDsize_label
            // 
            resources.ApplyResources(this.FLDsize_label, "FLDsize_label");
            this.FLDsize_label.Name = "FLDsize_label";
            this.toolTip1.SetToolTip(this.FLDsize_label, resources.GetString("FLDsize_label.ToolTip"));
            // 
            // saveFldDlg
            // 
            this.saveFldDlg.DefaultExt = "fld";
            this.saveFldDlg.FileName = "ImgToVol";
            resources.ApplyResources(this.saveFldDlg, "saveFldDlg");
            // 
            // ImgToVol
            // 
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FLDsize_label);
            this.Controls.Add(this.qHelp_btn);
            this.Controls.Add(this.Clr_btn);
            this.Controls.Add(this.del_label);
            this.Controls.Add(this.move_label);
            this.Controls.Add(this.copyright_label);
            this.Controls.Add(this.format_grp);
            this.Controls.Add(this.Del_btn);
            this.Controls.Add(this.Down_btn);
            this.Controls.Add(this.Up_btn);
            this.Controls.Add(this.Top_label);
            this.Controls.Add(this.SelectImg_btn);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.picBox);
            this.Controls.Add(this.Exit_btn);
            this.Controls.Add(this.OutVol_btn);
            this.Controls.Add(this.Coord_group);
            this.Controls.Add(this.outParam_grp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ImgToVol";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImgToVol_FormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ImgToVol_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ImgToVol_DragEnter);
            this.outParam_grp.ResumeLayout(false);
            this.outParam_grp.PerformLayout();
            this.Coord_group.ResumeLayout(false);
            this.Coord_group.PerformLayout();
            this.coord_table.ResumeLayout(false);
            this.coord_table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.format_grp.ResumeLayout(false);
            this.format_grp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox outParam_grp;
        private System.Windows.Forms.CheckBox Gray_check;
        private System.Windows.Forms.Button SelectImg_btn;
        private System.Windows.Forms.OpenFileDialog openImgDlg;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.CheckBox Blue_check;
        private System.Windows.Forms.CheckBox Green_check;
        private System.Windows.Forms.CheckBox Red_check;
        private System.Windows.Forms.GroupBox Coord_group;
        private System.Windows.Forms.CheckBox OutCoord_check;
        private System.Windows.Forms.TableLayoutPanel coord_table;
        private System.Windows.Forms.Label Z_label;
        private System.Windows.Forms.Label Y_label;
        private System.Windows.Forms.Label X_label;
        private System.Windows.Forms.Label min_label;
        private System.Windows.Forms.Label max_label;
        private System.Windows.Forms.TextBox Xmin_text;
        private System.Windows.Forms.TextBox Ymin_text;
        private System.Windows.Forms.TextBox Zmin_text;
        private System.Windows.Forms.TextBox Xmax_text;
        private System.Windows.Forms.TextBox Ymax_text;
        private System.Windows.Forms.TextBox Zmax_text;
        private System.Windows.Forms.CheckBox flip_check;
        private System.Windows.Forms.Button OutVol_btn;
        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label RGB_label;
        private System.Windows.Forms.Button Exit_btn;
        private System.Windows.Forms.SaveFileDialog saveFldDlg;
        private System.Windows.Forms.Label veclen_label;
        private System.Windows.Forms.Label Top_label;
        private System.Windows.Forms.Button Up_btn;
        private System.Windows.Forms.Button Down_btn;
        private System.Windows.Forms.Button Del_btn;
        private System.Windows.Forms.GroupBox format_grp;
        private System.Windows.Forms.RadioButton onefile_rBtn;
        private System.Windows.Forms.RadioButton multifile_rBtn;
        private System.Windows.Forms.Label copyright_label;
        private System.Windows.Forms.Label move_label;
        private System.Windows.Forms.Label del_label;
        private System.Windows.Forms.Button Clr_btn;
        private System.Windows.Forms.Button qHelp_btn;
        private System.Windows.Forms.Label FLDsize_label;
    }
}
