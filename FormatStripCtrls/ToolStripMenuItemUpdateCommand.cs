using System;
using System.Windows.Forms;

namespace VIKControls
{
    /// <summary>
    /// A menu item that asks its owner, while the application is idle, to update
    /// its state (enabled, checked) through the UpdateCommand event.
    /// </summary>
    public class ToolStripMenuItemUpdateCommand : ToolStripMenuItem
    {
        /// <summary>
        /// Raised on every idle pass, so handlers run often and should stay cheap.
        /// </summary>
        public event EventHandler UpdateCommand;

        public ToolStripMenuItemUpdateCommand()
        {
            // Application.Idle is static and holds this item until Dispose unsubscribes.
            Application.Idle += new EventHandler(Application_Idle);
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            if (UpdateCommand != null)
            {
                this.UpdateCommand(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            Application.Idle -= new EventHandler(Application_Idle);
            base.Dispose(disposing);
        }
    }
}
