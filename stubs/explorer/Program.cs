// Stand-in for Windows Explorer, which the program starts after an Excel export to show the saved file
// ("/select, <file>"). The real one is the Windows shell; this one prints the arguments it was given.
using System;

static class Program
{
    static void Main(string[] args)
    {
        Console.WriteLine("explorer " + string.Join(" ", args));
    }
}
