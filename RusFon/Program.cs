/*
 * Starts the Windows Forms application with visual styles and GDI+ text rendering, then runs the
 * main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace RusFon {
    static class Program {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it precedes Run.
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new MainForm ());
        }
    }
}
