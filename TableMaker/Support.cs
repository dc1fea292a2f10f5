using System.Drawing;
using System.Windows.Forms;

namespace TableMaker
{
    public static class Support
    {
        /// <summary>
        /// The kinds of view of a table.
        /// </summary>
        public enum ViewTypes
        {
            /// <summary>
            /// These values are saved in user settings through PersistFormData, so reordering or
            /// removing them changes how saved views reopen.
            /// </summary>
            SourceTargetView,
            TargetSourceView,
            EndSourceTargetView,
            EndTargetSourceView
        }
    }

    /// <summary>
    /// An open view kept for the next start: its kind, place, size, state and file.
    /// </summary>
    public class PersistFormData
    {
        public Support.ViewTypes viewType;
        public Point location;
        public Size size;
        public FormWindowState windowState;
        public string fileName;
    }
}
