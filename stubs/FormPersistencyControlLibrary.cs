// Replacement of the outside library FormPersistencyControlLibrary (a form's place and size
// kept across runs), which can't be had: a small working version with the members RusFon uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FormPersistencyControlLibrary
{
    /// <summary>
    /// Saves HostingForm's location, size and window state when it closes and puts them back when it loads.
    /// </summary>
    public class FormPersistencyComponent : Component, ISupportInitialize
    {
        private Form hostingForm;

        public FormPersistencyComponent(IContainer container)
        {
            container.Add(this);
        }

        public Form HostingForm
        {
            get { return hostingForm; }
            set { hostingForm = value; }
        }

        private string StoreFileName
        {
            get { return Path.Combine(Application.UserAppDataPath, hostingForm.Name + ".window"); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (hostingForm == null)
                return;

            hostingForm.Load += new EventHandler(hostingForm_Load);
            hostingForm.FormClosing += new FormClosingEventHandler(hostingForm_FormClosing);
        }

        private void hostingForm_Load(object sender, EventArgs e)
        {
            if (!File.Exists(StoreFileName))
                return;

            string[] values = File.ReadAllText(StoreFileName).Split(',');
            hostingForm.StartPosition = FormStartPosition.Manual;
            hostingForm.Bounds = new Rectangle(int.Parse(values[0]), int.Parse(values[1]),
                int.Parse(values[2]), int.Parse(values[3]));
            hostingForm.WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), values[4]);
        }

        private void hostingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Rectangle bounds = hostingForm.WindowState == FormWindowState.Normal
                ? hostingForm.Bounds : hostingForm.RestoreBounds;
            FormWindowState state = hostingForm.WindowState == FormWindowState.Minimized
                ? FormWindowState.Normal : hostingForm.WindowState;
            File.WriteAllText(StoreFileName, string.Format("{0},{1},{2},{3},{4}",
                bounds.X, bounds.Y, bounds.Width, bounds.Height, state));
        }
    }
}
