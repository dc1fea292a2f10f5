/*
 * Serializable holder for a source and a target RTF string, both starting empty.
 */
using System;
using System.Windows.Forms;
using LorbeNor;

using FormatStripCtrls;

using VKTranslit;

namespace RusFon {
    [Serializable]
    public class Content{
        public string sourceRtf = "", targetRtf = "";
        public Content () {}
    };
}
