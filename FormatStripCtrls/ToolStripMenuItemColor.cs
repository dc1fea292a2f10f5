/*
 * Menu item that paints a square filled with its squareColor on top of the normal item drawing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FormatStripCtrls
{
    public class ToolStripMenuItemColor : ToolStripMenuItem
    {

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Colour of the square, also read by FormatStripColor when the item is clicked; black
        /// until set.
        /// </summary>
        public Color squareColor = Color.Black;

        public ToolStripMenuItemColor()
        {
            this.InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            if (this.Owner != null)
            {
                ToolStripItemRenderEventArgs e = new ToolStripItemRenderEventArgs(pe.Graphics, this);
                // Redraws the item background through the owner's renderer after the base drawing.
                Owner.Renderer.DrawItemBackground(e);
            }

            // Draw the colour square on the item
            using (Brush brush = new SolidBrush(this.squareColor))
            {
                // Square at (4, 2) with sides of the clip height minus four: a clip 22 pixels high
                // gives an 18 by 18 square.
                pe.Graphics.FillRectangle(brush, 4, 2, pe.ClipRectangle.Height-4, pe.ClipRectangle.Height-4);
            }

        }

    }
}
