using System;

// The program's start: plays the Android host's part and hands each verb to the project's own classes.
internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: start map|grid ...");
            return 2;
        }
        switch (args[0])
        {
            default:
                Console.Error.WriteLine("unknown verb: " + args[0]);
                return 2;
        }
    }
}
