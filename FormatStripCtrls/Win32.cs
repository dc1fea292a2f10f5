using System;
using System.Runtime.InteropServices;

namespace LorbeNor
{
    /// <summary>
    /// Win32 declarations shared by the format strip controls and the licence code.
    /// </summary>
    public class Win32
    {
        /// <summary>
        /// The field order and sizes follow the RichEdit CHARFORMAT2 layout. CharSet.Auto makes
        /// szFaceName 32 wide characters on Unicode systems, matching the wide SendMessage chosen
        /// below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct CHARFORMAT2
        {
            public int cbSize;
            public uint dwMask;
            public uint dwEffects;
            public int yHeight;
            public int yOffset;
            public int crTextColor;
            public byte bCharSet;
            public byte bPitchAndFamily;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string szFaceName;
            public short wWeight;
            public short sSpacing;
            public int crBackColor;
            public int lcid;
            public int dwReserved;
            public short sStyle;
            public short wKerning;
            public byte bUnderlineType;
            public byte bAnimation;
            public byte bRevAuthor;
            public byte bReserved1;
        }

        /// <summary>
        /// Both the struct and the entry point use CharSet.Auto, so the A/W choice and the struct
        /// size stay in step.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessageCharFormat(IntPtr hWnd, int msg, int wParam, ref CHARFORMAT2 lParam);

        public static int LoWord(int n)
        {
            // Keeps the low 16 bits. 0x12345678 gives 0x5678.
            return n & 0xFFFF;
        }

        public static int MakeLong(int low, int high)
        {
            // Low 0x5678 and high 0x1234 give 0x12345678. Bits of high above 16 are shifted out,
            // and a high with bit 15 set gives a negative int.
            return (high << 16) | (low & 0xFFFF);
        }
    }
}
