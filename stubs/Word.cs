// Stand-in for the Word application object (Word is a host program that can't be had here):
// just the members that Transliterator.SourceToTargetWord and TargetToSourceWord call through
// late binding, over a string.
using System;

namespace WordStandIn
{
    public class Application
    {
        private Document activeDocument;
        private Selection selection;

        public Application(string text)
        {
            activeDocument = new Document(text);
            selection = new Selection(activeDocument);
        }

        public Document ActiveDocument
        {
            get { return activeDocument; }
        }

        public Selection Selection
        {
            get { return selection; }
        }
    }

    public class Document
    {
        internal string text;

        public Document(string text)
        {
            this.text = text;
        }

        public Characters Characters
        {
            get { return new Characters(this); }
        }

        public override string ToString()
        {
            return text;
        }
    }

    public class Characters
    {
        private Document document;

        internal Characters(Document document)
        {
            this.document = document;
        }

        public int Count
        {
            get { return document.text.Length; }
        }
    }

    /// <summary>
    /// The selected range: setting Start past End moves End along, setting End before Start moves Start along.
    /// </summary>
    public class Selection
    {
        private Document document;
        private int start;
        private int end;

        internal Selection(Document document)
        {
            this.document = document;
        }

        public int Start
        {
            get { return start; }
            set
            {
                start = Math.Max(0, Math.Min(value, document.text.Length));
                end = Math.Max(end, start);
            }
        }

        public int End
        {
            get { return end; }
            set
            {
                end = Math.Max(0, Math.Min(value, document.text.Length));
                start = Math.Min(start, end);
            }
        }

        /// <summary>
        /// The selected text; setting it replaces the range, which then covers the new text.
        /// </summary>
        public string Text
        {
            get { return document.text.Substring(start, end - start); }
            set
            {
                document.text = document.text.Substring(0, start) + value + document.text.Substring(end);
                end = start + value.Length;
            }
        }
    }
}
