/*
 * Main MDI window of a transliteration editor. It creates or opens document windows, sends menu
 * and toolbar commands to the active view's rich text boxes, and prints or previews the source
 * text, the target text, or both side by side. Startup is split between the constructor and
 * MainForm_Load. The constructor checks the license, builds the Transliterator, fills the font
 * boxes, opens command-line files or a blank document, hooks Application.Idle and starts the
 * table-check timer. Load then reads the table list and loads the active table. Printing keeps
 * printMode, two character offsets and printerPen in fields shared by BeginPrint, the repeated
 * PrintPage calls and EndPrint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DocViewLibrary;
using VIKControls;
using System.IO;
using VKTranslit;
using RusFon.Properties;
using System.Diagnostics;

namespace RusFon
{
    public partial class MainForm : DocViewMainForm
    {
        /// <summary>
        /// Set to the instance as the first step of the constructor, so the static reference exists
        /// even when the license check ends construction early. It holds the most recently
        /// constructed MainForm.
        /// </summary>
        public static MainForm mainForm;

        /// <summary>
        /// Holds the table file names and the active index. MainForm_Load fills it and
        /// TransliterationTables replaces its contents. Application_Idle shows its GetStatusInfo
        /// text in the status bar.
        /// </summary>
        public TableList tableList = new TableList();
        /// <summary>
        /// Created in the constructor only after the license check passes, so it stays null when
        /// applicationExit is set. It is reloaded with the active table in MainForm_Load and after
        /// the table dialog is accepted.
        /// </summary>
        internal Transliterator transliterator;
                
        /// <summary>
        /// Tells PrintPage which text to render. Every print and preview entry point sets it before
        /// opening a dialog, because both dialogs share printDocument1.
        /// </summary>
        enum PrintMode { Both, Source, Target }; 
        PrintMode printMode;
        Pen printerPen;
        /// <summary>
        /// Character offset where the next printed page of the source text continues. BeginPrint
        /// resets it to 0 and each RichTextBoxPrintCtrl.Print call in PrintPage advances it.
        /// </summary>
        int checkPrintSource;
        /// <summary>
        /// Same continuation offset for the target text, reset and advanced the same way as
        /// checkPrintSource.
        /// </summary>
        int checkPrintTarget;

        /// <summary>
        /// Set when the license check fails. MainForm_Load reads it to exit before it touches the
        /// transliterator, which was never created in that case.
        /// </summary>
        bool applicationExit = false;

        /// <summary>
        /// Created at the end of the constructor. Its Check method runs on every tick of
        /// transTableCheckTimer.
        /// </summary>
        TransTableChecker transTableChecker;

        public MainForm()
        {
            mainForm = this;
             
            // Must come before any use of the designer fields below, such as the combo boxes and
            // the timer.
            InitializeComponent();

            // On failure the constructor returns at once, skipping transliterator creation,
            // document creation, the Idle hook and the timer. The form still loads, and
            // MainForm_Load then calls Application.Exit.
            if (!Misc.LicenseOrDemoIsOk())
            {
                applicationExit = true;
                return;
            }
            
            // Only a resource string is passed here. The actual table is loaded later in
            // MainForm_Load, after tableList has read its settings.
            transliterator = new Transliterator(Resources.transTableDoesNotExists);

            fontNameComboBox.Populate();
            fontSizeComboBox.Populate();
            
            // Element 0 of GetCommandLineArgs is the program itself, so a length below 2 means no
            // files were given and one blank document is created. For example, two file arguments
            // give a length of 3, and indexes 1 and 2 are opened in order.
            if (Environment.GetCommandLineArgs().Length < 2)
            { 
                FileNew();
            }
            else
            {
                for (int i=1; i < Environment.GetCommandLineArgs().Length; i++)
                {
                    FileOpenByName(Environment.GetCommandLineArgs()[i]);
                }
            }

           // Idle fires whenever the message queue empties, so the status label and the
           // format-strip bindings follow the active window without explicit notifications.
           Application.Idle += new EventHandler(Application_Idle);
          
            transTableChecker = new TransTableChecker();
            // The designer sets Interval to 1000 ms, so the checker runs about once a second. The
            // timer is enabled only after transTableChecker exists, because the Tick handler calls
            // it directly.
            transTableCheckTimer.Enabled = true;
        }

        /// <summary>
        /// Rebinds all six format-strip controls to the active rich text box on every idle pass.
        /// With no MDI child, GetActiveRichTextBox returns null and the controls are detached.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            tableToolStripStatusLabel.Text = tableList.GetStatusInfo();

            fontNameComboBox.RichTextBoxCtrl = GetActiveRichTextBox();
            fontSizeComboBox.RichTextBoxCtrl = GetActiveRichTextBox();
            formatStripButtonBold.RichTextBoxCtrl = GetActiveRichTextBox();
            formatStripButtonItalic.RichTextBoxCtrl = GetActiveRichTextBox();
            formatStripButtonUnderline.RichTextBoxCtrl = GetActiveRichTextBox();
            formatStripButtonBullet.RichTextBoxCtrl = GetActiveRichTextBox();
        }

        private void fileNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FileNew();
        }

        /// <summary>
        /// Returns the new document so FileOpenByName can load a file into it.
        /// </summary>
        RusFonDoc FileNew()
        {
            return CreateDocument();
        }

        /// <summary>
        /// The document is constructed with this form as owner. The shared static documentCount in
        /// DocViewMainForm is incremented after construction.
        /// </summary>
        private RusFonDoc CreateDocument()
        {
            RusFonDoc doc = new RusFonDoc(this);
            DocViewMainForm.documentCount++;

            return doc;
        }

        private void fileNewToolStripButton_Click(object sender, EventArgs e)
        {
            FileNew();
        }

        private void fileOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FileOpen();
        }

        private void fileOpenToolStripButton_Click(object sender, EventArgs e)
        {
            this.FileOpen();
        }

        /// <summary>
        /// Opens a file without duplicating windows. If any MDI child already shows the same
        /// fileName (exact string comparison), that window is brought to the front and the method
        /// returns without reloading or touching the MRU list. Every MDI child must be a RusFonView
        /// for the cast to succeed.
        /// </summary>
        protected override void FileOpenByName(string fileName)
        {
            RusFonView fvc;

            foreach (Form docForm in this.MdiChildren)
            {
                fvc = (RusFonView) docForm;
                if (fvc.document.fileName == fileName)
                {
                    fvc.BringToFront();
                    return;
                }
            }

            RusFonDoc doc;

            // Reuses the active document when it is empty. For example, after startup with no
            // arguments, opening a file fills the blank window instead of leaving it unused beside
            // a new one.
            if (this.ActiveMdiChild != null)
            {
                doc = (RusFonDoc)((ViewForm)this.ActiveMdiChild).document;
                if (!doc.IsEmpty())
                {
                    doc = FileNew();
                }
            }
            else
            {
                doc = FileNew();
            }

            // The file is added to the MRU list only after OpenDocument returns. If OpenDocument
            // throws, the list stays unchanged.
            doc.OpenDocument(fileName);
            mruManager.Add(fileName);
        }

        private void fileExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void mruManager_MruMenuItemClick(object sender, MruLibrary.MruMenuItemClickEventArgs e)
        {
            // A file that no longer exists is ignored here rather than opened.
            if (File.Exists(e.Filename))
            {
                FileOpenByName(e.Filename);
            }
        }

        private void mruManager_MruMenuItemFileMissing(object sender, MruLibrary.MruMenuItemFileMissingEventArgs e)
        {
            // The file name is inserted into the resource format string. Setting RemoveFromMru
            // asks the manager to drop the stale entry before the warning is shown.
            string strMessage = String.Format(Resources.fileDoesNoExists, e.Filename);
            e.RemoveFromMru = true;
            MessageBox.Show(strMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void fileSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.FileSave();
        }

        /// <summary>
        /// Lets the DocViewMainForm base class use this form's MRU manager.
        /// </summary>
        protected override MruLibrary.MruManager GetMruManager()
        {
            return this.mruManager;
        }

        private void fileSaveToolStripButton_Click(object sender, EventArgs e)
        {
            base.FileSave();
        }

        /// <summary>
        /// Each dropped file goes through FileOpenByName, so already open files are brought forward
        /// and an empty active document is reused.
        /// </summary>
        private void dragAndDropFileComponent_FileDropped(object sender, DragAndDropFileControlLibrary.FileDroppedEventArgs e)
        {
            foreach (string fileName in e.Filenames)
            {
                FileOpenByName(fileName);
            }
        }

        /// <summary>
        /// Also sets the toolbar Save button, which has no update handler of its own. Both are
        /// enabled exactly when at least one MDI child exists.
        /// </summary>
        private void fileSaveToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            if (this.MdiChildren.Length == 0)
            {
                fileSaveToolStripMenuItem.Enabled = false;
                fileSaveToolStripButton.Enabled = false;
            }
            else
            {
                fileSaveToolStripMenuItem.Enabled = true;
                fileSaveToolStripButton.Enabled = true;
            }
        }

        private void fileSaveasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.FileSaveAs();
        }

        private void fileSaveasToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            if (this.MdiChildren.Length == 0)
            {
                fileSaveasToolStripMenuItem.Enabled = false;
            }
            else
            {
                fileSaveasToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// This single update handler on the Print &gt; Both Texts item controls all six print and
        /// preview menu items and both toolbar split buttons.
        /// </summary>
        private void filePrintBothToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            if (this.MdiChildren.Length == 0)
            {
                filePrintBothToolStripMenuItem.Enabled = false;
                filePrintSourceToolStripMenuItem.Enabled = false;
                filePrintTargetToolStripMenuItem.Enabled = false;
                
                filePrintpreviewBothToolStripMenuItem.Enabled = false;
                filePrintpreviewSourceToolStripMenuItem.Enabled = false;
                filePrintpreviewTargetToolStripMenuItem.Enabled = false;

                filePrintToolStripSplitButton.Enabled = false;
                filePrintpreviewToolStripSplitButton.Enabled = false;
            }
            else
            {
                filePrintBothToolStripMenuItem.Enabled = true;
                filePrintSourceToolStripMenuItem.Enabled = true;
                filePrintTargetToolStripMenuItem.Enabled = true;

                filePrintpreviewBothToolStripMenuItem.Enabled = true;
                filePrintpreviewSourceToolStripMenuItem.Enabled = true;
                filePrintpreviewTargetToolStripMenuItem.Enabled = true;

                filePrintToolStripSplitButton.Enabled = true;
                filePrintpreviewToolStripSplitButton.Enabled = true;
            }
        }

        private void filePrintBothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filePrintBoth();
        }

        /// <summary>
        /// The mode must be set before the dialog opens. Print runs only when the user confirms
        /// with OK.
        /// </summary>
        private void filePrintBoth()
        {
            printMode = PrintMode.Both;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void filePrintToolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            filePrintBoth();
        }

        private void filePrintBoth2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filePrintBoth();
        }

        private void filePrintpreviewToolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            filePrintpreviewBoth();
        }

        private void filePrintpreviewBoth()
        {
            printMode = PrintMode.Both;
            PrintPreviewDialogShowDialog();
        }

        /// <summary>
        /// Sizes the preview window to match the main form each time before it is shown.
        /// </summary>
        private void PrintPreviewDialogShowDialog()
        { 
            printPreviewDialog1.Size = this.Size;
            printPreviewDialog1.ShowDialog();
        }

        private void filePrintpreviewBothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filePrintpreviewBoth();
        }

        private void filePrintSourceToolStripMenuItem_Click(object sender, EventArgs e)
        {

            filePrintSource();
        }

        private void filePrintSource2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filePrintSource();
        }

        private void filePrintSource()
        {
            printMode = PrintMode.Source;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void filePrintpreviewSourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filePrintpreviewSource();
        }

        private void filePrintpreviewSource2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filePrintpreviewSource();
        }

        private void filePrintpreviewSource()
        {
            printMode = PrintMode.Source;
            PrintPreviewDialogShowDialog();
        }

        /// <summary>
        /// Called once per page. Each Print(from, to, args) call returns the offset after the last
        /// character that fit, and that offset is stored for the next page. The active MDI child
        /// must be a RusFonView.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            RichTextBoxPrintCtrl sourceRichTextBox = ((RusFonView)this.ActiveMdiChild).sourceRichTextBox;
            RichTextBoxPrintCtrl targetRichTextBox = ((RusFonView)this.ActiveMdiChild).targetRichTextBox;
           
            switch (this.printMode)
            {
                case PrintMode.Both:

                    int xLeft;
                    int xRight;

                    // Splits the margin width around a gap. For example, with margins from 100 to
                    // 750 and a gap of 39, xLeft = 100 + (650 - 39) / 2 = 100 + 305 = 405, using
                    // integer division. xRight is then 444.
                    xLeft = e.MarginBounds.Left + (e.MarginBounds.Right - e.MarginBounds.Left - GetSpaceBetweenColumns()) / 2;
                    xRight = xLeft + GetSpaceBetweenColumns();

                    // Same Graphics, page bounds and settings, but the margin rectangle is
                    // narrowed to the left column. This makes Print lay out the source text in
                    // that column only, 305 units wide in the example.
                    System.Drawing.Printing.PrintPageEventArgs printPageEventArgsLeft =
                        new System.Drawing.Printing.PrintPageEventArgs(
                            e.Graphics,
                            new System.Drawing.Rectangle( 
                                e.MarginBounds.Left, e.MarginBounds.Top,
                                xLeft - e.MarginBounds.Left, e.MarginBounds.Height),
                            new System.Drawing.Rectangle(e.PageBounds.Location, e.PageBounds.Size),
                            e.PageSettings);

                    // The right column runs from xRight to the right margin, which is 750 - 444 =
                    // 306 units in the example.
                    System.Drawing.Printing.PrintPageEventArgs printPageEventArgsRight =
                        new System.Drawing.Printing.PrintPageEventArgs(
                            e.Graphics,
                            new System.Drawing.Rectangle(
                                xRight, e.MarginBounds.Top,
                                e.MarginBounds.Right - xRight, e.MarginBounds.Height),
                            new System.Drawing.Rectangle(e.PageBounds.Location, e.PageBounds.Size),
                            e.PageSettings);

                    // Both columns are printed on every page and advance independently, so the job
                    // lasts as many pages as the longer text needs.
                    checkPrintSource = sourceRichTextBox.Print(checkPrintSource,
                        sourceRichTextBox.TextLength, printPageEventArgsLeft);
                    checkPrintTarget = targetRichTextBox.Print(checkPrintTarget,
                        targetRichTextBox.TextLength, printPageEventArgsRight);

                    // Another page is requested while either text is unfinished. For example,
                    // source at 1200 of 1200 but target at 800 of 2000 gives one more page.
                    if ((checkPrintSource < sourceRichTextBox.TextLength) ||
                        (checkPrintTarget < targetRichTextBox.TextLength))
                    {
                        e.HasMorePages = true;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                    
                    // The divider is centred in the gap, at x = 405 + 39 / 2 = 424 in the example,
                    // and runs from the top to the bottom margin. It uses the pen created in
                    // BeginPrint.
                    if (Settings.Default.optionsLineBetweenColumns)
                    {
                        e.Graphics.DrawLine(printerPen, 
                            xLeft + GetSpaceBetweenColumns() / 2, e.MarginBounds.Top, 
                            xLeft + GetSpaceBetweenColumns() / 2, e.MarginBounds.Bottom);
                    }

                    break;

                case PrintMode.Source:

                    // In single-text mode the original event args are passed through, so the text
                    // uses the full margin width.
                    checkPrintSource = sourceRichTextBox.Print(checkPrintSource,
                        sourceRichTextBox.TextLength, e);

                    if (checkPrintSource < sourceRichTextBox.TextLength)
                    {
                        e.HasMorePages = true;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }

                    break;

                case PrintMode.Target:

                    checkPrintTarget = targetRichTextBox.Print(checkPrintTarget,
                        targetRichTextBox.TextLength, e);

                    if (checkPrintTarget < targetRichTextBox.TextLength)
                    {
                        e.HasMorePages = true;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }

                    break;
            }

        }

        /// <summary>
        /// Runs at the start of every print job and every preview render. Resetting the offsets
        /// makes each one start at character 0.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            checkPrintSource = 0;
            checkPrintTarget = 0;

            printerPen = new Pen(System.Drawing.Color.Black);
        }

        /// <summary>
        /// Treats the option as millimetres and converts it to hundredths of an inch, the unit of
        /// MarginBounds. For example, 10 mm gives 1000 / 25.4 = 39.37, which Convert.ToInt16 rounds
        /// to 39. Convert.ToInt16 throws OverflowException above 32767.
        /// </summary>
        private int GetSpaceBetweenColumns()
        {
            double s = Settings.Default.optionsDistanceBetweenColumns * 100 / 25.4;
            return Convert.ToInt16(s);
        }

        private void filePrintpreviewTargetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filePrintpreviewTarget();
        }

        private void filePrintpreviewTarget()
        {
            printMode = PrintMode.Target;
            PrintPreviewDialogShowDialog();
        }

        private void filePrintpreviewTarget2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filePrintpreviewTarget();
        }

        private void filePageSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pageSetupDialog1.ShowDialog();
        }

        private void filePrintpreviewBoth2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filePrintpreviewBoth();
        }

        /// <summary>
        /// Releases the pen from BeginPrint. The next job creates a new one.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            printerPen.Dispose();
            printerPen = null;
        }

        private void filePrintTargetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FilePrintTarget();
        }

        private void FilePrintTarget()
        {
            printMode = PrintMode.Target;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void filePrintTarget2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FilePrintTarget();
        }

        /// <summary>
        /// With no active box, both Undo controls are disabled. Otherwise they follow CanUndo. The
        /// menu handler also sets the toolbar button.
        /// </summary>
        private void editUndoToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            RichTextBoxPrintCtrl rt = GetActiveRichTextBox();
            if (rt == null)
            {
                editUndoToolStripMenuItem.Enabled = false;
                editUndoToolStripButton.Enabled = false;
                return;
            }

            if (rt.CanUndo)
            {
                editUndoToolStripMenuItem.Enabled = true;
                editUndoToolStripButton.Enabled = true;
            }
            else
            {
                editUndoToolStripMenuItem.Enabled = false;
                editUndoToolStripButton.Enabled = false;
            }
        }

        /// <summary>
        /// Returns null when no MDI child is active. Otherwise it returns the source or the target
        /// box, based on the view's sourceRichTextBoxActive flag. Edit commands call methods on the
        /// result directly, relying on their update handlers to disable them when it is null.
        /// </summary>
        internal RichTextBoxPrintCtrl GetActiveRichTextBox()
        {
            if (this.ActiveMdiChild == null)
                return null;

            RusFonView view = (RusFonView)this.ActiveMdiChild;

            if (view.sourceRichTextBoxActive)
            {
                return view.sourceRichTextBox;
            }
            else
            {
                return view.targetRichTextBox;
            }
        }

        private void editUndoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditUndo();
        }

        private void EditUndo()
        {
            GetActiveRichTextBox().Undo();
        }

        private void editUndoToolStripButton_Click(object sender, EventArgs e)
        {
            EditUndo();
        }

        private void editRedoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditRedo();
        }

        private void EditRedo()
        {
            GetActiveRichTextBox().Redo();
        }

        private void editRedoToolStripButton_Click(object sender, EventArgs e)
        {
            EditRedo();
        }

        /// <summary>
        /// Mirrors the Undo update handler, using CanRedo for both Redo controls.
        /// </summary>
        private void editRedoToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            RichTextBoxPrintCtrl rt = GetActiveRichTextBox();
            if (rt == null)
            {
                editRedoToolStripMenuItem.Enabled = false;
                editRedoToolStripButton.Enabled = false;
                return;
            }

            if (rt.CanRedo)
            {
                editRedoToolStripMenuItem.Enabled = true;
                editRedoToolStripButton.Enabled = true;
            }
            else
            {
                editRedoToolStripMenuItem.Enabled = false;
                editRedoToolStripButton.Enabled = false;
            }
        }

        /// <summary>
        /// Also controls the Copy item and button, because Cut and Copy both need a non-empty
        /// selection.
        /// </summary>
        private void editCutToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            RichTextBoxPrintCtrl rt = GetActiveRichTextBox();
            if (rt == null)
            {
                editCutToolStripMenuItem.Enabled = false;
                editCutToolStripButton.Enabled = false;
                editCopyToolStripMenuItem.Enabled = false;
                editCopyToolStripButton.Enabled = false;
                return;
            }

            if (rt.SelectedText.Length == 0)
            {
                editCutToolStripMenuItem.Enabled = false;
                editCutToolStripButton.Enabled = false;
                editCopyToolStripMenuItem.Enabled = false;
                editCopyToolStripButton.Enabled = false;
            }
            else
            {
                editCutToolStripMenuItem.Enabled = true;
                editCutToolStripButton.Enabled = true;
                editCopyToolStripMenuItem.Enabled = true;
                editCopyToolStripButton.Enabled = true;
            }
        }

        private void editCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditCut();
        }

        internal void EditCut()
        {
            this.GetActiveRichTextBox().Cut();
        }

        private void editCutToolStripButton_Click(object sender, EventArgs e)
        {
            EditCut();
        }

        private void editCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditCopy();
        }

        internal void EditCopy()
        {
            this.GetActiveRichTextBox().Copy();
        }

        private void editCopyToolStripButton_Click(object sender, EventArgs e)
        {
            EditCopy();
        }

        private void editPasteToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            RichTextBoxPrintCtrl rt = GetActiveRichTextBox();
            if (rt == null)
            {
                editPasteToolStripMenuItem.Enabled = false;
                editPasteToolStripButton.Enabled = false;
                return;
            }

            // Paste is enabled as soon as any format currently on the clipboard is accepted by the
            // active box. The loop stops at the first match.
            bool isValid = false;
            // Under Mono an empty clipboard gives no data object at all.
            IDataObject clipboardData = System.Windows.Forms.Clipboard.GetDataObject();
            // A null data object becomes an empty array, so the loop never runs and Paste stays
            // disabled.
            string[] modes = clipboardData == null ? new string[0] : clipboardData.GetFormats();

            for (int i = 0; i < modes.Length; i++)
            {
                if (rt.CanPaste(System.Windows.Forms.DataFormats.GetFormat(modes[i])))
                {
                    isValid = true;
                    break;
                }
            }

            this.editPasteToolStripMenuItem.Enabled = isValid;
            this.editPasteToolStripButton.Enabled = isValid;
        }

        private void editPasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditPaste();
        }

        internal void EditPaste()
        {
            this.GetActiveRichTextBox().Paste();
        }

        private void editPasteToolStripButton_Click(object sender, EventArgs e)
        {
            EditPaste();
        }

        /// <summary>
        /// The update handler keeps Checked equal to the toolbar's visibility, so testing Checked
        /// here flips the visibility on each click.
        /// </summary>
        private void viewSymbolleisteToolStripMenuItemUpdateCommand_Click(object sender, EventArgs e)
        {
            if (viewSymbolleisteToolStripMenuItem.Checked)
            {
                mainToolStrip.Visible = false;
            }
            else
            {
                mainToolStrip.Visible = true;
            }
        }

        private void viewSymbolleisteToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            viewSymbolleisteToolStripMenuItem.Checked = mainToolStrip.Visible;
        }

        /// <summary>
        /// Toggles the status bar in the same way: Checked is kept equal to Visible by the matching
        /// update handler.
        /// </summary>
        private void viewStatusbarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (viewStatusbarToolStripMenuItem.Checked)
            {
                mainStatusStrip.Visible = false;
            }
            else
            {
                mainStatusStrip.Visible = true;
            }
        }

        private void viewStatusbarToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            viewStatusbarToolStripMenuItem.Checked = mainStatusStrip.Visible;
        }

        /// <summary>
        /// After a failed license check the transliterator was never created, so the form must exit
        /// before the table load below.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (applicationExit)
            {
                Application.Exit();
                return;
            }
            
            tableList.LoadSettings();
            // The table list has to be loaded first, because it supplies the active table's file
            // name.
            transliterator.LoadTable(tableList.GetActiveTableFileName());
        }

        private void toolsTablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TransliterationTables();
        }

        /// <summary>
        /// The dialog gets copies of the table names, so cancelling leaves tableList untouched. On
        /// OK the list is replaced, the active index is taken from the combo box's SelectedIndex,
        /// the settings are saved, and the table is reloaded.
        /// </summary>
        private void TransliterationTables()
        {
            TableListDialog tableListDialog = new TableListDialog();

            foreach (string t in tableList.tables)
            {
                tableListDialog.tables.Add(t);
            }

            tableListDialog.activeTable = tableList.activeTable;

            if (tableListDialog.ShowDialog() == DialogResult.OK)
            {
                tableList.tables.Clear();
                foreach (string t in tableListDialog.tables)
                {
                    tableList.tables.Add(t);
                }
                tableList.activeTable = tableListDialog.activeTableComboBox.SelectedIndex;

                tableList.SaveSettings();

                transliterator.LoadTable(tableList.GetActiveTableFileName());
            }
        }

        /// <summary>
        /// Transliteration in either direction is available whenever a document window is active.
        /// </summary>
        private void transSourceTargetToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            RichTextBoxPrintCtrl rt = GetActiveRichTextBox();
            if (rt == null)
            {
                transSourceTargetToolStripMenuItem.Enabled = false;
                transSourceTargetToolStripButton.Enabled = false;
                return;
            }
            else
            {
                transSourceTargetToolStripMenuItem.Enabled = true;
                transSourceTargetToolStripButton.Enabled = true;
            }
        }

        private void transSourceTargetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TransSourceTarget();
        }

        /// <summary>
        /// The options setting decides whether the active view transliterates with formatting or as
        /// plain text. An active RusFonView must exist, which the update handlers ensure by
        /// disabling the commands otherwise.
        /// </summary>
        internal void TransSourceTarget()
        {
            if (Settings.Default.optionsTranscriptionWithFormat)
            {
                GetActiveView().TransSourceTargetWithFormat();
            }
            else
            {
                GetActiveView().TransSourceTarget();
            }
        }

        internal void TransTargetSource()
        {
            if (Settings.Default.optionsTranscriptionWithFormat)
            {
                GetActiveView().TransTargetSourceWithFormat();
            }
            else
            {
                GetActiveView().TransTargetSource();
            }
        }

        private RusFonView GetActiveView()
        {
            return (RusFonView)this.ActiveMdiChild;
        }

        private void transTargetSourceToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            RichTextBoxPrintCtrl rt = GetActiveRichTextBox();
            if (rt == null)
            {
                transTargetSourceToolStripMenuItem.Enabled = false;
                transTargetSourceToolStripButton.Enabled = false;
                return;
            }
            else
            {
                transTargetSourceToolStripMenuItem.Enabled = true;
                transTargetSourceToolStripButton.Enabled = true;
            }
        }

        private void transSourceTargetToolStripButton_Click(object sender, EventArgs e)
        {
            TransSourceTarget();
        }

        private void transTargetSourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TransTargetSource();
        }

        private void transTargetSourceToolStripButton_Click(object sender, EventArgs e)
        {
            TransTargetSource();
        }

        /// <summary>
        /// Applies the picked colour to the active box's selection. With no document open, the pick
        /// is ignored.
        /// </summary>
        private void fontColorToolStripButton_ColorPick(object sender, FormatStripCtrls.ColorPickArgs e)
        {
            RichTextBox rbc = GetActiveRichTextBox();
            if (rbc != null)
            {
                rbc.SelectionColor = e.clr;
            }
        }

        private void fontColorToolStripButton_UpdateCommand(object sender, EventArgs e)
        {
            fontColorToolStripButton.Enabled = (GetActiveRichTextBox() != null);
        }

        /// <summary>
        /// The dialog starts with the selection's font and colour. Both are written back only on
        /// OK, and the dialog is disposed either way.
        /// </summary>
        private void formatFontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = GetActiveRichTextBox().SelectionFont;
            fd.Color = GetActiveRichTextBox().SelectionColor;
            fd.ShowColor = true;

            if (fd.ShowDialog() == DialogResult.OK)
            {
                this.GetActiveRichTextBox().SelectionFont = fd.Font;
                this.GetActiveRichTextBox().SelectionColor = fd.Color;
            }
            fd.Dispose();
        }

        private void formatFontToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            formatFontToolStripMenuItem.Enabled = (GetActiveRichTextBox() != null);
        }

        /// <summary>
        /// Mirrors the format-strip Bullet button's checked and enabled state. Clicking the menu
        /// item forwards to that button through PerformClick, so both share one code path.
        /// </summary>
        private void formatBulletToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            formatBulletToolStripMenuItem.Checked = formatStripButtonBullet.Checked;
            formatBulletToolStripMenuItem.Enabled = formatStripButtonBullet.Enabled;
        }

        private void formatBulletToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formatStripButtonBullet.PerformClick();
        }

        /// <summary>
        /// Checked reflects the current visibility, so assigning its negation toggles the format
        /// bar.
        /// </summary>
        private void viewFormatToolbarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formatToolStrip.Visible = !viewFormatToolbarToolStripMenuItem.Checked;
        }

        private void viewFormatToolbarToolStripMenuItem_UpdateCommand(object sender, EventArgs e)
        {
            viewFormatToolbarToolStripMenuItem.Checked = formatToolStrip.Visible;
        }

        private void helpAboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        /// <summary>
        /// Runs about once a second while the timer is enabled.
        /// </summary>
        private void transTableCheckTimer_Tick(object sender, EventArgs e)
        {
            transTableChecker.Check();
        }

        private void toolsOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OptionsForm optionsForm = new OptionsForm();

            optionsForm.transcriptionWithFormatCheckBox.Checked = Settings.Default.optionsTranscriptionWithFormat;
            optionsForm.lineBetweenColumnsCheckBox.Checked = Settings.Default.optionsLineBetweenColumns;
            optionsForm.distanceBetweenColumnsTextBox.Text = Settings.Default.optionsDistanceBetweenColumns.ToString();
            optionsForm.overrideWarningCheckBox.Checked = Settings.Default.optionsOverrideWarning;

            if (optionsForm.ShowDialog() == DialogResult.OK)
            {
                Settings.Default.optionsTranscriptionWithFormat = optionsForm.transcriptionWithFormatCheckBox.Checked;
                Settings.Default.optionsLineBetweenColumns = optionsForm.lineBetweenColumnsCheckBox.Checked;
                Settings.Default.optionsDistanceBetweenColumns = Convert.ToDouble(optionsForm.distanceBetweenColumnsTextBox.Text);
                Settings.Default.optionsOverrideWarning = optionsForm.overrideWarningCheckBox.Checked;
                Settings.Default.Save();
            }
            optionsForm.Dispose();
        }

        /// <summary>
        /// Opens the help file named in helpProvider1, using the navigator and keyword the designer
        /// assigns to this form.
        /// </summary>
        private void helpContentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpProvider1.HelpNamespace, helpProvider1.GetHelpNavigator(this),
                helpProvider1.GetHelpKeyword(this));
        }

        private void helpWebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://translit-editor.example");
        }

        /// <summary>
        /// With no active view this creates a new document. Otherwise it opens a second view on the
        /// active view's document.
        /// </summary>
        private void neuesFensterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RusFonView tmpRusFonView = (RusFonView)this.ActiveMdiChild;
            
            if (tmpRusFonView == null)
            {
                FileNew();
                return;
            }
            
            RusFonView newRusFonView = new RusFonView((RusFonDoc)tmpRusFonView.document, this);
            // Registers the new view in the shared document's view list before it is shown.
            newRusFonView.document.AddToViewList(newRusFonView);
            newRusFonView.Show();
        }

        private void windowCascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// The designer wires the "Tile Vertical" menu text to this handler, which applies
        /// MdiLayout.TileHorizontal.
        /// </summary>
        private void windowTileHorizontalTeilenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// The designer wires the "Tile Horizontal" menu text to this handler, which applies
        /// MdiLayout.TileVertical.
        /// </summary>
        private void windowTileVertikalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        private void toolsTableMakerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts TableMaker.exe from the application's startup folder, with the path joined
            // using a backslash.
            Process.Start(Application.StartupPath + @"\TableMaker.exe");
        }

        /// <summary>
        /// The toolbar button opens the same table dialog as the menu item.
        /// </summary>
        private void transTableToolStripButton_Click(object sender, EventArgs e)
        {
            TransliterationTables();
        }
    }
}
