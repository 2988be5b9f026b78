// Stand-in for the store program, which the branch program starts to log in as a store
// (-id <id> -pw <password>). The real one is another program; this one prints the id it was given.
using System;

static class Program
{
    static void Main(string[] args)
    {
        int at = Array.IndexOf(args, "-id");
        Console.WriteLine("store program: id " + (at >= 0 && at + 1 < args.Length ? args[at + 1] : "(none)"));
    }
}
