using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TableMaker {
    static class Program {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main() {
            // RusFon starts "<its folder>\TableMaker.exe"; under Mono that path does not give
            // the folder where the libraries are, so they are looked for beside the program.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveBesideProgram);
            Run();
        }

        /// <summary>
        /// Keeping Run out of Main means MainForm and its libraries are looked up only after the
        /// resolve handler is attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Run() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new MainForm ());
        }

        static Assembly ResolveBesideProgram(object sender, ResolveEventArgs args) {
            // Backslashes become slashes so GetDirectoryName also splits a Windows-style path
            // under Mono.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
            string fileName = Path.Combine(folder, new AssemblyName(args.Name).Name + ".dll");
            // Returning null lets the runtime report the assembly as not found.
            return File.Exists(fileName) ? Assembly.LoadFrom(fileName) : null;
        }
    }
}
