// Replacement of the outside library DocViewLibrary (document/view base classes), which
// can't be had: a small working version with the members RusFon and TableMaker use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using MruLibrary;

namespace DocViewLibrary
{
    /// <summary>
    /// A document: its file, its content (read and written by the subclass) and its views.
    /// </summary>
    public abstract class DocClass
    {
        public static string dlgFilter;
        public static string fileExtension;

        public string fileName;

        protected List<ViewForm> viewList = new List<ViewForm>();

        private bool hasFile;

        protected abstract void OpenOverFormatter(BinaryFormatter bF, Stream s);

        protected abstract void SaveOverFormatter(BinaryFormatter bF, Stream s);

        /// <summary>
        /// True once the document was opened from or saved to a file.
        /// </summary>
        public bool HasFile
        {
            get { return hasFile; }
        }

        protected string CreateFileName()
        {
            return "Untitled" + (DocViewMainForm.documentCount + 1) + "." + fileExtension;
        }

        public void AddToViewList(ViewForm view)
        {
            viewList.Add(view);
            view.FormClosed += delegate { viewList.Remove(view); };
            view.UpdateCaption();
        }

        public void OpenDocument(string fileName)
        {
            using (Stream s = File.OpenRead(fileName))
            {
                OpenOverFormatter(new BinaryFormatter(), s);
            }
            this.fileName = fileName;
            hasFile = true;
            foreach (ViewForm view in viewList)
            {
                view.UpdateView();
                view.UpdateCaption();
            }
        }

        /// <summary>
        /// Has every other view of the document show a change that one view made.
        /// </summary>
        public void UpdateAllViews(ViewForm sender)
        {
            foreach (ViewForm view in viewList)
            {
                if (view != sender)
                    view.UpdateView();
            }
        }

        public void SaveDocument(string fileName)
        {
            foreach (ViewForm view in viewList)
            {
                view.DocumentSaving();
            }
            using (Stream s = File.Create(fileName))
            {
                SaveOverFormatter(new BinaryFormatter(), s);
            }
            this.fileName = fileName;
            hasFile = true;
            foreach (ViewForm view in viewList)
            {
                view.UpdateCaption();
            }
        }
    }

    /// <summary>
    /// An MDI child window that shows a document.
    /// </summary>
    public class ViewForm : Form
    {
        public DocClass document;

        public ViewForm()
        {
        }

        public ViewForm(DocClass document, Form mainForm)
        {
            this.document = document;
            this.MdiParent = mainForm;
        }

        public virtual void UpdateCaption()
        {
            this.Text = Path.GetFileName(document.fileName);
        }

        /// <summary>
        /// Called after the document was read from a file or changed in another view: show its content.
        /// </summary>
        public virtual void UpdateView()
        {
        }

        /// <summary>
        /// Called before the document is written to a file: put the view's state into it.
        /// </summary>
        public virtual void DocumentSaving()
        {
        }
    }

    /// <summary>
    /// The MDI main window: opens and saves the documents of its views.
    /// </summary>
    public class DocViewMainForm : Form
    {
        public static int documentCount;

        protected void FileOpen()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = DocClass.dlgFilter;
            dlg.Multiselect = true;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                foreach (string fileName in dlg.FileNames)
                {
                    FileOpenByName(fileName);
                }
            }
        }

        protected virtual void FileOpenByName(string fileName)
        {
        }

        protected void FileSave()
        {
            ViewForm view = this.ActiveMdiChild as ViewForm;
            if (view == null)
                return;

            if (view.document.HasFile)
                view.document.SaveDocument(view.document.fileName);
            else
                FileSaveAs();
        }

        protected void FileSaveAs()
        {
            ViewForm view = this.ActiveMdiChild as ViewForm;
            if (view == null)
                return;

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = DocClass.dlgFilter;
            dlg.DefaultExt = DocClass.fileExtension;
            dlg.FileName = Path.GetFileName(view.document.fileName);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                view.document.SaveDocument(dlg.FileName);
                MruManager mruManager = GetMruManager();
                if (mruManager != null)
                    mruManager.Add(dlg.FileName);
            }
        }

        protected virtual MruManager GetMruManager()
        {
            return null;
        }
    }
}
