namespace DorveTro
{
    partial class AppMngr_main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMngr_main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.appl_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.add_menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recent2app_menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.run_menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exit_menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.path_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.pathEdit_menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allpathReplace_menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.help_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.about_menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.app_label = new System.Windows.Forms.Label();
            this.app_listView = new System.Windows.Forms.ListView();
            this.title_column = new System.Windows.Forms.ColumnHeader();
            this.comment_column = new System.Windows.Forms.ColumnHeader();
            this.vfile_column = new System.Windows.Forms.ColumnHeader();
            this.thumb_imageList = new System.Windows.Forms.ImageList(this.components);
            this.path_label = new System.Windows.Forms.Label();
            this.path_listView = new System.Windows.Forms.ListView();
            this.path_column = new System.Windows.Forms.ColumnHeader();
            this.recent_label = new System.Windows.Forms.Label();
            this.recent_listView = new System.Windows.Forms.ListView();
            this.recent_column = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.appl_menu,
            this.path_menu,
            this.help_menu});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // appl_menu
            // 
            this.appl_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add_menuItem,
            this.recent2app_menuItem,
            this.run_menuItem,
            this.exit_menuItem});
            this.appl_menu.Name = "appl_menu";
            resources.ApplyResources(this.appl_menu, "appl_menu");
            // 
            // add_menuItem
            // 
            this.add_menuItem.Name = "add_menuItem";
            resources.ApplyResources(this.add_menuItem, "add_menuItem");
            this.add_menuItem.Click += new System.EventHandler(this.add_menuItem_Click);
            // 
            // recent2app_menuItem
            // 
            this.recent2app_menuItem.Name = "recent2app_menuItem";
            resources.ApplyResources(this.recent2app_menuItem, "recent2app_menuItem");
            this.recent2app_menuItem.Click += new System.EventHandler(this.recent2app_menuItem_Click);
            // 
            // run_menuItem
            // 
            this.run_menuItem.Name = "run_menuItem";
            resources.ApplyResources(this.run_menuItem, "run_menuItem");
            this.run_menuItem.Click += new System.EventHandler(this.run_menuItem_Click);
            // 
            // exit_menuItem
            // 
            this.exit_menuItem.Name = "exit_menuItem";
            resources.ApplyResources(this.exit_menuItem, "exit_menuItem");
            this.exit_menuItem.Click += new System.EventHandler(this.exit_menuItem_Click);
            // 
            // path_menu
            // 
            this.path_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pathEdit_menuItem,
            this.allpathReplace_menuItem});
            this.path_menu.Name = "path_menu";
            resources.ApplyResources(this.path_menu, "path_menu");
            // 
            // pathEdit_menuItem
            // 
            this.pathEdit_menuItem.Name = "pathEdit_menuItem";
            resources.ApplyResources(this.pathEdit_menuItem, "pathEdit_menuItem");
            this.pathEdit_menuItem.Click += new System.EventHandler(this.pathEdit_menuItem_Click);
            // 
            // allpathReplace_menuItem
            // 
            this.allpathReplace_menuItem.Name = "allpathReplace_menuItem";
            resources.ApplyResources(this.allpathReplace_menuItem, "allpathReplace_menuItem");
            this.allpathReplace_menuItem.Click += new System.EventHandler(this.allpathReplace_menuItem_Click);
            // 
            // help_menu
            // 
            this.help_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.about_menuItem});
            this.help_menu.Name = "help_menu";
            resources.ApplyResources(this.help_menu, "help_menu");
            // 
            // about_menuItem
            // 
            this.about_menuItem.Name = "about_menuItem";
            resources.ApplyResources(this.about_menuItem, "about_menuItem");
            this.about_menuItem.Click += new System.EventHandler(this.about_menuItem_Click);
            // 
            // app_label
            // 
            resources.ApplyResources(this.app_label, "app_label");
            this.app_label.Name = "app_label";
            // 
            // app_listView
            // 
            this.app_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.title_column,
            this.comment_column,
            this.vfile_column});
            this.app_listView.FullRowSelect = true;
            this.app_listView.HideSelection = false;
            resources.ApplyResources(this.app_listView, "app_listView");
            this.app_listView.MultiSelect = false;
            this.app_listView.Name = "app_listView";
            this.app_listView.SmallImageList = this.thumb_imageList;
            this.app_listView.UseCompatibleStateImageBehavior = false;
            this.app_listView.View = System.Windows.Forms.View.Details;
            this.app_listView.SelectedIndexChanged += new System.EventHandler(this.app_listView_SelectedIndexChanged);
            // 
            // title_column
            // 
            resources.ApplyResources(this.title_column, "title_column");
            // 
            // comment_column
            // 
            resources.ApplyResources(this.comment_column, "comment_column");
            // 
            // vfile_column
            // 
            resources.ApplyResources(this.vfile_column, "vfile_column");
            // 
            // thumb_imageList
            // 
            this.thumb_imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.thumb_imageList.ImageSize = new System.Drawing.Size(48, 48);
            this.thumb_imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // path_label
            // 
            resources.ApplyResources(this.path_label, "path_label");
            this.path_label.Name = "path_label";
            // 
            // path_listView
            // 
            this.path_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.path_column});
            this.path_listView.FullRowSelect = true;
            this.path_listView.HideSelection = false;
            resources.ApplyResources(this.path_listView, "path_listView");
            this.path_listView.MultiSelect = false;
            this.path_listView.Name = "path_listView";
            this.path_listView.UseCompatibleStateImageBehavior = false;
            this.path_listView.View = System.Windows.Forms.View.Details;
            // 
            // path_column
            // 
            resources.ApplyResources(this.path_column, "path_column");
            // 
            // recent_label
            // 
            resources.ApplyResources(this.recent_label, "recent_label");
            this.recent_label.Name = "recent_label";
            // 
            // recent_listView
            // 
            this.recent_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.recent_column});
            this.recent_listView.FullRowSelect = true;
            this.recent_listView.HideSelection = false;
            resources.ApplyResources(this.recent_listView, "recent_listView");
            this.recent_listView.MultiSelect = false;
            this.recent_listView.Name = "recent_listView";
            this.recent_listView.UseCompatibleStateImageBehavior = false;
            this.recent_listView.View = System.Windows.Forms.View.Details;
            // 
            // recent_column
            // 
            resources.ApplyResources(this.recent_column, "recent_column");
            // 
            // AppMngr_main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.recent_listView);
            this.Controls.Add(this.recent_label);
            this.Controls.Add(this.path_listView);
            this.Controls.Add(this.path_label);
            this.Controls.Add(this.app_listView);
            this.Controls.Add(this.app_label);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "AppMngr_main";
            this.Load += new System.EventHandler(this.AppMngr_main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem appl_menu;
        private System.Windows.Forms.ToolStripMenuItem add_menuItem;
        private System.Windows.Forms.ToolStripMenuItem recent2app_menuItem;
        private System.Windows.Forms.ToolStripMenuItem run_menuItem;
        private System.Windows.Forms.ToolStripMenuItem exit_menuItem;
        private System.Windows.Forms.ToolStripMenuItem path_menu;
        private System.Windows.Forms.ToolStripMenuItem pathEdit_menuItem;
        private System.Windows.Forms.ToolStripMenuItem allpathReplace_menuItem;
        private System.Windows.Forms.ToolStripMenuItem help_menu;
        private System.Windows.Forms.ToolStripMenuItem about_menuItem;
        private System.Windows.Forms.Label app_label;
        private System.Windows.Forms.ListView app_listView;
        private System.Windows.Forms.ColumnHeader title_column;
        private System.Windows.Forms.ColumnHeader comment_column;
        private System.Windows.Forms.ColumnHeader vfile_column;
        private System.Windows.Forms.ImageList thumb_imageList;
        private System.Windows.Forms.Label path_label;
        private System.Windows.Forms.ListView path_listView;
        private System.Windows.Forms.ColumnHeader path_column;
        private System.Windows.Forms.Label recent_label;
        private System.Windows.Forms.ListView recent_listView;
        private System.Windows.Forms.ColumnHeader recent_column;
    }
}
