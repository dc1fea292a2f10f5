// Replacement of the outside library MruLibrary (the recent-files menu), which can't be had:
// a small working version with the members RusFon and TableMaker use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace MruLibrary
{
    public class MruMenuItemClickEventArgs : EventArgs
    {
        public string Filename;

        public MruMenuItemClickEventArgs(string filename)
        {
            Filename = filename;
        }
    }

    public class MruMenuItemFileMissingEventArgs : MruMenuItemClickEventArgs
    {
        public bool RemoveFromMru;

        public MruMenuItemFileMissingEventArgs(string filename) : base(filename)
        {
        }
    }

    public delegate void MruMenuItemClickEventHandler(object sender, MruMenuItemClickEventArgs e);

    public delegate void MruMenuItemFileMissingEventHandler(object sender, MruMenuItemFileMissingEventArgs e);

    /// <summary>
    /// Lists the recent files, newest first, in the drop-down of MruListMenu and keeps them across runs.
    /// </summary>
    public class MruManager : Component, ISupportInitialize
    {
        private const int maxFiles = 8;

        private List<string> files = new List<string>();
        private ToolStripMenuItem mruListMenu;

        public event MruMenuItemClickEventHandler MruMenuItemClick;
        public event MruMenuItemFileMissingEventHandler MruMenuItemFileMissing;

        public MruManager(IContainer container)
        {
            container.Add(this);
        }

        public ToolStripMenuItem MruListMenu
        {
            get { return mruListMenu; }
            set { mruListMenu = value; }
        }

        private static string StoreFileName
        {
            get { return Path.Combine(Application.UserAppDataPath, "mru.txt"); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (File.Exists(StoreFileName))
                files.AddRange(File.ReadAllLines(StoreFileName));
            UpdateMenu();
        }

        public void Add(string fileName)
        {
            files.Remove(fileName);
            files.Insert(0, fileName);
            if (files.Count > maxFiles)
                files.RemoveRange(maxFiles, files.Count - maxFiles);
            Changed();
        }

        private void Changed()
        {
            File.WriteAllLines(StoreFileName, files.ToArray());
            UpdateMenu();
        }

        private void UpdateMenu()
        {
            if (mruListMenu == null)
                return;

            mruListMenu.DropDownItems.Clear();
            foreach (string fileName in files)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(fileName);
                item.Click += new EventHandler(item_Click);
                mruListMenu.DropDownItems.Add(item);
            }
            mruListMenu.Enabled = files.Count > 0;
        }

        private void item_Click(object sender, EventArgs e)
        {
            string fileName = ((ToolStripMenuItem)sender).Text;
            if (File.Exists(fileName))
            {
                if (MruMenuItemClick != null)
                    MruMenuItemClick(this, new MruMenuItemClickEventArgs(fileName));
                return;
            }

            MruMenuItemFileMissingEventArgs args = new MruMenuItemFileMissingEventArgs(fileName);
            if (MruMenuItemFileMissing != null)
                MruMenuItemFileMissing(this, args);
            if (args.RemoveFromMru)
            {
                files.Remove(fileName);
                Changed();
            }
        }
    }
}
