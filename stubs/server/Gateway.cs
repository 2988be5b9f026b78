// Stand-in gateway: answers any HTTP GET with the nrdata XML of nn.web.srvInfOffice, naming this machine's
// dispatch server and the newest program version.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml.Serialization;
using nn.web;

namespace stub.server
{
    public class Gateway
    {
        public readonly TcpListener Listener;
        public string Version = "1.0.0.0";
        readonly int mServerPort;
        /// <summary>Extra HTTP pages (path prefix → page), for the outside web services the program reads.</summary>
        public Func<string, string> Pages = null;

        public Gateway(int port, int serverPort)
        {
            Listener = new TcpListener(IPAddress.Loopback, port);
            mServerPort = serverPort;
        }

        public int Port { get { return ((IPEndPoint)Listener.LocalEndpoint).Port; } }

        public void start()
        {
            Dispatch.listen(Listener, serve);
        }

        public string srvInfo()
        {
            srvInfOffice r = new srvInfOffice
            {
                mSuc = true,
                mMsg = "",
                mSrvInf = new srvInf { mAddr = "127.0.0.1", mPort = mServerPort, mVer = Version, mNewPkg = "http://127.0.0.1:" + Port + "/pkg/branch.zip" }
            };
            StringWriter w = new StringWriter();
            new XmlSerializer(typeof(srvInfOffice)).Serialize(w, r);
            return w.ToString();
        }

        void serve(Socket c)
        {
            using (NetworkStream s = new NetworkStream(c, true))
            {
                try
                {
                    StreamReader r = new StreamReader(s, Encoding.ASCII);
                    string first = r.ReadLine() ?? "";
                    while (!string.IsNullOrEmpty(r.ReadLine())) { }
                    string[] p = first.Split(' ');
                    string path = p.Length > 1 ? p[1] : "/";
                    string body = (Pages != null ? Pages(path) : null) ?? srvInfo();
                    byte[] b = new UTF8Encoding(false).GetBytes(body);
                    string type = body.StartsWith("<html") ? "text/html" : "text/xml";
                    byte[] h = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: " + type + "; charset=utf-8\r\nContent-Length: " + b.Length + "\r\nConnection: close\r\n\r\n");
                    s.Write(h, 0, h.Length);
                    s.Write(b, 0, b.Length);
                }
                catch (Exception) { }
            }
        }
    }
}
