// Stand-in for the updater that the program starts when the gateway reports a newer version
// (package URL, program folder, program file). The real one downloads and installs the package;
// this one only prints the arguments it got.
using System;

static class Program
{
    static void Main(string[] args)
    {
        Console.WriteLine("ncalldn " + string.Join(" | ", args));
    }
}
