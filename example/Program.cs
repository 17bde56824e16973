using System;
using System.IO;

namespace Example
{
    /// <summary>
    /// Plays the runtime's part for one session: reads requests, one per line, from the file named
    /// on the command line or from standard input. --async runs pre-processes and tasks through
    /// their Begin/End pairs.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Session session = new Session();
            TextReader input = Console.In;
            string directory = Directory.GetCurrentDirectory();
            foreach (string arg in args)
            {
                if (arg == "--async") session.Async = true;
                else
                {
                    input = File.OpenText(arg);
                    directory = Path.GetDirectoryName(Path.GetFullPath(arg));
                }
            }
            string line;
            while ((line = input.ReadLine()) != null) session.Execute(line, Console.Out, directory);
            return 0;
        }
    }
}
