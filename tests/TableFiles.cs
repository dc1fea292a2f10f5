using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using VKTranslit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RusFon.Tests
{
    /// <summary>
    /// Tables made in the tests, saved as TableMaker saves them and loaded as RusFon loads them.
    /// </summary>
    static class TableFiles
    {
        public static string Save(object table)
        {
            // A random name lets each saved table get its own file in the temp folder.
            string fileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".rft");
            using (Stream s = File.Create(fileName))
                new BinaryFormatter().Serialize(s, table);
            return fileName;
        }

        /// <summary>
        /// A table shipped beside the programs in bin/.
        /// </summary>
        public static string Shipped(string table)
        {
            // Climbs two levels from the test output folder to reach bin/, so it depends on where
            // the tests are built.
            return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", table);
        }

        /// <summary>
        /// Loads through Transliterator.LoadTable, the same path RusFon uses.
        /// </summary>
        public static Transliterator Load(string fileName)
        {
            Transliterator transliterator = new Transliterator("{0} is missing");
            transliterator.LoadTable(fileName);
            return transliterator;
        }
    }
}
