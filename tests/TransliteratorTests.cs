/*
 * Tests the transliteration engine and its table handling. A five-entry table is built in memory,
 * then saved and reloaded through TableFiles, so the conversion tests run on a table that has gone
 * through the file round trip. The other tests load a shipped table while another stream holds the
 * file open, and check the table list's fallback and out-of-range behaviour. The last test checks
 * that the AddinSerializationBinder refuses a serialized object that is not a table.
 */
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using VKTranslit;
using Xunit;

namespace RusFon.Tests
{
    public class TransliteratorTests
    {
        static Transliterator LoadSmallTable()
        {
            // "щ" comes before "ш" and "е" appears twice with different targets, which the two
            // conversion tests depend on.
            SourceTable2 table = new SourceTable2();
            table.items.Add(new SourceTableItem("щ", "shh", 0));
            table.items.Add(new SourceTableItem("ш", "sh", 1));
            table.items.Add(new SourceTableItem("а", "a", 2));
            table.items.Add(new SourceTableItem("е", "e", 3));
            table.items.Add(new SourceTableItem("е", "ye", 4));
            // Marks "ye" as the default among the two targets of "е".
            table.sourceTargetDefaultValues.SetDefault(new TransPair("е", "ye"));
            return TableFiles.Load(TableFiles.Save(table));
        }

        [Fact]
        public void SourceToTargetUsesVariantsDefaultsAndPassesUnknownCharacters()
        {
            Transliterator t = LoadSmallTable();

            // "е" has two targets: the default "ye" wins; "Ш" takes its capitalised variant "Sh";
            // "Х" and the rest are not in the table and pass through.
            Assert.Equal("Shhashye, ShAХ 1!", t.SourceToTarget("Щаше, ШАХ 1!", new BackgroundWorker()).ToString());
        }

        [Fact]
        public void TargetToSourceTakesTheLongestKey()
        {
            Transliterator t = LoadSmallTable();

            // "shh" matches before "sh", so "shhash" gives "щ", "а", "ш" rather than "ш" plus a
            // stray "h". The lone "h" has no key and passes through unchanged.
            Assert.Equal("щаш h", t.TargetToSource("shhash h", new BackgroundWorker()).ToString());
            // Only the letters that are capitalised in the input come back as capitals, so "Sha"
            // becomes "Ша".
            Assert.Equal("ЩА Ша", t.TargetToSource("SHHA Sha", new BackgroundWorker()).ToString());
        }

        [Fact]
        public void TableOpenForReadingElsewhereStillLoads()
        {
            // A failed load shows its error in a message box: close it as a user would.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            // Ticks on the message loop every 200 ms and closes the first modal form in
            // Application.OpenForms, so a dialog raised inside Load cannot block the test.
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal)
                    {
                        form.Close();
                        break;
                    }
                }
            };
            string fileName = TableFiles.Shipped("GOST 7.79-2000 System B.rft");
            Transliterator t;
            // The test passes only if Load can open a file that another stream holds with
            // FileShare.Read.
            using (new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                timer.Start();
                t = TableFiles.Load(fileName);
                timer.Stop();
            }

            Assert.Equal("Shhuka", t.SourceToTarget("Щука", new BackgroundWorker()).ToString());
        }

        [Fact]
        public void TableListFallsBackToTheFourDefaultTables()
        {
            TableList tableList = new TableList("tables");
            tableList.tables = null;
            // Saving with no list means the next LoadSettings must rebuild the four shipped tables
            // under "tables" in this order.
            tableList.SaveSettings();

            tableList.LoadSettings();

            Assert.Equal(new object[] { "tables\\GOST 7.79-2000 System B.rft", "tables\\ISO 9_1995(E).rft",
                "tables\\Duden.rft", "tables\\DIN 1460.rft" }, tableList.tables.ToArray());
            // Backslashes are turned into slashes so the file name is extracted the same way
            // whatever the platform's separator.
            Assert.Equal("GOST 7.79-2000 System B", Path.GetFileNameWithoutExtension(
                tableList.GetActiveTableFileName().Replace('\\', '/')));
            // The four tables take indexes 0 to 3, so index 4 is out of range.
            tableList.activeTable = 4;
            Assert.Equal("- - -", tableList.GetStatusInfo());
            Assert.Equal("", tableList.GetActiveTableFileName());
        }

        [Fact]
        public void TableFilesRefuseOtherTypes()
        {
            MemoryStream stream = new MemoryStream();
            // Written with a plain formatter. Reading it back goes through the binder, which must
            // throw.
            new BinaryFormatter().Serialize(stream, new ArrayList { "not a table" });
            stream.Position = 0;
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new AddinSerializationBinder();

            Assert.Throws<SerializationException>(() => formatter.Deserialize(stream));
        }
    }
}
