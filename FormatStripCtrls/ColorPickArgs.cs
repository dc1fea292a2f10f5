/*
 * Carries the colour picked from a palette to ColorPick event handlers.
 */
using System;
using System.Drawing;


namespace FormatStripCtrls
{
    public class ColorPickArgs : System.EventArgs 
	{
	    public Color clr; 
		public ColorPickArgs(Color pclr)
		{
		    clr = pclr;
		}
	}
}
