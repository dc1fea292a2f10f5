using System;
using System.Windows.Forms;
using BRARETIAGlobal;

using FormatStripCtrls;

using VKTranslit;

namespace RusFon {
    [Serializable]
    public class Content{
        public string sourceRtf = "", targetRtf = "";
        public Content () {}
    };
}
