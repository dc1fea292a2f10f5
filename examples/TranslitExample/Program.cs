using System;
using System.ComponentModel;
using VKTranslit;

namespace TranslitExample
{
    /// <summary>
    /// Transliterates a text by a table, once as a string and once in a Word document
    /// (the Word stand-in of stubs/).
    /// Usage: TranslitExample.exe table.rft "text"
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: TranslitExample.exe table.rft \"text\"");
                return 1;
            }

            Transliterator transliterator = new Transliterator("The table {0} does not exist.");
            transliterator.LoadTable(args[0]);

            Console.WriteLine("SourceToTarget:     " + transliterator.SourceToTarget(args[1], new BackgroundWorker()));

            WordStandIn.Application word = new WordStandIn.Application(args[1]);
            transliterator.SourceToTargetWord(new WordTransArgs(word));
            Console.WriteLine("SourceToTargetWord: " + word.ActiveDocument);
            return 0;
        }
    }
}
