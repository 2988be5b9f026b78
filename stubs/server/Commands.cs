// Stand-in dispatch server: the lines typed on its standard input, standing in for the other parties.
using System;
using System.Linq;

namespace stub.server
{
    public class Commands
    {
        readonly Dispatch mServer;
        readonly Gateway mGateway;

        public Commands(Dispatch server, Gateway gw) { mServer = server; mGateway = gw; }

        public string run(string line)
        {
            string[] a = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (a.Length == 0) return "";
            switch (a[0])
            {
                case "help":
                    return "drop | version <v> | quit";
                case "drop":
                    return "dropped " + mServer.drop() + " connection(s)";
                case "version":
                    if (a.Length > 1) mGateway.Version = a[1];
                    return "gateway version " + mGateway.Version;
            }
            return "unknown command; help lists them";
        }
    }
}
