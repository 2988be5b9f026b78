// Stand-in dispatch server: the lines typed on its standard input, standing in for the other parties.
using System;
using System.Globalization;
using System.Linq;
using nn.com;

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
                    return "order <store seq> <destination> [price] | accept <order> [driver seq] | refuse <order> | pickup <order> | done <order> | autodispatch <store seq> on|off | gslogin <driver seq> on|off | notice <text> | gpspos <driver seq> <lon> <lat> [off] | ofmsg <office id> <text> | askshare|allowshare|refuseshare|endshare <from office id> <to office id> | drop | version <v> | quit";
                case "order":
                    return order(a);
                case "accept":
                    return lockd(() => mServer.accept(num(a, 1), a.Length > 2 ? num(a, 2) : 0));
                case "refuse":
                    return lockd(() => mServer.refuse(num(a, 1)));
                case "pickup":
                    return lockd(() => mServer.pickup(num(a, 1)));
                case "done":
                    return lockd(() => mServer.done(num(a, 1), false));
                case "gpspos":
                    double lon, lat;
                    if (a.Length < 4 || !double.TryParse(a[2], NumberStyles.Float, CultureInfo.InvariantCulture, out lon)
                        || !double.TryParse(a[3], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)) return "gpspos <driver seq> <lon> <lat> [off]";
                    return lockd(() => mServer.position(num(a, 1), lon, lat, a.Length < 5 || a[4] != "off"));
                case "ofmsg":
                    return a.Length < 3 ? "ofmsg <office id> <text>" : lockd(() => mServer.officeMessage(a[1], string.Join(" ", a.Skip(2))));
                case "askshare":
                case "allowshare":
                case "refuseshare":
                case "endshare":
                    return a.Length < 3 ? a[0] + " <from office id> <to office id>" : lockd(() => mServer.shareCommand(a[0], a[1], a[2]));
                case "notice":
                    return a.Length < 2 ? "notice <text>" : lockd(() => mServer.headNotice(line.Trim().Substring(6).Trim()));
                case "gslogin":
                    return lockd(() => mServer.gsLogin(num(a, 1), a.Length < 3 || a[2] != "off"));
                case "autodispatch":
                    return lockd(() => mServer.autoDispatch(a.Length > 1 ? a[1] : "", a.Length < 3 || a[2] != "off"));
                case "drop":
                    return "dropped " + mServer.drop() + " connection(s)";
                case "version":
                    if (a.Length > 1) mGateway.Version = a[1];
                    return "gateway version " + mGateway.Version;
            }
            return "unknown command; help lists them";
        }

        static int num(string[] a, int i)
        {
            int v;
            return a.Length > i && int.TryParse(a[i], out v) ? v : 0;
        }

        string lockd(Func<string> f)
        {
            lock (mServer.Data) return f();
        }

        /// <summary>A store registers an order: order &lt;store seq&gt; &lt;destination&gt; [price].</summary>
        string order(string[] a)
        {
            if (a.Length < 3) return "order <store seq> <destination> [price]";
            int price = num(a, a.Length - 1);
            string to = string.Join(" ", a.Skip(2).Take(a.Length - (price > 0 ? 3 : 2)));
            return lockd(() =>
            {
                foreach (Office o in mServer.Data.Offices)
                {
                    storeInf s = o.store(a[1]);
                    if (s != null)
                        return "order " + mServer.register(o, s, to, "(즉) 면", price > 0 ? price : 15000, o.Policy.mDefDlPay, false, ordRegType.phone).SEQ + " registered for " + o.Id;
                }
                return "no store " + a[1];
            });
        }
    }
}
