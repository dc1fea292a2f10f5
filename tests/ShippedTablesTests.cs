/*
 * Loads each table shipped in bin and checks that it spells one fixed Russian phrase the way its
 * standard does. The BackgroundWorker passed to SourceToTarget is new and is never started.
 */
using System.ComponentModel;
using VKTranslit;
using Xunit;

namespace RusFon.Tests
{
    public class ShippedTablesTests
    {
        const string Phrase = "Съешь же ещё этих мягких французских булок, да выпей чаю";

        [Theory]
        [InlineData("GOST 7.79-2000 System B.rft", "S``esh` zhe eshhyo e`tix myagkix franczuzskix bulok, da vy`pej chayu")]
        [InlineData("ISO 9_1995(E).rft", "Sʺešʹ že eŝë ètih mâgkih francuzskih bulok, da vypej čaû")]
        [InlineData("Duden.rft", "Sesch sche eschtschjo etich mjagkich franzusskich bulok, da wypei tschaju")]
        [InlineData("DIN 1460.rft", "Sʺešʹ že eščë ėtich mjagkich francuzskich bulok, da vypej čaju")]
        public void ShippedTableTransliteratesByItsStandard(string table, string expected)
        {
            Transliterator transliterator = TableFiles.Load(TableFiles.Shipped(table));

            Assert.Equal(expected, transliterator.SourceToTarget(Phrase, new BackgroundWorker()).ToString());
        }
    }
}
