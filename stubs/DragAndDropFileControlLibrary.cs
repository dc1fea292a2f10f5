// Replacement of the outside library DragAndDropFileControlLibrary (files dropped onto a form),
// which can't be had: a small working version with the members RusFon uses.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DragAndDropFileControlLibrary
{
    public class FileDroppedEventArgs : EventArgs
    {
        public string[] Filenames;

        public FileDroppedEventArgs(string[] filenames)
        {
            Filenames = filenames;
        }
    }

    public delegate void FileDroppedEventHandler(object sender, FileDroppedEventArgs e);

    /// <summary>
    /// Lets HostingForm, its MDI client area included, accept files dropped on it.
    /// </summary>
    public class DragAndDropFileComponent : Component, ISupportInitialize
    {
        private Form hostingForm;

        public event FileDroppedEventHandler FileDropped;

        public DragAndDropFileComponent(IContainer container)
        {
            container.Add(this);
        }

        public Form HostingForm
        {
            get { return hostingForm; }
            set { hostingForm = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (hostingForm == null)
                return;

            Accept(hostingForm);
            foreach (Control control in hostingForm.Controls)
            {
                if (control is MdiClient)
                    Accept(control);
            }
        }

        private void Accept(Control control)
        {
            control.AllowDrop = true;
            control.DragEnter += new DragEventHandler(control_DragEnter);
            control.DragDrop += new DragEventHandler(control_DragDrop);
        }

        private void control_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void control_DragDrop(object sender, DragEventArgs e)
        {
            string[] filenames = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (filenames != null && FileDropped != null)
                FileDropped(this, new FileDroppedEventArgs(filenames));
        }
    }
}
