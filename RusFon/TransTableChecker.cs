/*
 * Watches the transliterator's table file and offers to reload it when its last-write time
 * changes. Check compares the name and the time with what UpdateFileName last recorded.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VKTranslit;
using RusFon.Properties;

namespace RusFon
{
	public class TransTableChecker
	{
		private FileInfo		tableFileInfo;
		private string			tableFileName;
		private DateTime		lastWriteTime;

		public TransTableChecker()
		{
			this.tableFileName				= String.Empty;
			this.lastWriteTime				= DateTime.Now;

			this.UpdateFileName();
		}

		private void UpdateFileName()
		{
			this.tableFileName				= MainForm.mainForm.transliterator.fileName;
			// Left null when the file is missing, so Check does nothing until the name changes.
			this.tableFileInfo				= null;
			if (File.Exists(this.tableFileName))
			{
				this.tableFileInfo			= new FileInfo(tableFileName);
				this.lastWriteTime			= this.tableFileInfo.LastWriteTime;
			}
		}

		public void Check()
		{
			// A new table name is only recorded here; the user is not asked.
			if (MainForm.mainForm.transliterator.fileName != this.tableFileName)
			{
				UpdateFileName();
				return;
			}

			if (this.tableFileInfo == null)
				return;

			this.tableFileInfo.Refresh();
			if (this.tableFileInfo.LastWriteTime != this.lastWriteTime)
			{
				// The new time is stored before asking, so answering No does not bring the
				// question back until the next write.
				this.lastWriteTime		= this.tableFileInfo.LastWriteTime;
				string					ms = String.Format(Resources.transTableWasChanged, this.tableFileName);
				DialogResult			dr = MessageBox.Show(ms, "RusFon", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (dr == DialogResult.Yes)

					MainForm.mainForm.transliterator.LoadTable(tableFileName);
			}
		}
	}
}
