using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using VKTranslit;

namespace RusFon.Tests
{
    /// <summary>
    /// RusFon's MainForm started as Program.Main starts it, once for the tests that need it.
    /// </summary>
    public class RusFonProgram : IDisposable
    {
        public MainForm mainForm;

        /// <summary>
        /// The source pane's text of every file named on the command line.
        /// </summary>
        public const string commandLineText = "Arbat";

        public RusFonProgram()
        {
            // Installs a Windows Forms context so that work posted back to this thread runs when
            // DoEvents pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            // MainForm opens every command-line argument as a .rfn file: give it those files.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // The command-line arguments are relative names, so File.Create below makes them in
            // this fresh folder.
            Directory.SetCurrentDirectory(folder);
            Content content = new Content();
            using (RichTextBox richTextBox = new RichTextBox())
            {
                richTextBox.Text = commandLineText;
                content.sourceRtf = richTextBox.Rtf;
            }
            string[] args = Environment.GetCommandLineArgs();
            // Starts at 1 because args[0] is the program itself.
            for (int i = 1; i < args.Length; i++)
            {
                using (Stream s = File.Create(args[i]))
                    new BinaryFormatter().Serialize(s, content);
            }

            // The active table: the shipped GOST table.
            TableList tableList = new TableList();
            tableList.tables = new ArrayList { TableFiles.Shipped("GOST 7.79-2000 System B.rft") };
            tableList.activeTable = 0;
            // Saved before MainForm is constructed, so the form starts with this table active, as
            // StartsWithEveryCommandLineFileOpen expects.
            tableList.SaveSettings();

            // Answer the trial dialog as a user would: Continue.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            // The MainForm constructor shows DemoDlg. The dialog's own message loop handles these
            // ticks, so Continue can be pressed while the constructor is still blocked.
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is DemoDlg)
                    {
                        ((Button)form.Controls["continueButton"]).PerformClick();
                        // Closing the dialog changes OpenForms, so the loop must not go on over
                        // the collection.
                        break;
                    }
                }
            };
            timer.Start();
            mainForm = new MainForm();
            timer.Stop();
            mainForm.Show();
            Application.DoEvents();
        }

        public RusFonView ActiveView
        {
            // Throws if the active child is not a RusFonView, and gives null if there is none.
            get { return (RusFonView)mainForm.ActiveMdiChild; }
        }

        /// <summary>
        /// Pumps messages until the condition holds or five seconds have passed.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            // Returns without error after five seconds, leaving the caller's assert to fail.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            mainForm.Close();
            mainForm.Dispose();
        }
    }
}
