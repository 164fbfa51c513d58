using System;
using System.Text.Json;

namespace Ralvario
{
    /// <summary>
    /// Reads one reply from standard input into the Ralvario class named by the one argument, with
    /// default options, and writes back what bound as indented JSON.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Type type = args.Length == 1 ? typeof(BooksRoot).Assembly.GetType("Ralvario." + args[0]) : null;
            if (type == null)
            {
                Console.Error.WriteLine("usage: example <class> < reply.json, e.g. example BooksRoot < books.json");
                return 2;
            }
            try
            {
                object reply = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type);
                Console.WriteLine(JsonSerializer.Serialize(reply, type, new JsonSerializerOptions { WriteIndented = true }));
                return 0;
            }
            catch (JsonException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
