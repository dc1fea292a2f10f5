namespace FormatStripCtrls
{
    /// <summary>
    /// Switches the bullet of the selected paragraphs on and off.
    /// </summary>
    public class FormatStripButtonBullet : FormatStripButton
    {
        public override void UpdateInterface()
        {
            if (richTextBoxCtrl == null)
            {
                return;
            }

            // Checked mirrors the first selected paragraph state the control reports.
            this.Checked = richTextBoxCtrl.SelectionBullet;
        }

        public override void ExecuteOperation()
        {
            richTextBoxCtrl.SelectionBullet = !richTextBoxCtrl.SelectionBullet;
            // Refreshes Checked directly instead of waiting for a selection event.
            UpdateInterface();
        }
    }
}
