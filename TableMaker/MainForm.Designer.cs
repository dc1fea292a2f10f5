namespace TableMaker
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.fileExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSourceTargetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTargetSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewEndSourceTargetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewEndTargetSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowCascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowTileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowTileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mruManager = new MruLibrary.MruManager(this.components);
            this.mainMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruManager)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.windowToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.MdiWindowListItem = this.windowToolStripMenuItem;
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(640, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileNewToolStripMenuItem,
            this.fileOpenToolStripMenuItem,
            this.fileSaveToolStripMenuItem,
            this.fileSaveasToolStripMenuItem,
            this.toolStripSeparator1,
            this.mruToolStripMenuItem,
            this.toolStripSeparator2,
            this.fileExitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // fileNewToolStripMenuItem
            // 
            this.fileNewToolStripMenuItem.Name = "fileNewToolStripMenuItem";
            this.fileNewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.fileNewToolStripMenuItem.Text = "&New";
            this.fileNewToolStripMenuItem.Click += new System.EventHandler(this.fileNewToolStripMenuItem_Click);
            // 
            // fileOpenToolStripMenuItem
            // 
            this.fileOpenToolStripMenuItem.Name = "fileOpenToolStripMenuItem";
            this.fileOpenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.fileOpenToolStripMenuItem.Text = "&Open...";
            this.fileOpenToolStripMenuItem.Click += new System.EventHandler(this.fileOpenToolStripMenuItem_Click);
            // 
            // fileSaveToolStripMenuItem
            // 
            this.fileSaveToolStripMenuItem.Name = "fileSaveToolStripMenuItem";
            this.fileSaveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.fileSaveToolStripMenuItem.Text = "&Save";
            this.fileSaveToolStripMenuItem.Click += new System.EventHandler(this.fileSaveToolStripMenuItem_Click);
            // 
            // fileSaveasToolStripMenuItem
            // 
            this.fileSaveasToolStripMenuItem.Name = "fileSaveasToolStripMenuItem";
            this.fileSaveasToolStripMenuItem.Text = "Save &As...";
            this.fileSaveasToolStripMenuItem.Click += new System.EventHandler(this.fileSaveasToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // mruToolStripMenuItem
            // 
            this.mruToolStripMenuItem.Name = "mruToolStripMenuItem";
            this.mruToolStripMenuItem.Text = "Last File";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // fileExitToolStripMenuItem
            // 
            this.fileExitToolStripMenuItem.Name = "fileExitToolStripMenuItem";
            this.fileExitToolStripMenuItem.Text = "E&xit";
            this.fileExitToolStripMenuItem.Click += new System.EventHandler(this.fileExitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewSourceTargetToolStripMenuItem,
            this.viewTargetSourceToolStripMenuItem,
            this.viewEndSourceTargetToolStripMenuItem,
            this.viewEndTargetSourceToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // viewSourceTargetToolStripMenuItem
            // 
            this.viewSourceTargetToolStripMenuItem.Name = "viewSourceTargetToolStripMenuItem";
            this.viewSourceTargetToolStripMenuItem.Text = "&Source-Target";
            this.viewSourceTargetToolStripMenuItem.Click += new System.EventHandler(this.viewSourceTargetToolStripMenuItem_Click);
            // 
            // viewTargetSourceToolStripMenuItem
            // 
            this.viewTargetSourceToolStripMenuItem.Name = "viewTargetSourceToolStripMenuItem";
            this.viewTargetSourceToolStripMenuItem.Text = "&Target-Source";
            this.viewTargetSourceToolStripMenuItem.Click += new System.EventHandler(this.viewTargetSourceToolStripMenuItem_Click);
            // 
            // viewEndSourceTargetToolStripMenuItem
            // 
            this.viewEndSourceTargetToolStripMenuItem.Name = "viewEndSourceTargetToolStripMenuItem";
            this.viewEndSourceTargetToolStripMenuItem.Text = "&End Source-Target";
            this.viewEndSourceTargetToolStripMenuItem.Click += new System.EventHandler(this.viewEndSourceTargetToolStripMenuItem_Click);
            // 
            // viewEndTargetSourceToolStripMenuItem
            // 
            this.viewEndTargetSourceToolStripMenuItem.Name = "viewEndTargetSourceToolStripMenuItem";
            this.viewEndTargetSourceToolStripMenuItem.Text = "End T&arget-Source";
            this.viewEndTargetSourceToolStripMenuItem.Click += new System.EventHandler(this.viewEndTargetSourceToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowCascadeToolStripMenuItem,
            this.windowTileHorizontalToolStripMenuItem,
            this.windowTileVerticalToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Text = "&Window";
            // 
            // windowCascadeToolStripMenuItem
            // 
            this.windowCascadeToolStripMenuItem.Name = "windowCascadeToolStripMenuItem";
            this.windowCascadeToolStripMenuItem.Text = "&Cascade";
            this.windowCascadeToolStripMenuItem.Click += new System.EventHandler(this.windowCascadeToolStripMenuItem_Click);
            // 
            // windowTileHorizontalToolStripMenuItem
            // 
            this.windowTileHorizontalToolStripMenuItem.Name = "windowTileHorizontalToolStripMenuItem";
            this.windowTileHorizontalToolStripMenuItem.Text = "Tile &Horizontal";
            this.windowTileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.windowTileHorizontalToolStripMenuItem_Click);
            // 
            // windowTileVerticalToolStripMenuItem
            // 
            this.windowTileVerticalToolStripMenuItem.Name = "windowTileVerticalToolStripMenuItem";
            this.windowTileVerticalToolStripMenuItem.Text = "Tile &Vertical";
            this.windowTileVerticalToolStripMenuItem.Click += new System.EventHandler(this.windowTileVerticalToolStripMenuItem_Click);
            // 
            // mruManager
            // 
            this.mruManager.MruListMenu = this.mruToolStripMenuItem;
            this.mruManager.MruMenuItemFileMissing += new MruLibrary.MruMenuItemFileMissingEventHandler(this.mruManager_MruMenuItemFileMissing);
            this.mruManager.MruMenuItemClick += new MruLibrary.MruMenuItemClickEventHandler(this.mruManager_MruMenuItemClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.mainMenuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.Text = "TableMaker";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileSaveasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mruToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem fileExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewSourceTargetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewTargetSourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewEndSourceTargetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewEndTargetSourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowCascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowTileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowTileVerticalToolStripMenuItem;
        private MruLibrary.MruManager mruManager;
    }
}
