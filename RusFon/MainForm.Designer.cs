namespace RusFon
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.fileSaveasToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.filePageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.filePrintpreviewBothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filePrintpreviewSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filePrintpreviewTargetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.filePrintBothToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.filePrintSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filePrintTargetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.fileExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editUndoToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.editRedoToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.editCutToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.editCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editPasteToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.ansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSymbolleisteToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.viewFormatToolbarToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.viewStatusbarToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.formatFontToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.formatBulletToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.transSourceTargetToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.transTargetSourceToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsTablesToolStripMenuItem = new VIKControls.ToolStripMenuItemUpdateCommand();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsTableMakerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowNewWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.windowCascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowTileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowTileVertikalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.helpAboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.fileNewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fileOpenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fileSaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.filePrintToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.filePrintBoth2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filePrintSource2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filePrintTarget2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filePrintpreviewToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.filePrintpreviewBoth2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filePrintpreviewSource2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filePrintpreviewTarget2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.editCutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editCopyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editPasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.editUndoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.editRedoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.transTableToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.transSourceTargetToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.transTargetSourceToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mruManager = new MruLibrary.MruManager(this.components);
            this.dragAndDropFileComponent = new DragAndDropFileControlLibrary.DragAndDropFileComponent(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.formatToolStrip = new System.Windows.Forms.ToolStrip();
            this.fontNameComboBox = new FormatStripCtrls.ComboBoxFontName();
            this.fontSizeComboBox = new FormatStripCtrls.ComboBoxFontSize();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.formatStripButtonBold = new FormatStripCtrls.FormatStripButtonBold();
            this.formatStripButtonItalic = new FormatStripCtrls.FormatStripButtonItalic();
            this.formatStripButtonUnderline = new FormatStripCtrls.FormatStripButtonUnderline();
            this.fontColorToolStripButton = new FormatStripCtrls.FormatStripColor();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.formatStripButtonBullet = new FormatStripCtrls.FormatStripButtonBullet();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.transTableCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.formPersistencyComponent1 = new FormPersistencyControlLibrary.FormPersistencyComponent(this.components);
            this.mainMenuStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.mainStatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dragAndDropFileComponent)).BeginInit();
            this.formatToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formPersistencyComponent1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.bearbeitenToolStripMenuItem,
            this.ansichtToolStripMenuItem,
            this.toolStripMenuItem6,
            this.toolStripMenuItem5,
            this.extrasToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.toolStripMenuItem7});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.MdiWindowListItem = this.windowToolStripMenuItem;
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(592, 24);
            this.mainMenuStrip.TabIndex = 1;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileNewToolStripMenuItem,
            this.fileOpenToolStripMenuItem,
            this.fileSaveToolStripMenuItem,
            this.fileSaveasToolStripMenuItem,
            this.toolStripSeparator2,
            this.filePageSetupToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem1,
            this.mruToolStripMenuItem,
            this.toolStripMenuItem2,
            this.fileExitToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.dateiToolStripMenuItem.Text = "&File";
            // 
            // fileNewToolStripMenuItem
            // 
            this.fileNewToolStripMenuItem.Image = global::RusFon.Properties.Resources.FileNew;
            this.fileNewToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileNewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileNewToolStripMenuItem.Name = "fileNewToolStripMenuItem";
            this.fileNewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.fileNewToolStripMenuItem.Size = new System.Drawing.Size(170, 28);
            this.fileNewToolStripMenuItem.Text = "&New";
            this.fileNewToolStripMenuItem.Click += new System.EventHandler(this.fileNewToolStripMenuItem_Click);
            // 
            // fileOpenToolStripMenuItem
            // 
            this.fileOpenToolStripMenuItem.Image = global::RusFon.Properties.Resources.FileOpen;
            this.fileOpenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileOpenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileOpenToolStripMenuItem.Name = "fileOpenToolStripMenuItem";
            this.fileOpenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.fileOpenToolStripMenuItem.Size = new System.Drawing.Size(170, 28);
            this.fileOpenToolStripMenuItem.Text = "&Open...";
            this.fileOpenToolStripMenuItem.Click += new System.EventHandler(this.fileOpenToolStripMenuItem_Click);
            // 
            // fileSaveToolStripMenuItem
            // 
            this.fileSaveToolStripMenuItem.Image = global::RusFon.Properties.Resources.FileSave;
            this.fileSaveToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileSaveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileSaveToolStripMenuItem.Name = "fileSaveToolStripMenuItem";
            this.fileSaveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.fileSaveToolStripMenuItem.Size = new System.Drawing.Size(170, 28);
            this.fileSaveToolStripMenuItem.Text = "&Save";
            this.fileSaveToolStripMenuItem.UpdateCommand += new System.EventHandler(this.fileSaveToolStripMenuItem_UpdateCommand);
            this.fileSaveToolStripMenuItem.Click += new System.EventHandler(this.fileSaveToolStripMenuItem_Click);
            // 
            // fileSaveasToolStripMenuItem
            // 
            this.fileSaveasToolStripMenuItem.Name = "fileSaveasToolStripMenuItem";
            this.fileSaveasToolStripMenuItem.Size = new System.Drawing.Size(170, 28);
            this.fileSaveasToolStripMenuItem.Text = "Save &As...";
            this.fileSaveasToolStripMenuItem.UpdateCommand += new System.EventHandler(this.fileSaveasToolStripMenuItem_UpdateCommand);
            this.fileSaveasToolStripMenuItem.Click += new System.EventHandler(this.fileSaveasToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // filePageSetupToolStripMenuItem
            // 
            this.filePageSetupToolStripMenuItem.Name = "filePageSetupToolStripMenuItem";
            this.filePageSetupToolStripMenuItem.Size = new System.Drawing.Size(170, 28);
            this.filePageSetupToolStripMenuItem.Text = "Page Set&up...";
            this.filePageSetupToolStripMenuItem.Click += new System.EventHandler(this.filePageSetupToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filePrintpreviewBothToolStripMenuItem,
            this.filePrintpreviewSourceToolStripMenuItem,
            this.filePrintpreviewTargetToolStripMenuItem});
            this.toolStripMenuItem3.Image = global::RusFon.Properties.Resources.FilePrintPreview;
            this.toolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(170, 28);
            this.toolStripMenuItem3.Text = "Print Pre&view";
            // 
            // filePrintpreviewBothToolStripMenuItem
            // 
            this.filePrintpreviewBothToolStripMenuItem.Name = "filePrintpreviewBothToolStripMenuItem";
            this.filePrintpreviewBothToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.filePrintpreviewBothToolStripMenuItem.Text = "&Both Texts";
            this.filePrintpreviewBothToolStripMenuItem.Click += new System.EventHandler(this.filePrintpreviewBothToolStripMenuItem_Click);
            // 
            // filePrintpreviewSourceToolStripMenuItem
            // 
            this.filePrintpreviewSourceToolStripMenuItem.Name = "filePrintpreviewSourceToolStripMenuItem";
            this.filePrintpreviewSourceToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.filePrintpreviewSourceToolStripMenuItem.Text = "&Source Text";
            this.filePrintpreviewSourceToolStripMenuItem.Click += new System.EventHandler(this.filePrintpreviewSourceToolStripMenuItem_Click);
            // 
            // filePrintpreviewTargetToolStripMenuItem
            // 
            this.filePrintpreviewTargetToolStripMenuItem.Name = "filePrintpreviewTargetToolStripMenuItem";
            this.filePrintpreviewTargetToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.filePrintpreviewTargetToolStripMenuItem.Text = "&Target Text";
            this.filePrintpreviewTargetToolStripMenuItem.Click += new System.EventHandler(this.filePrintpreviewTargetToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filePrintBothToolStripMenuItem,
            this.filePrintSourceToolStripMenuItem,
            this.filePrintTargetToolStripMenuItem});
            this.toolStripMenuItem4.Image = global::RusFon.Properties.Resources.FilePrint;
            this.toolStripMenuItem4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(170, 28);
            this.toolStripMenuItem4.Text = "&Print";
            // 
            // filePrintBothToolStripMenuItem
            // 
            this.filePrintBothToolStripMenuItem.Name = "filePrintBothToolStripMenuItem";
            this.filePrintBothToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.filePrintBothToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.filePrintBothToolStripMenuItem.Text = "&Both Texts...";
            this.filePrintBothToolStripMenuItem.UpdateCommand += new System.EventHandler(this.filePrintBothToolStripMenuItem_UpdateCommand);
            this.filePrintBothToolStripMenuItem.Click += new System.EventHandler(this.filePrintBothToolStripMenuItem_Click);
            // 
            // filePrintSourceToolStripMenuItem
            // 
            this.filePrintSourceToolStripMenuItem.Name = "filePrintSourceToolStripMenuItem";
            this.filePrintSourceToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.filePrintSourceToolStripMenuItem.Text = "&Source Text...";
            this.filePrintSourceToolStripMenuItem.Click += new System.EventHandler(this.filePrintSourceToolStripMenuItem_Click);
            // 
            // filePrintTargetToolStripMenuItem
            // 
            this.filePrintTargetToolStripMenuItem.Name = "filePrintTargetToolStripMenuItem";
            this.filePrintTargetToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.filePrintTargetToolStripMenuItem.Text = "&Target Text...";
            this.filePrintTargetToolStripMenuItem.Click += new System.EventHandler(this.filePrintTargetToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(167, 6);
            // 
            // mruToolStripMenuItem
            // 
            this.mruToolStripMenuItem.Name = "mruToolStripMenuItem";
            this.mruToolStripMenuItem.Size = new System.Drawing.Size(170, 28);
            this.mruToolStripMenuItem.Text = "Last File";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(167, 6);
            // 
            // fileExitToolStripMenuItem
            // 
            this.fileExitToolStripMenuItem.Name = "fileExitToolStripMenuItem";
            this.fileExitToolStripMenuItem.Size = new System.Drawing.Size(170, 28);
            this.fileExitToolStripMenuItem.Text = "E&xit";
            this.fileExitToolStripMenuItem.Click += new System.EventHandler(this.fileExitToolStripMenuItem_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editUndoToolStripMenuItem,
            this.editRedoToolStripMenuItem,
            this.toolStripSeparator6,
            this.editCutToolStripMenuItem,
            this.editCopyToolStripMenuItem,
            this.editPasteToolStripMenuItem});
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.bearbeitenToolStripMenuItem.Text = "&Edit";
            // 
            // editUndoToolStripMenuItem
            // 
            this.editUndoToolStripMenuItem.Image = global::RusFon.Properties.Resources.EditUndo;
            this.editUndoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editUndoToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editUndoToolStripMenuItem.Name = "editUndoToolStripMenuItem";
            this.editUndoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.editUndoToolStripMenuItem.Size = new System.Drawing.Size(157, 28);
            this.editUndoToolStripMenuItem.Text = "&Undo";
            this.editUndoToolStripMenuItem.UpdateCommand += new System.EventHandler(this.editUndoToolStripMenuItem_UpdateCommand);
            this.editUndoToolStripMenuItem.Click += new System.EventHandler(this.editUndoToolStripMenuItem_Click);
            // 
            // editRedoToolStripMenuItem
            // 
            this.editRedoToolStripMenuItem.Image = global::RusFon.Properties.Resources.EditRedo;
            this.editRedoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editRedoToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editRedoToolStripMenuItem.Name = "editRedoToolStripMenuItem";
            this.editRedoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.editRedoToolStripMenuItem.Size = new System.Drawing.Size(157, 28);
            this.editRedoToolStripMenuItem.Text = "&Redo";
            this.editRedoToolStripMenuItem.UpdateCommand += new System.EventHandler(this.editRedoToolStripMenuItem_UpdateCommand);
            this.editRedoToolStripMenuItem.Click += new System.EventHandler(this.editRedoToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(154, 6);
            // 
            // editCutToolStripMenuItem
            // 
            this.editCutToolStripMenuItem.Image = global::RusFon.Properties.Resources.EditCut;
            this.editCutToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editCutToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editCutToolStripMenuItem.Name = "editCutToolStripMenuItem";
            this.editCutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.editCutToolStripMenuItem.Size = new System.Drawing.Size(157, 28);
            this.editCutToolStripMenuItem.Text = "Cu&t";
            this.editCutToolStripMenuItem.UpdateCommand += new System.EventHandler(this.editCutToolStripMenuItem_UpdateCommand);
            this.editCutToolStripMenuItem.Click += new System.EventHandler(this.editCutToolStripMenuItem_Click);
            // 
            // editCopyToolStripMenuItem
            // 
            this.editCopyToolStripMenuItem.Image = global::RusFon.Properties.Resources.EditCopy;
            this.editCopyToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editCopyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editCopyToolStripMenuItem.Name = "editCopyToolStripMenuItem";
            this.editCopyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.editCopyToolStripMenuItem.Size = new System.Drawing.Size(157, 28);
            this.editCopyToolStripMenuItem.Text = "&Copy";
            this.editCopyToolStripMenuItem.Click += new System.EventHandler(this.editCopyToolStripMenuItem_Click);
            // 
            // editPasteToolStripMenuItem
            // 
            this.editPasteToolStripMenuItem.Image = global::RusFon.Properties.Resources.EditPaste;
            this.editPasteToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.editPasteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editPasteToolStripMenuItem.Name = "editPasteToolStripMenuItem";
            this.editPasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.editPasteToolStripMenuItem.Size = new System.Drawing.Size(157, 28);
            this.editPasteToolStripMenuItem.Text = "&Paste";
            this.editPasteToolStripMenuItem.UpdateCommand += new System.EventHandler(this.editPasteToolStripMenuItem_UpdateCommand);
            this.editPasteToolStripMenuItem.Click += new System.EventHandler(this.editPasteToolStripMenuItem_Click);
            // 
            // ansichtToolStripMenuItem
            // 
            this.ansichtToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewSymbolleisteToolStripMenuItem,
            this.viewFormatToolbarToolStripMenuItem,
            this.viewStatusbarToolStripMenuItem});
            this.ansichtToolStripMenuItem.Name = "ansichtToolStripMenuItem";
            this.ansichtToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.ansichtToolStripMenuItem.Text = "&View";
            // 
            // viewSymbolleisteToolStripMenuItem
            // 
            this.viewSymbolleisteToolStripMenuItem.Name = "viewSymbolleisteToolStripMenuItem";
            this.viewSymbolleisteToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.viewSymbolleisteToolStripMenuItem.Text = "&Toolbar";
            this.viewSymbolleisteToolStripMenuItem.UpdateCommand += new System.EventHandler(this.viewSymbolleisteToolStripMenuItem_UpdateCommand);
            this.viewSymbolleisteToolStripMenuItem.Click += new System.EventHandler(this.viewSymbolleisteToolStripMenuItemUpdateCommand_Click);
            // 
            // viewFormatToolbarToolStripMenuItem
            // 
            this.viewFormatToolbarToolStripMenuItem.Name = "viewFormatToolbarToolStripMenuItem";
            this.viewFormatToolbarToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.viewFormatToolbarToolStripMenuItem.Text = "&Format Bar";
            this.viewFormatToolbarToolStripMenuItem.UpdateCommand += new System.EventHandler(this.viewFormatToolbarToolStripMenuItem_UpdateCommand);
            this.viewFormatToolbarToolStripMenuItem.Click += new System.EventHandler(this.viewFormatToolbarToolStripMenuItem_Click);
            // 
            // viewStatusbarToolStripMenuItem
            // 
            this.viewStatusbarToolStripMenuItem.Name = "viewStatusbarToolStripMenuItem";
            this.viewStatusbarToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.viewStatusbarToolStripMenuItem.Text = "&Status Bar";
            this.viewStatusbarToolStripMenuItem.UpdateCommand += new System.EventHandler(this.viewStatusbarToolStripMenuItem_UpdateCommand);
            this.viewStatusbarToolStripMenuItem.Click += new System.EventHandler(this.viewStatusbarToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.formatFontToolStripMenuItem,
            this.formatBulletToolStripMenuItem});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(53, 20);
            this.toolStripMenuItem6.Text = "Fo&rmat";
            // 
            // formatFontToolStripMenuItem
            // 
            this.formatFontToolStripMenuItem.Image = global::RusFon.Properties.Resources.FormatFont;
            this.formatFontToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.formatFontToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.formatFontToolStripMenuItem.Name = "formatFontToolStripMenuItem";
            this.formatFontToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.formatFontToolStripMenuItem.Size = new System.Drawing.Size(162, 28);
            this.formatFontToolStripMenuItem.Text = "&Font...";
            this.formatFontToolStripMenuItem.UpdateCommand += new System.EventHandler(this.formatFontToolStripMenuItem_UpdateCommand);
            this.formatFontToolStripMenuItem.Click += new System.EventHandler(this.formatFontToolStripMenuItem_Click);
            // 
            // formatBulletToolStripMenuItem
            // 
            this.formatBulletToolStripMenuItem.Image = global::RusFon.Properties.Resources.FontBullets;
            this.formatBulletToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.formatBulletToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.formatBulletToolStripMenuItem.Name = "formatBulletToolStripMenuItem";
            this.formatBulletToolStripMenuItem.Size = new System.Drawing.Size(162, 28);
            this.formatBulletToolStripMenuItem.Text = "&Bullet Style";
            this.formatBulletToolStripMenuItem.UpdateCommand += new System.EventHandler(this.formatBulletToolStripMenuItem_UpdateCommand);
            this.formatBulletToolStripMenuItem.Click += new System.EventHandler(this.formatBulletToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transSourceTargetToolStripMenuItem,
            this.transTargetSourceToolStripMenuItem,
            this.toolStripSeparator7,
            this.toolsTablesToolStripMenuItem});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(88, 20);
            this.toolStripMenuItem5.Text = "&Transliteration";
            // 
            // transSourceTargetToolStripMenuItem
            // 
            this.transSourceTargetToolStripMenuItem.Image = global::RusFon.Properties.Resources.ArrowRight;
            this.transSourceTargetToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.transSourceTargetToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.transSourceTargetToolStripMenuItem.Name = "transSourceTargetToolStripMenuItem";
            this.transSourceTargetToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.transSourceTargetToolStripMenuItem.Size = new System.Drawing.Size(245, 28);
            this.transSourceTargetToolStripMenuItem.Text = "&Source to Target";
            this.transSourceTargetToolStripMenuItem.UpdateCommand += new System.EventHandler(this.transSourceTargetToolStripMenuItem_UpdateCommand);
            this.transSourceTargetToolStripMenuItem.Click += new System.EventHandler(this.transSourceTargetToolStripMenuItem_Click);
            // 
            // transTargetSourceToolStripMenuItem
            // 
            this.transTargetSourceToolStripMenuItem.Image = global::RusFon.Properties.Resources.ArrowLeft;
            this.transTargetSourceToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.transTargetSourceToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.transTargetSourceToolStripMenuItem.Name = "transTargetSourceToolStripMenuItem";
            this.transTargetSourceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.transTargetSourceToolStripMenuItem.Size = new System.Drawing.Size(245, 28);
            this.transTargetSourceToolStripMenuItem.Text = "&Target to Source";
            this.transTargetSourceToolStripMenuItem.UpdateCommand += new System.EventHandler(this.transTargetSourceToolStripMenuItem_UpdateCommand);
            this.transTargetSourceToolStripMenuItem.Click += new System.EventHandler(this.transTargetSourceToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(242, 6);
            // 
            // toolsTablesToolStripMenuItem
            // 
            this.toolsTablesToolStripMenuItem.Image = global::RusFon.Properties.Resources.Table;
            this.toolsTablesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolsTablesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolsTablesToolStripMenuItem.Name = "toolsTablesToolStripMenuItem";
            this.toolsTablesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.toolsTablesToolStripMenuItem.Size = new System.Drawing.Size(245, 28);
            this.toolsTablesToolStripMenuItem.Text = "T&ransliteration Tables...";
            this.toolsTablesToolStripMenuItem.Click += new System.EventHandler(this.toolsTablesToolStripMenuItem_Click);
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsTableMakerToolStripMenuItem,
            this.toolStripSeparator13,
            this.toolsOptionsToolStripMenuItem});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.extrasToolStripMenuItem.Text = "&Tools";
            // 
            // toolsTableMakerToolStripMenuItem
            // 
            this.toolsTableMakerToolStripMenuItem.Image = global::RusFon.Properties.Resources.ToolsTableMaker;
            this.toolsTableMakerToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolsTableMakerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolsTableMakerToolStripMenuItem.Name = "toolsTableMakerToolStripMenuItem";
            this.toolsTableMakerToolStripMenuItem.Size = new System.Drawing.Size(147, 28);
            this.toolsTableMakerToolStripMenuItem.Text = "&TableMaker";
            this.toolsTableMakerToolStripMenuItem.Click += new System.EventHandler(this.toolsTableMakerToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(144, 6);
            // 
            // toolsOptionsToolStripMenuItem
            // 
            this.toolsOptionsToolStripMenuItem.Name = "toolsOptionsToolStripMenuItem";
            this.toolsOptionsToolStripMenuItem.Size = new System.Drawing.Size(147, 28);
            this.toolsOptionsToolStripMenuItem.Text = "&Options...";
            this.toolsOptionsToolStripMenuItem.Click += new System.EventHandler(this.toolsOptionsToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowNewWindowToolStripMenuItem,
            this.toolStripSeparator12,
            this.windowCascadeToolStripMenuItem,
            this.windowTileVertikalToolStripMenuItem,
            this.windowTileHorizontalToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.windowToolStripMenuItem.Text = "&Window";
            // 
            // windowNewWindowToolStripMenuItem
            // 
            this.windowNewWindowToolStripMenuItem.Name = "windowNewWindowToolStripMenuItem";
            this.windowNewWindowToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.windowNewWindowToolStripMenuItem.Text = "&New Window";
            this.windowNewWindowToolStripMenuItem.Click += new System.EventHandler(this.neuesFensterToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(149, 6);
            // 
            // windowCascadeToolStripMenuItem
            // 
            this.windowCascadeToolStripMenuItem.Name = "windowCascadeToolStripMenuItem";
            this.windowCascadeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.windowCascadeToolStripMenuItem.Text = "&Arrange All";
            this.windowCascadeToolStripMenuItem.Click += new System.EventHandler(this.windowCascadeToolStripMenuItem_Click);
            // 
            // windowTileHorizontalToolStripMenuItem
            // 
            this.windowTileHorizontalToolStripMenuItem.Name = "windowTileHorizontalToolStripMenuItem";
            this.windowTileHorizontalToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.windowTileHorizontalToolStripMenuItem.Text = "Tile &Vertical";
            this.windowTileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.windowTileHorizontalTeilenToolStripMenuItem_Click);
            // 
            // windowTileVertikalToolStripMenuItem
            // 
            this.windowTileVertikalToolStripMenuItem.Name = "windowTileVertikalToolStripMenuItem";
            this.windowTileVertikalToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.windowTileVertikalToolStripMenuItem.Text = "Tile &Horizontal";
            this.windowTileVertikalToolStripMenuItem.Click += new System.EventHandler(this.windowTileVertikalToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpContentToolStripMenuItem,
            this.helpWebToolStripMenuItem,
            this.toolStripSeparator11,
            this.helpAboutToolStripMenuItem});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(40, 20);
            this.toolStripMenuItem7.Text = "&Help";
            // 
            // helpContentToolStripMenuItem
            // 
            this.helpContentToolStripMenuItem.Name = "helpContentToolStripMenuItem";
            this.helpContentToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.helpContentToolStripMenuItem.Text = "RusFon &Help";
            this.helpContentToolStripMenuItem.Click += new System.EventHandler(this.helpContentToolStripMenuItem_Click);
            // 
            // helpWebToolStripMenuItem
            // 
            this.helpWebToolStripMenuItem.Name = "helpWebToolStripMenuItem";
            this.helpWebToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.helpWebToolStripMenuItem.Text = "RusFon &Online";
            this.helpWebToolStripMenuItem.Click += new System.EventHandler(this.helpWebToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(162, 6);
            // 
            // helpAboutToolStripMenuItem
            // 
            this.helpAboutToolStripMenuItem.Name = "helpAboutToolStripMenuItem";
            this.helpAboutToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.helpAboutToolStripMenuItem.Text = "&About RusFon...";
            this.helpAboutToolStripMenuItem.Click += new System.EventHandler(this.helpAboutToolStripMenuItem_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(23, 22);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileNewToolStripButton,
            this.fileOpenToolStripButton,
            this.fileSaveToolStripButton,
            this.toolStripSeparator1,
            this.filePrintToolStripSplitButton,
            this.filePrintpreviewToolStripSplitButton,
            this.toolStripSeparator3,
            this.editCutToolStripButton,
            this.editCopyToolStripButton,
            this.editPasteToolStripButton,
            this.toolStripSeparator4,
            this.editUndoToolStripButton,
            this.editRedoToolStripButton,
            this.toolStripSeparator5,
            this.transTableToolStripButton,
            this.toolStripSeparator8,
            this.transSourceTargetToolStripButton,
            this.transTargetSourceToolStripButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(592, 29);
            this.mainToolStrip.TabIndex = 2;
            this.mainToolStrip.Text = "toolStrip1";
            // 
            // fileNewToolStripButton
            // 
            this.fileNewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fileNewToolStripButton.Image = global::RusFon.Properties.Resources.FileNew;
            this.fileNewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileNewToolStripButton.Name = "fileNewToolStripButton";
            this.fileNewToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.fileNewToolStripButton.Text = "New";
            this.fileNewToolStripButton.Click += new System.EventHandler(this.fileNewToolStripButton_Click);
            // 
            // fileOpenToolStripButton
            // 
            this.fileOpenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fileOpenToolStripButton.Image = global::RusFon.Properties.Resources.FileOpen;
            this.fileOpenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileOpenToolStripButton.Name = "fileOpenToolStripButton";
            this.fileOpenToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.fileOpenToolStripButton.Text = "Open";
            this.fileOpenToolStripButton.Click += new System.EventHandler(this.fileOpenToolStripButton_Click);
            // 
            // fileSaveToolStripButton
            // 
            this.fileSaveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fileSaveToolStripButton.Image = global::RusFon.Properties.Resources.FileSave;
            this.fileSaveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileSaveToolStripButton.Name = "fileSaveToolStripButton";
            this.fileSaveToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.fileSaveToolStripButton.Text = "Save";
            this.fileSaveToolStripButton.Click += new System.EventHandler(this.fileSaveToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // filePrintToolStripSplitButton
            // 
            this.filePrintToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.filePrintToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filePrintBoth2ToolStripMenuItem,
            this.filePrintSource2ToolStripMenuItem,
            this.filePrintTarget2ToolStripMenuItem});
            this.filePrintToolStripSplitButton.Image = global::RusFon.Properties.Resources.FilePrint;
            this.filePrintToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.filePrintToolStripSplitButton.Name = "filePrintToolStripSplitButton";
            this.filePrintToolStripSplitButton.Size = new System.Drawing.Size(39, 26);
            this.filePrintToolStripSplitButton.Text = "Print";
            this.filePrintToolStripSplitButton.ButtonClick += new System.EventHandler(this.filePrintToolStripSplitButton_ButtonClick);
            // 
            // filePrintBoth2ToolStripMenuItem
            // 
            this.filePrintBoth2ToolStripMenuItem.Name = "filePrintBoth2ToolStripMenuItem";
            this.filePrintBoth2ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.filePrintBoth2ToolStripMenuItem.Text = "Print Both Texts...";
            this.filePrintBoth2ToolStripMenuItem.Click += new System.EventHandler(this.filePrintBoth2ToolStripMenuItem_Click);
            // 
            // filePrintSource2ToolStripMenuItem
            // 
            this.filePrintSource2ToolStripMenuItem.Name = "filePrintSource2ToolStripMenuItem";
            this.filePrintSource2ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.filePrintSource2ToolStripMenuItem.Text = "Print Source Text...";
            this.filePrintSource2ToolStripMenuItem.Click += new System.EventHandler(this.filePrintSource2ToolStripMenuItem_Click);
            // 
            // filePrintTarget2ToolStripMenuItem
            // 
            this.filePrintTarget2ToolStripMenuItem.Name = "filePrintTarget2ToolStripMenuItem";
            this.filePrintTarget2ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.filePrintTarget2ToolStripMenuItem.Text = "Print Target Text...";
            this.filePrintTarget2ToolStripMenuItem.Click += new System.EventHandler(this.filePrintTarget2ToolStripMenuItem_Click);
            // 
            // filePrintpreviewToolStripSplitButton
            // 
            this.filePrintpreviewToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.filePrintpreviewToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filePrintpreviewBoth2ToolStripMenuItem,
            this.filePrintpreviewSource2ToolStripMenuItem,
            this.filePrintpreviewTarget2ToolStripMenuItem});
            this.filePrintpreviewToolStripSplitButton.Image = global::RusFon.Properties.Resources.FilePrintPreview;
            this.filePrintpreviewToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.filePrintpreviewToolStripSplitButton.Name = "filePrintpreviewToolStripSplitButton";
            this.filePrintpreviewToolStripSplitButton.Size = new System.Drawing.Size(39, 26);
            this.filePrintpreviewToolStripSplitButton.Text = "Print Preview";
            this.filePrintpreviewToolStripSplitButton.ButtonClick += new System.EventHandler(this.filePrintpreviewToolStripSplitButton_ButtonClick);
            // 
            // filePrintpreviewBoth2ToolStripMenuItem
            // 
            this.filePrintpreviewBoth2ToolStripMenuItem.Name = "filePrintpreviewBoth2ToolStripMenuItem";
            this.filePrintpreviewBoth2ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.filePrintpreviewBoth2ToolStripMenuItem.Text = "Print Preview Both Texts";
            this.filePrintpreviewBoth2ToolStripMenuItem.Click += new System.EventHandler(this.filePrintpreviewBoth2ToolStripMenuItem_Click);
            // 
            // filePrintpreviewSource2ToolStripMenuItem
            // 
            this.filePrintpreviewSource2ToolStripMenuItem.Name = "filePrintpreviewSource2ToolStripMenuItem";
            this.filePrintpreviewSource2ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.filePrintpreviewSource2ToolStripMenuItem.Text = "Print Preivew Source Text";
            this.filePrintpreviewSource2ToolStripMenuItem.Click += new System.EventHandler(this.filePrintpreviewSource2ToolStripMenuItem_Click);
            // 
            // filePrintpreviewTarget2ToolStripMenuItem
            // 
            this.filePrintpreviewTarget2ToolStripMenuItem.Name = "filePrintpreviewTarget2ToolStripMenuItem";
            this.filePrintpreviewTarget2ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.filePrintpreviewTarget2ToolStripMenuItem.Text = "Print Preview Target Text";
            this.filePrintpreviewTarget2ToolStripMenuItem.Click += new System.EventHandler(this.filePrintpreviewTarget2ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // editCutToolStripButton
            // 
            this.editCutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editCutToolStripButton.Image = global::RusFon.Properties.Resources.EditCut;
            this.editCutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editCutToolStripButton.Name = "editCutToolStripButton";
            this.editCutToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.editCutToolStripButton.Text = "Cut";
            this.editCutToolStripButton.ToolTipText = "Cut";
            this.editCutToolStripButton.Click += new System.EventHandler(this.editCutToolStripButton_Click);
            // 
            // editCopyToolStripButton
            // 
            this.editCopyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editCopyToolStripButton.Image = global::RusFon.Properties.Resources.EditCopy;
            this.editCopyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editCopyToolStripButton.Name = "editCopyToolStripButton";
            this.editCopyToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.editCopyToolStripButton.Text = "Copy";
            this.editCopyToolStripButton.Click += new System.EventHandler(this.editCopyToolStripButton_Click);
            // 
            // editPasteToolStripButton
            // 
            this.editPasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editPasteToolStripButton.Image = global::RusFon.Properties.Resources.EditPaste;
            this.editPasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editPasteToolStripButton.Name = "editPasteToolStripButton";
            this.editPasteToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.editPasteToolStripButton.Text = "Paste";
            this.editPasteToolStripButton.Click += new System.EventHandler(this.editPasteToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // editUndoToolStripButton
            // 
            this.editUndoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editUndoToolStripButton.Image = global::RusFon.Properties.Resources.EditUndo;
            this.editUndoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editUndoToolStripButton.Name = "editUndoToolStripButton";
            this.editUndoToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.editUndoToolStripButton.Text = "Undo";
            this.editUndoToolStripButton.Click += new System.EventHandler(this.editUndoToolStripButton_Click);
            // 
            // editRedoToolStripButton
            // 
            this.editRedoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.editRedoToolStripButton.Image = global::RusFon.Properties.Resources.EditRedo;
            this.editRedoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editRedoToolStripButton.Name = "editRedoToolStripButton";
            this.editRedoToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.editRedoToolStripButton.Text = "Redo";
            this.editRedoToolStripButton.Click += new System.EventHandler(this.editRedoToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // transTableToolStripButton
            // 
            this.transTableToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.transTableToolStripButton.Image = global::RusFon.Properties.Resources.Table;
            this.transTableToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.transTableToolStripButton.Name = "transTableToolStripButton";
            this.transTableToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.transTableToolStripButton.Text = "Transliteration Table";
            this.transTableToolStripButton.Click += new System.EventHandler(this.transTableToolStripButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 29);
            // 
            // transSourceTargetToolStripButton
            // 
            this.transSourceTargetToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.transSourceTargetToolStripButton.Image = global::RusFon.Properties.Resources.ArrowRight;
            this.transSourceTargetToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.transSourceTargetToolStripButton.Name = "transSourceTargetToolStripButton";
            this.transSourceTargetToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.transSourceTargetToolStripButton.Text = "Transliteration Source To Target";
            this.transSourceTargetToolStripButton.Click += new System.EventHandler(this.transSourceTargetToolStripButton_Click);
            // 
            // transTargetSourceToolStripButton
            // 
            this.transTargetSourceToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.transTargetSourceToolStripButton.Image = global::RusFon.Properties.Resources.ArrowLeft;
            this.transTargetSourceToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.transTargetSourceToolStripButton.Name = "transTargetSourceToolStripButton";
            this.transTargetSourceToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.transTargetSourceToolStripButton.Text = "Transliteration Target To Source";
            this.transTargetSourceToolStripButton.Click += new System.EventHandler(this.transTargetSourceToolStripButton_Click);
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tableToolStripStatusLabel});
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 354);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.Size = new System.Drawing.Size(592, 22);
            this.mainStatusStrip.TabIndex = 3;
            this.mainStatusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel1.Text = "Transliteration Table:";
            // 
            // tableToolStripStatusLabel
            // 
            this.tableToolStripStatusLabel.Name = "tableToolStripStatusLabel";
            this.tableToolStripStatusLabel.Size = new System.Drawing.Size(25, 17);
            this.tableToolStripStatusLabel.Text = "- - -";
            // 
            // mruManager
            // 
            this.mruManager.MruListMenu = this.mruToolStripMenuItem;
            this.mruManager.MruMenuItemFileMissing += new MruLibrary.MruMenuItemFileMissingEventHandler(this.mruManager_MruMenuItemFileMissing);
            this.mruManager.MruMenuItemClick += new MruLibrary.MruMenuItemClickEventHandler(this.mruManager_MruMenuItemClick);
            // 
            // dragAndDropFileComponent
            // 
            this.dragAndDropFileComponent.HostingForm = this;
            this.dragAndDropFileComponent.FileDropped += new DragAndDropFileControlLibrary.FileDroppedEventHandler(this.dragAndDropFileComponent_FileDropped);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            this.pageSetupDialog1.EnableMetric = true;
            // 
            // formatToolStrip
            // 
            this.formatToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontNameComboBox,
            this.fontSizeComboBox,
            this.toolStripSeparator9,
            this.formatStripButtonBold,
            this.formatStripButtonItalic,
            this.formatStripButtonUnderline,
            this.fontColorToolStripButton,
            this.toolStripSeparator10,
            this.formatStripButtonBullet});
            this.formatToolStrip.Location = new System.Drawing.Point(0, 53);
            this.formatToolStrip.Name = "formatToolStrip";
            this.formatToolStrip.Size = new System.Drawing.Size(592, 29);
            this.formatToolStrip.TabIndex = 5;
            this.formatToolStrip.Text = "toolStrip1";
            // 
            // fontNameComboBox
            // 
            this.fontNameComboBox.DropDownHeight = 300;
            this.fontNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontNameComboBox.Enabled = false;
            this.fontNameComboBox.IntegralHeight = false;
            this.fontNameComboBox.Name = "fontNameComboBox";
            this.fontNameComboBox.RichTextBoxCtrl = null;
            this.fontNameComboBox.Size = new System.Drawing.Size(200, 29);
            this.fontNameComboBox.Sorted = true;
            this.fontNameComboBox.ToolTipText = "Font";
            // 
            // fontSizeComboBox
            // 
            this.fontSizeComboBox.DropDownHeight = 300;
            this.fontSizeComboBox.Enabled = false;
            this.fontSizeComboBox.IntegralHeight = false;
            this.fontSizeComboBox.Name = "fontSizeComboBox";
            this.fontSizeComboBox.RichTextBoxCtrl = null;
            this.fontSizeComboBox.Size = new System.Drawing.Size(75, 29);
            this.fontSizeComboBox.ToolTipText = "Font Size";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 29);
            // 
            // formatStripButtonBold
            // 
            this.formatStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.formatStripButtonBold.Enabled = false;
            this.formatStripButtonBold.Image = global::RusFon.Properties.Resources.FontBold;
            this.formatStripButtonBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.formatStripButtonBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.formatStripButtonBold.Name = "formatStripButtonBold";
            this.formatStripButtonBold.RichTextBoxCtrl = null;
            this.formatStripButtonBold.Size = new System.Drawing.Size(27, 26);
            this.formatStripButtonBold.Text = "Bold";
            // 
            // formatStripButtonItalic
            // 
            this.formatStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.formatStripButtonItalic.Enabled = false;
            this.formatStripButtonItalic.Image = global::RusFon.Properties.Resources.FontItalic;
            this.formatStripButtonItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.formatStripButtonItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.formatStripButtonItalic.Name = "formatStripButtonItalic";
            this.formatStripButtonItalic.RichTextBoxCtrl = null;
            this.formatStripButtonItalic.Size = new System.Drawing.Size(27, 26);
            this.formatStripButtonItalic.Text = "Italic";
            // 
            // formatStripButtonUnderline
            // 
            this.formatStripButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.formatStripButtonUnderline.Enabled = false;
            this.formatStripButtonUnderline.Image = global::RusFon.Properties.Resources.FontUnderlineDeu;
            this.formatStripButtonUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.formatStripButtonUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.formatStripButtonUnderline.Name = "formatStripButtonUnderline";
            this.formatStripButtonUnderline.RichTextBoxCtrl = null;
            this.formatStripButtonUnderline.Size = new System.Drawing.Size(27, 26);
            this.formatStripButtonUnderline.Text = "Underline";
            // 
            // fontColorToolStripButton
            // 
            this.fontColorToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fontColorToolStripButton.Image = global::RusFon.Properties.Resources.FontColor;
            this.fontColorToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fontColorToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fontColorToolStripButton.Name = "fontColorToolStripButton";
            this.fontColorToolStripButton.ShowDropDownArrow = false;
            this.fontColorToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.fontColorToolStripButton.Text = "formatStripColor1";
            this.fontColorToolStripButton.ToolTipText = "Font Color";
            this.fontColorToolStripButton.ColorPick += new FormatStripCtrls.FormatStripColor.ColorPickDelegate(this.fontColorToolStripButton_ColorPick);
            this.fontColorToolStripButton.UpdateCommand += new System.EventHandler(this.fontColorToolStripButton_UpdateCommand);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 29);
            // 
            // formatStripButtonBullet
            // 
            this.formatStripButtonBullet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.formatStripButtonBullet.Enabled = false;
            this.formatStripButtonBullet.Image = global::RusFon.Properties.Resources.FontBullets;
            this.formatStripButtonBullet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.formatStripButtonBullet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.formatStripButtonBullet.Name = "formatStripButtonBullet";
            this.formatStripButtonBullet.RichTextBoxCtrl = null;
            this.formatStripButtonBullet.Size = new System.Drawing.Size(27, 26);
            this.formatStripButtonBullet.Text = "Bullets";
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "RusFon.chm";
            // 
            // transTableCheckTimer
            // 
            this.transTableCheckTimer.Interval = 1000;
            this.transTableCheckTimer.Tick += new System.EventHandler(this.transTableCheckTimer_Tick);
            // 
            // formPersistencyComponent1
            // 
            this.formPersistencyComponent1.HostingForm = this;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 376);
            this.Controls.Add(this.formatToolStrip);
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.helpProvider1.SetHelpKeyword(this, "index.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.Text = "RusFon";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.mainStatusStrip.ResumeLayout(false);
            this.mainStatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mruManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dragAndDropFileComponent)).EndInit();
            this.formatToolStrip.ResumeLayout(false);
            this.formatToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.formPersistencyComponent1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.StatusStrip mainStatusStrip;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton fileNewToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem fileOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton fileOpenToolStripButton;
        private MruLibrary.MruManager mruManager;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mruToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem fileExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton fileSaveToolStripButton;
        private VIKControls.ToolStripMenuItemUpdateCommand fileSaveToolStripMenuItem;
        private DragAndDropFileControlLibrary.DragAndDropFileComponent dragAndDropFileComponent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VIKControls.ToolStripMenuItemUpdateCommand fileSaveasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton editCutToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton editCopyToolStripButton;
        private System.Windows.Forms.ToolStripButton editPasteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton editUndoToolStripButton;
        private System.Windows.Forms.ToolStripButton editRedoToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private VIKControls.ToolStripMenuItemUpdateCommand filePrintBothToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filePrintSourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filePrintTargetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filePrintpreviewBothToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filePrintpreviewSourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filePrintpreviewTargetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton filePrintToolStripSplitButton;
        private System.Windows.Forms.ToolStripSplitButton filePrintpreviewToolStripSplitButton;
        private System.Windows.Forms.ToolStripMenuItem filePrintBoth2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filePrintSource2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filePrintTarget2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filePrintpreviewBoth2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filePrintpreviewSource2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filePrintpreviewTarget2ToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ToolStripMenuItem filePageSetupToolStripMenuItem;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton transSourceTargetToolStripButton;
        private System.Windows.Forms.ToolStripButton transTargetSourceToolStripButton;
        private VIKControls.ToolStripMenuItemUpdateCommand editUndoToolStripMenuItem;
        private VIKControls.ToolStripMenuItemUpdateCommand editRedoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem ansichtToolStripMenuItem;
        private VIKControls.ToolStripMenuItemUpdateCommand viewSymbolleisteToolStripMenuItem;
        private VIKControls.ToolStripMenuItemUpdateCommand viewStatusbarToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tableToolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private VIKControls.ToolStripMenuItemUpdateCommand transSourceTargetToolStripMenuItem;
        private VIKControls.ToolStripMenuItemUpdateCommand transTargetSourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private VIKControls.ToolStripMenuItemUpdateCommand toolsTablesToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton transTableToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStrip formatToolStrip;
        private FormatStripCtrls.ComboBoxFontName fontNameComboBox;
        private FormatStripCtrls.ComboBoxFontSize fontSizeComboBox;
        private FormatStripCtrls.FormatStripButtonBold formatStripButtonBold;
        private FormatStripCtrls.FormatStripButtonItalic formatStripButtonItalic;
        private FormatStripCtrls.FormatStripButtonUnderline formatStripButtonUnderline;
        private FormatStripCtrls.FormatStripColor fontColorToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private FormatStripCtrls.FormatStripButtonBullet formatStripButtonBullet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private VIKControls.ToolStripMenuItemUpdateCommand formatFontToolStripMenuItem;
        private VIKControls.ToolStripMenuItemUpdateCommand formatBulletToolStripMenuItem;
        private VIKControls.ToolStripMenuItemUpdateCommand viewFormatToolbarToolStripMenuItem;
        public System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem helpAboutToolStripMenuItem;
        private System.Windows.Forms.Timer transTableCheckTimer;
        private System.Windows.Forms.ToolStripMenuItem toolsOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpContentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem helpWebToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowNewWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem windowCascadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowTileHorizontalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowTileVertikalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsTableMakerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        internal System.Windows.Forms.ToolStripMenuItem editCopyToolStripMenuItem;
        internal VIKControls.ToolStripMenuItemUpdateCommand editCutToolStripMenuItem;
        internal VIKControls.ToolStripMenuItemUpdateCommand editPasteToolStripMenuItem;
        private FormPersistencyControlLibrary.FormPersistencyComponent formPersistencyComponent1;
    }
}
