/*
 * Toolbar drop-down that offers a palette of colour items and reports the picked colour through
 * the ColorPick event. The constructor builds each ToolStripMenuItemColor from a comma-separated
 * resource of names and a computed colour table. It wires every item's Click to
 * FormatStripColor_Click, which wraps that item's squareColor in ColorPickArgs. While the
 * application is idle it raises UpdateCommand so an owner can refresh the button; Dispose unhooks
 * that idle handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace FormatStripCtrls
{
    public class FormatStripColor : System.Windows.Forms.ToolStripDropDownButton
    {
        private System.ComponentModel.IContainer components;

        public delegate void ColorPickDelegate(Object sender, ColorPickArgs e);
        public event ColorPickDelegate ColorPick;

        public event System.EventHandler UpdateCommand;

        /// <summary>
        /// The colorNames resource must hold at least this many comma-separated names, or indexing
        /// colorText throws.
        /// </summary>
        private const byte colorCount = 17;   // the number of colours in the palette

        public FormatStripColor()
        {
            InitializeComponent();
            ShowDropDownArrow = false;

            ToolStripMenuItemColor[] tsmic = new ToolStripMenuItemColor[colorCount];
            
            Application.Idle += new EventHandler(Application_Idle);
            // Magenta pixels in the button image are drawn transparent.
            this.ImageTransparentColor = Color.Magenta;
            this.ImageScaling = ToolStripItemImageScaling.None;
            this.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToolTipText = Properties.Resources.formatStropButtonColorTipText;

			string allColors = Properties.Resources.colorNames;
			string[] colorText = allColors.Split(',');
			Color[] colorAtIndex = new Color[colorCount];  // holds the colors behind each palette item
			// use the 16 VGA colors from a programmer's HTML sheet
			// This is a palette used when the screen resolution reduces to 256!
			for (int i = 0; i < 8; i++)
				colorAtIndex[i] = Color.FromArgb(((i & 1) != 0 ? 128 : 0), ((i & 2) != 0 ? 128 : 0), ((i & 4) != 0 ? 128 : 0));
			// Light grey fills the slot between the dark and bright halves.
			colorAtIndex[8] = Color.FromArgb(192, 192, 192);
			// The same bit mapping on i - 8 at full intensity: i = 12 gives (0, 0, 255) and i = 15
			// gives white.
			for (int i = 9; i < 16; i++)
				colorAtIndex[i] = Color.FromArgb(((i - 8) & 1) != 0 ? 255 : 0, ((i - 8) & 2) != 0 ? 255 : 0, ((i - 8) & 4) != 0 ? 255 : 0);
            // The last slot follows the system window text colour rather than a fixed value.
            colorAtIndex[16] = Color.FromKnownColor(System.Drawing.KnownColor.WindowText);

            for (int colorIndex = 0; colorIndex < tsmic.Length; colorIndex++)
            {
                tsmic[colorIndex] = new ToolStripMenuItemColor();
                tsmic[colorIndex].Text = colorText[colorIndex];
                tsmic[colorIndex].squareColor = colorAtIndex[colorIndex];
                tsmic[colorIndex].Click += new EventHandler(FormatStripColor_Click);
            }

            this.DropDownItems.AddRange(tsmic);
        }

        /// <summary>
        /// Raises the UpdateCommand event so that the owner can refresh
        /// the state of the button while the application is idle.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_Idle(object sender, EventArgs e)
        {
            // The event is null while no owner has subscribed.
            if (UpdateCommand != null)
            {
                this.UpdateCommand(this, e);
            }
        }

        private void FormatStripColor_Click(object sender, EventArgs e)
        {
            if (ColorPick != null)
            {
                // The cast holds because only palette items are wired to this handler.
                ToolStripMenuItemColor v = (ToolStripMenuItemColor)sender;
                ColorPick(this, new ColorPickArgs(v.squareColor));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // A new delegate for the same method and instance removes the one added in the
            // constructor.
            Application.Idle -= new EventHandler(Application_Idle);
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
    }
}
