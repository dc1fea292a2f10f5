/*
 * The TableMaker MDI main window. At start-up it reopens the views saved in the settings, or makes
 * a new document if none came back. The menus call the base class's open and save helpers,
 * FileOpenByName, which reuses an open view or an empty active document, and OpenView, which adds
 * views of the active document. On closing, it saves the views of documents that have a file.
 * DocViewMainForm.documentCount rises with each document made here, and CreateFileName uses it to
 * number untitled names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DocViewLibrary;
using TableMaker.Properties;

namespace TableMaker
{
    public partial class MainForm : DocViewMainForm
    {
        public MainForm()
        {
            InitializeComponent();

            // A new document is made only when no saved view could be reopened, either because the
            // setting is empty or because none of the listed files still exist.
            if (!OpenPersistedViews())
            {
                FileNew();
            }
        }

        /// <summary>
        /// Opens the views that were open when the program was closed last time.
        /// </summary>
        /// <returns>true when at least one came back</returns>
        private bool OpenPersistedViews()
        {
            bool opened = false;
            // The setting has no default value, so it stays null until the form has closed at
            // least once.
            if (Settings.Default.persistViews == null)
                return false;

            foreach (PersistFormData persistData in Settings.Default.persistViews)
            {
                // Files that were deleted or moved since then are skipped and do not count towards
                // the result.
                if (!File.Exists(persistData.fileName))
                    continue;

                // When a view of this file is already open, for example because an earlier entry
                // listed the same file, another view is added to that document instead of reading
                // the file again.
                ViewForm openView = FindView(persistData.fileName);
                if (openView == null)
                {
                    TableMakerDoc doc = new TableMakerDoc(this, persistData);
                    DocViewMainForm.documentCount++;
                    doc.OpenDocument(persistData.fileName);
                }
                else
                {
                    ShowView((TableMakerDoc)openView.document, persistData);
                }
                opened = true;
            }
            return opened;
        }

        /// <summary>
        /// A view of the document open under that file name, or null.
        /// </summary>
        private ViewForm FindView(string fileName)
        {
            foreach (Form docForm in this.MdiChildren)
            {
                ViewForm view = (ViewForm)docForm;
                // File names are compared as exact strings, so the same file reached by a
                // differently written path counts as a different document.
                if (view.document.fileName == fileName)
                    return view;
            }
            return null;
        }

        private void ShowView(TableMakerDoc doc, PersistFormData persistData)
        {
            AncestorView view = doc.CreateView(this, persistData);
            // AddToViewList must come before Show, because it sets the caption and removes the
            // view from the list when the view closes.
            doc.AddToViewList(view);
            view.Show();
        }

        private TableMakerDoc FileNew()
        {
            TableMakerDoc doc = new TableMakerDoc(this, null);
            DocViewMainForm.documentCount++;
            return doc;
        }

        protected override void FileOpenByName(string fileName)
        {
            ViewForm openView = FindView(fileName);
            if (openView != null)
            {
                openView.BringToFront();
                return;
            }

            TableMakerDoc doc;

            // An empty active document, such as the untitled one made at start-up, is filled from
            // the file instead of opening another window beside it.
            if (this.ActiveMdiChild != null)
            {
                doc = (TableMakerDoc)((ViewForm)this.ActiveMdiChild).document;
                if (!doc.IsEmpty())
                {
                    doc = FileNew();
                }
            }
            else
            {
                doc = FileNew();
            }

            doc.OpenDocument(fileName);
            // Only files opened by name reach the recently-used list here, including those picked
            // from that list.
            mruManager.Add(fileName);
        }

        protected override MruLibrary.MruManager GetMruManager()
        {
            return this.mruManager;
        }

        private void fileNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FileNew();
        }

        private void fileOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FileOpen();
        }

        private void fileSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.FileSave();
        }

        private void fileSaveasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.FileSaveAs();
        }

        private void fileExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mruManager_MruMenuItemClick(object sender, MruLibrary.MruMenuItemClickEventArgs e)
        {
            FileOpenByName(e.Filename);
        }

        private void mruManager_MruMenuItemFileMissing(object sender, MruLibrary.MruMenuItemFileMissingEventArgs e)
        {
            // A recently-used entry whose file is gone is dropped from the list instead of being
            // opened.
            e.RemoveFromMru = true;
        }

        /// <summary>
        /// Opens another view of the active document, a little below the active view.
        /// </summary>
        private void OpenView(Support.ViewTypes viewType)
        {
            AncestorView active = this.ActiveMdiChild as AncestorView;
            if (active == null)
                return;

            PersistFormData persistData = new PersistFormData();
            persistData.viewType = viewType;
            // The new view is offset by 20 pixels in each direction: with the active view at (100,
            // 50), it opens at (120, 70) with the same size. Normal state keeps that offset
            // visible even when the active view is maximized.
            persistData.location = active.Location + new Size(20, 20);
            persistData.size = active.Size;
            persistData.windowState = FormWindowState.Normal;
            ShowView((TableMakerDoc)active.document, persistData);
        }

        private void viewSourceTargetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenView(Support.ViewTypes.SourceTargetView);
        }

        private void viewTargetSourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenView(Support.ViewTypes.TargetSourceView);
        }

        private void viewEndSourceTargetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenView(Support.ViewTypes.EndSourceTargetView);
        }

        private void viewEndTargetSourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenView(Support.ViewTypes.EndTargetSourceView);
        }

        private void windowCascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void windowTileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void windowTileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        /// <summary>
        /// Keeps the open views of saved tables for the next start.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            List<PersistFormData> persistViews = new List<PersistFormData>();
            foreach (Form docForm in this.MdiChildren)
            {
                AncestorView view = (AncestorView)docForm;
                // A document that was never saved has no file to reopen, so its views are not
                // kept.
                if (!view.document.HasFile)
                    continue;

                // For a maximized or minimized view, RestoreBounds gives its normal place and
                // size, while the state itself is stored separately.
                Rectangle bounds = view.WindowState == FormWindowState.Normal ? view.Bounds : view.RestoreBounds;
                PersistFormData persistData = new PersistFormData();
                persistData.viewType = view.viewType;
                persistData.location = bounds.Location;
                persistData.size = bounds.Size;
                persistData.windowState = view.WindowState;
                persistData.fileName = view.document.fileName;
                persistViews.Add(persistData);
            }
            // The saved list is replaced as a whole, so views closed before exit are not reopened
            // at the next start.
            Settings.Default.persistViews = persistViews;
            Settings.Default.Save();
        }
    }
}
