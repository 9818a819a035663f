// dotnet run --project player [-- --data DIR] < commands.txt
using System;
using System.IO;

namespace Player
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var data = "data";
            // The last --data pair wins; a --data with nothing after it is skipped by the i + 1
            // bound.
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--data")
                {
                    data = args[i + 1];
                }
            }
            // UTF-8 lets the ♪ and × marks and the Korean texts print intact.
            Console.OutputEncoding = System.Text.Encoding.UTF8;
            var host = new Host(Path.GetFullPath(data), Console.WriteLine);
            string line;
            while (!host.Ended && (line = Console.ReadLine()) != null)
            {
                host.Execute(line);
            }
            // Also reached at end of input, which leaves Ended false, so PlayerPrefs are saved.
            host.Quit();
        }
    }
}
