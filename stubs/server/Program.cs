// Stand-in for the dispatch server and its gateway, which do not exist here. It is not a rebuilt server:
// it keeps offices, stores, branches, drivers, destinations, orders, notices, policy and config in memory,
// seeded from seed.xml, and answers the branch program's requests from them with the library's packet
// classes. Lines typed on its standard input stand in for the other parties the real server hears from.
//
//   mono server.exe <gateway port> <server port> [seed.xml]
using System;
using System.IO;
using stub.server;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: server.exe <gateway port> <server port> [seed.xml]");
            return 2;
        }
        string seed = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml");
        Dispatch server = new Dispatch(Seed.load(seed), int.Parse(args[1]));
        server.start();
        Gateway gw = new Gateway(int.Parse(args[0]), server.Port);
        Func<string, string> help = Pages.help(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help.txt")), stats = Stats.pages(server);
        gw.Pages = path => help(path) ?? stats(path) ?? Pages.pay(path);
        gw.start();
        Console.WriteLine("gateway http://127.0.0.1:" + gw.Port + "/  server 127.0.0.1:" + server.Port);
        Commands cmd = new Commands(server, gw);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim() == "quit") break;
            Console.WriteLine(cmd.run(line));
        }
        server.stop();
        return 0;
    }
}
