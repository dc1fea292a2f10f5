/*
 * Drives the Word entry point through WordStandIn.Application holding plain text, using the
 * shipped GOST table. The tests check that the result matches the string conversion and that only
 * the selected range changes.
 */
using System.ComponentModel;
using VKTranslit;
using Xunit;

namespace RusFon.Tests
{
    public class WordTests
    {
        static Transliterator LoadGost()
        {
            return TableFiles.Load(TableFiles.Shipped("GOST 7.79-2000 System B.rft"));
        }

        [Fact]
        public void WordDocumentIsTransliteratedAsAString()
        {
            const string text = "Съешь же ещё этих мягких французских булок";
            Transliterator transliterator = LoadGost();
            WordStandIn.Application word = new WordStandIn.Application(text);

            transliterator.SourceToTargetWord(new WordTransArgs(word));

            // The string conversion serves as the reference, so both paths must agree over the
            // whole document.
            Assert.Equal(transliterator.SourceToTarget(text, new BackgroundWorker()).ToString(), word.ActiveDocument.ToString());
        }

        [Fact]
        public void OnlyTheWordSelectionIsTransliterated()
        {
            WordStandIn.Application word = new WordStandIn.Application("Съешь же ещё");
            // Start 6 and End 8 cover "же" (characters 6 and 7), so only that word becomes "zhe".
            word.Selection.Start = 6;
            word.Selection.End = 8;

            LoadGost().SourceToTargetWord(new WordTransArgs(word));

            Assert.Equal("Съешь zhe ещё", word.ActiveDocument.ToString());
        }
    }
}
