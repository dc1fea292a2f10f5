/*
 * Contract for format-strip controls bound to a rich text box.
 */
using System.Windows.Forms;

namespace FormatStripCtrls
{
    interface IFormatStripCtrl
    {
        RichTextBox RichTextBoxCtrl { get; set; }

        void UpdateInterface();
        
        void ExecuteOperation();
    }
}
