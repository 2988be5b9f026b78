/*
 * The tests check the shared library code directly, without the branch windows: XML round trips
 * and code tables of the packet classes, length-prefixed framing in cliBuff and the socket
 * clients, the HTTP helpers and the small XML writers. Packet classes are found by reflection over
 * the assembly that holds brData, so a new class with a public parameterless constructor is tested
 * without being listed. Socket tests run against loopback listeners on background threads, each
 * accepting one connection on a port chosen by the OS (port 0). Frame builds the form both sides
 * use: a four-byte big-endian length, then the UTF-8 bytes. Waits are bounded by Wait, WaitOne and
 * Join timeouts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using bn.srv;
using nn.cli;
using nn.com;
using nn.util;
using nn.web;
using sn.srv;
using Xunit;

public class LibraryTests
{
    /// <summary>
    /// Concrete and the Serializable check search only this assembly, so packet classes kept
    /// anywhere else are not covered.
    /// </summary>
    static readonly Assembly Bn = typeof(brData).Assembly;

    /// <summary>
    /// Sets cliData through its public field and fills one string field declared on t itself
    /// (whichever GetFields lists first) with a value that holds Hangul and a space, so the round
    /// trip has to carry non-ASCII text.
    /// </summary>
    static object Make(Type t, int cliData)
    {
        object o = Activator.CreateInstance(t);
        t.GetField("cliData").SetValue(o, cliData);
        FieldInfo s = t.GetFields().FirstOrDefault(f => f.FieldType == typeof(string) && f.DeclaringType == t && !f.IsStatic);
        if (s != null) s.SetValue(o, "값 a");
        return o;
    }

    /// <summary>
    /// Only public instance fields of primitive or string type are compared; lists, nested objects
    /// and properties are not, and the two types must match exactly.
    /// </summary>
    static void SameFields(object a, object b)
    {
        Assert.Equal(a.GetType(), b.GetType());
        foreach (FieldInfo f in a.GetType().GetFields().Where(f => !f.IsStatic && (f.FieldType.IsPrimitive || f.FieldType == typeof(string))))
            Assert.Equal(f.GetValue(a), f.GetValue(b));
    }

    static IEnumerable<Type> Concrete(Type root)
    {
        // GetConstructor(Type.EmptyTypes) finds only a public parameterless constructor; the root
        // type itself counts if it is concrete.
        return Bn.GetTypes().Where(t => root.IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
    }

    [Fact]
    public void BranchRepliesAndRequestsSurviveToStringAndDecoding()
    {
        HashSet<int> replies = new HashSet<int>();
        foreach (Type t in Concrete(typeof(brData)))
        {
            // brIe is tried with two codes, 1047 and 1048, because that one class stands for both;
            // 0 means the other classes keep the code their constructor gives.
            foreach (int code in t == typeof(brIe) ? new[] { 1047, 1048 } : new[] { 0 })
            {
                brData o = (brData)Make(t, 7);
                if (code != 0) o.dataType = code;
                brData back = brData.desr(stub.server.Session.xml(o));
                // A class that desr maps to nothing or to another type is skipped, not failed;
                // coverage is checked by the set of codes instead.
                if (back == null || back.GetType() != t) continue;
                SameFields(o, back);
                Assert.Equal(7, back.cliData);
                replies.Add(o.dataType);
            }
        }
        // every code that brData.desr maps: 1000-1082 less the ones it leaves out
        int[] none = { 1005, 1021, 1029, 1036, 1037, 1038, 1039, 1060, 1062, 1063, 1069, 1074, 1078 };
        // Range(1000, 83) is 1000 to 1082; taking away the 13 codes in none leaves 70, and each of
        // them must have come back from some class.
        Assert.Equal(Enumerable.Range(1000, 83).Except(none).OrderBy(c => c), replies.OrderBy(c => c));

        int requests = 0;
        foreach (Type t in Concrete(typeof(bnData)))
        {
            bnData o = (bnData)Make(t, 9);
            Type mapped = bnData.getType(o.dataType);
            // Only the class that getType gives for its own code is tested, so a subclass that
            // shares a parent's code is skipped.
            if (mapped != t) continue;
            string xml = o.ToString();
            // The element is named after the class and carries dataType as an attribute.
            Assert.Contains("<" + t.Name + " dataType=\"" + o.dataType + "\"", xml);
            object back = new XmlSerializer(mapped).Deserialize(new StringReader(xml));
            SameFields(o, back);
            requests++;
        }
        // A lower bound, so that a change making the loop skip nearly every class still fails.
        Assert.True(requests >= 35, "requests " + requests);
    }

    [Fact]
    public void RepliesBuiltHereAreFilledAndWritten()
    {
        brAgentList agents = new brAgentList(1, 1);
        agents.add(new agentInf());
        // add followed by next must give an item back; nextGs does the same for drivers.
        Assert.NotNull(agents.next());
        brManInf man = new brManInf("b1", null);
        man.add(new agentInf());
        man.add(new storeInf());
        man.add(new gsInf());
        Assert.NotNull(man.nextGs());
        srAddr addr = new srAddr("역삼");
        addr.add(new addrInf());
        Assert.NotNull(addr.next());
        bnLogin login = new bnLogin("id1", "pw1", "key");
        Assert.StartsWith("<bnLogin", login.genXmlDec(typeof(bnLogin)));
        Assert.EndsWith("</bnLogin>", login.genMmXml(typeof(bnLogin)));
        // every packet class is marked Serializable, as the others are
        Type[] roots = { typeof(brData), typeof(bnData), typeof(srData), typeof(snData) };
        // Every class under any of the four roots in Bn must be marked Serializable.
        Assert.Empty(Bn.GetTypes().Where(t => roots.Any(r => r.IsAssignableFrom(t)) && !t.IsSerializable));
    }

    [Fact]
    public void WriteFileLeavesNoOldTail()
    {
        string path = Path.GetTempFileName();
        IoHelper.writeFile(path, "a longer text", Encoding.UTF8);
        // If the file were not truncated, "short" would be followed by what was left of "a longer
        // text"; the second write also uses UTF-8 without a BOM.
        IoHelper.writeFile(path, "short", new UTF8Encoding(false));
        Assert.Equal("short", File.ReadAllText(path));
        // The temporary file is only deleted when the assert passes.
        File.Delete(path);
    }

    [Fact]
    public void StoreRepliesSurviveDecoding()
    {
        HashSet<int> codes = new HashSet<int>();
        foreach (Type t in Concrete(typeof(srData)))
        {
            srData o = (srData)Make(t, 5);
            srData back = srData.desr(stub.server.Session.xml(o));
            if (back == null || back.GetType() != t) continue;
            SameFields(o, back);
            codes.Add(o.dataType);
        }
        int[] none = { 5, 12, 21, 26, 27, 28 };
        // Range(1, 35) less the six codes in none: 29 codes that must come back from some class.
        Assert.Equal(Enumerable.Range(1, 35).Except(none).OrderBy(c => c), codes.OrderBy(c => c));
        // snAlive writes its code, 22, as the dataType attribute.
        Assert.Contains("dataType=\"22\"", new snAlive().ToString());
    }

    [Fact]
    public void UnknownCodesAndBrokenBodiesDecodeToNull()
    {
        // 1005 is among the codes brData.desr does not map, so a well-formed body still gives
        // null.
        Assert.Null(brData.desr("<brLogin dataType=\"1005\" ><cliData>0</cliData></brLogin>"));
        // A body cut off mid-tag gives null, where the test expects no exception.
        Assert.Null(brData.desr("<brLogin dataType=\"1000\" ><cliData>0</cl"));
        // A known code under an element name that no class has also gives null.
        Assert.Null(brData.desr("<brNew dataType=\"1000\" ></brNew>"));
        Assert.Null(srData.desr("<srAd dataType=\"26\" />"));
        Assert.Null(srData.desr("<srLogin dataType=\"1\" ><cli"));
    }

    static byte[] Frame(string s)
    {
        // The length counts bytes, not characters: "첫째 frame" is 6 bytes for its two Hangul
        // syllables plus 6 for " frame", so 12, and the frame is 16 bytes.
        byte[] body = new UTF8Encoding(false).GetBytes(s);
        byte[] len = BitConverter.GetBytes(body.Length);
        // BitConverter writes in the machine's byte order; reversing on little-endian machines
        // makes the prefix big-endian.
        if (BitConverter.IsLittleEndian) Array.Reverse(len);
        return len.Concat(body).ToArray();
    }

    [Fact]
    public void CliBuffReassemblesSplitAndJoinedFrames()
    {
        cliBuff b = new cliBuff();
        byte[] one = Frame("첫째 frame"), two = Frame("second");
        // Three bytes are not even a whole length prefix, so no frame is complete.
        Assert.False(b.recv(one, 3));
        // The array holds the 13 bytes after the first three, but the count of 12 withholds the
        // frame's last byte: 15 of 16 bytes, still incomplete.
        Assert.False(b.recv(one.Skip(3).ToArray(), one.Length - 4));
        // The missing last byte of the first frame and the whole second frame arrive in one
        // buffer.
        byte[] rest = new[] { one[one.Length - 1] }.Concat(two).ToArray();
        Assert.True(b.recv(rest, rest.Length));
        Assert.Equal("첫째 frame", b.getStr());
        // The test expects parse to move on to the second frame, already complete in the buffer,
        // and to give false once none is left, after which getStr gives null.
        Assert.True(b.parse());
        Assert.Equal("second", b.getStr());
        Assert.False(b.parse());
        Assert.Null(b.getStr());
    }

    /// <summary>A one-connection server on loopback: reads one frame, answers with one.</summary>
    internal class Loopback
    {
        /// <summary>
        /// Port 0 lets the OS pick a free port, which Port reads back after Start.
        /// </summary>
        public readonly TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Written on the server thread; the test reads it by polling with Wait.
        /// </summary>
        public string Got;
        readonly Thread mThread;
        public int Port { get { return ((IPEndPoint)Listener.LocalEndpoint).Port; } }

        public Loopback(string reply)
        {
            Listener.Start();
            mThread = new Thread(() =>
            {
                using (TcpClient c = Listener.AcceptTcpClient())
                {
                    NetworkStream s = c.GetStream();
                    byte[] len = ReadN(s, 4);
                    // The prefix arrives big-endian and is turned into host order before ToInt32.
                    if (BitConverter.IsLittleEndian) Array.Reverse(len);
                    Got = Encoding.UTF8.GetString(ReadN(s, BitConverter.ToInt32(len, 0)));
                    byte[] f = Frame(reply);
                    s.Write(f, 0, f.Length);
                    // Keeps the connection open 300 ms after the reply is written, so the client
                    // reads it before the server's hang-up.
                    Thread.Sleep(300);
                }
            });
            mThread.IsBackground = true;
            mThread.Start();
        }

        static byte[] ReadN(Stream s, int n)
        {
            byte[] b = new byte[n];
            // Read may return fewer bytes than asked, so it loops; a return of 0 or less ends the
            // stream early and throws.
            for (int r = 0; r < n; ) { int k = s.Read(b, r, n - r); if (k <= 0) throw new IOException("eof"); r += k; }
            return b;
        }

        /// <summary>
        /// Waits up to 5 s for the one connection to finish, then stops listening.
        /// </summary>
        public void Done() { mThread.Join(5000); Listener.Stop(); }
    }

    static T Wait<T>(Func<T> f) where T : class
    {
        // Polls at most 100 times, 50 ms apart, about 5 s in all, and returns the last value,
        // which may still be null.
        for (int i = 0; i < 100 && f() == null; i++) Thread.Sleep(50);
        return f();
    }

    /// <summary>
    /// The XML of a successful brLogin, used as the server's answer in several tests.
    /// </summary>
    static readonly string LoginReply = stub.server.Session.xml(new brLogin { Result = true, Seq = "12", Name = "지점 하나", Time = "2024-01-01 10:00:00" });

    [Fact]
    public void BrClientAndSnClientExchangeFramedPackets()
    {
        Loopback srv = new Loopback(LoginReply);
        brData got = null;
        brClient c = new brClient(d => got = d);
        ManualResetEvent conn = new ManualResetEvent(false);
        System.Collections.Concurrent.ConcurrentQueue<cliCloseType> closed = new System.Collections.Concurrent.ConcurrentQueue<cliCloseType>();
        // Close reasons go into a concurrent queue because they are reported from the client's own
        // thread.
        c.setEvent(ok => conn.Set(), d => got = d, null, closed.Enqueue, null);
        Assert.True(c.connect("127.0.0.1", srv.Port));
        Assert.True(conn.WaitOne(5000));
        Assert.True(c.writeUTF8(new bnLogin("id1", "pw1", "key").ToString()));
        brLogin login = (brLogin)Wait(() => got);
        Assert.Equal("지점 하나", login.Name);
        // The server received the login as XML, with the id in its mID element.
        Assert.Contains("<mID>id1</mID>", srv.Got);
        srv.Done();
        // the listener hung up: the server closed
        Assert.NotNull(Wait(() => closed.IsEmpty ? null : (object)closed));
        c.close();
        // The server's hang-up gives serverClosed once; the later close() adds no second entry.
        Assert.Equal(new[] { cliCloseType.serverClosed }, closed.ToArray());
        // a frame cut off by a hang-up does not lead the next connection's frames
        conn.Reset();
        // The server sends only the first 10 bytes of a frame (its 4-byte length and 6 body bytes)
        // and then hangs up.
        Assert.True(c.connect("127.0.0.1", SendsAndHangsUp(Frame(LoginReply).Take(10).ToArray())));
        // Waits for the second close reason, from that hang-up, before reconnecting.
        Assert.NotNull(Wait(() => closed.Count < 2 ? null : (object)closed));
        srv = new Loopback(LoginReply);
        got = null;
        conn.Reset();
        Assert.True(c.connect("127.0.0.1", srv.Port));
        Assert.True(conn.WaitOne(5000));
        Assert.True(c.writeUTF8(new bnLogin("id1", "pw1", "key").ToString()));
        // A whole brLogin must be decoded; had the 10 stale bytes been kept, the new frame would
        // have been read as the rest of the cut-off one.
        Assert.IsType<brLogin>(Wait(() => got));
        c.close(); srv.Done();

        srv = new Loopback(stub.server.Session.xml(new srLogin()));
        srData sgot = null;
        snClient sc = new snClient(d => sgot = d);
        conn.Reset();
        sc.setEvent(ok => conn.Set(), d => sgot = d, null, null, null);
        Assert.True(sc.connect("127.0.0.1", srv.Port));
        Assert.True(conn.WaitOne(5000));
        Assert.True(sc.writeUTF8(new snAlive().ToString()));
        Assert.IsType<srLogin>(Wait(() => sgot));
        Assert.Contains("snAlive", srv.Got);
        sc.close(); srv.Done();
    }

    /// <summary>Accepts one connection, writes the bytes and hangs up.</summary>
    static int SendsAndHangsUp(byte[] bytes)
    {
        // Port 0 again; the port is returned at once, while the thread waits for the one
        // connection.
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        new Thread(() =>
        {
            // The listener stops after this one connection, so later connects to this port are
            // refused.
            using (TcpClient c = l.AcceptTcpClient()) c.GetStream().Write(bytes, 0, bytes.Length);
            l.Stop();
        }) { IsBackground = true }.Start();
        return ((IPEndPoint)l.LocalEndpoint).Port;
    }

    /// <summary>Closes itself from its receive thread once a frame is in, as a subclass may.</summary>
    class SiClient : clientImplSI
    {
        public string Got;
        public ManualResetEvent Conn = new ManualResetEvent(false), Closed = new ManualResetEvent(false);
        protected override void onConnected(bool suc) { Conn.Set(); }
        /// <summary>
        /// close() is called from the receive thread that is delivering the data.
        /// </summary>
        protected override void onRecved(string data) { Got = data; close(); Closed.Set(); }
    }

    static Thread Poller(object client)
    {
        // Reads the client's private polling thread by name, so the test can join it and see that
        // polling has ended.
        return (Thread)client.GetType().GetField("mThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
    }

    [Fact]
    public void OlderClientsExchangeFramedPackets()
    {
        // the synchronous connect connects; after close, the asynchronous one polls again
        Loopback srv = new Loopback(LoginReply);
        brData got = null;
        ManualResetEvent conn = new ManualResetEvent(false);
        brClientxx bx = new brClientxx(d => got = d);
        // The synchronous connect, with no callback.
        Assert.True(bx.connect("127.0.0.1", srv.Port));
        Assert.True(bx.writeUTF8(new bnManInf().ToString()));
        Assert.NotNull(Wait(() => srv.Got));
        srv.Done(); bx.close();
        srv = new Loopback(LoginReply);
        // The overload with a callback connects asynchronously and reports through it.
        Assert.True(bx.connect("127.0.0.1", srv.Port, ok => conn.Set()));
        Assert.True(conn.WaitOne(5000));
        Assert.True(bx.writeUTF8(new bnManInf().ToString()));
        Assert.IsType<brLogin>(Wait(() => got));
        Assert.Contains("bnManInf", srv.Got);
        // the server's hang-up ends the polling
        srv.Done();
        // After the server's hang-up the polling thread must end within 5 s.
        Assert.True(Poller(bx).Join(5000));

        srv = new Loopback(stub.server.Session.xml(new srLogin()));
        srData sgot = null;
        conn.Reset();
        snClientxx sx = new snClientxx(d => sgot = d);
        Assert.True(sx.connect("127.0.0.1", srv.Port));
        Assert.True(sx.writeUTF8(new snAlive().ToString()));
        Assert.NotNull(Wait(() => srv.Got));
        srv.Done(); sx.close();
        srv = new Loopback(stub.server.Session.xml(new srLogin()));
        Assert.True(sx.connect("127.0.0.1", srv.Port, ok => conn.Set()));
        Assert.True(conn.WaitOne(5000));
        Assert.True(sx.writeUTF8(new snAlive().ToString()));
        Assert.IsType<srLogin>(Wait(() => sgot));
        srv.Done();
        Assert.True(Poller(sx).Join(5000));

        // closing from the receive thread returns, and a reconnect polls again
        SiClient si = new SiClient();
        // The second pass shows that a connect after a close made on the receive thread starts
        // polling again.
        for (int i = 0; i < 2; i++)
        {
            srv = new Loopback("<reply>한글</reply>");
            si.Got = null;
            si.Conn.Reset();
            si.Closed.Reset();
            Assert.True(si.connect("127.0.0.1", srv.Port));
            Assert.True(si.Conn.WaitOne(5000));
            Assert.True(si.writeUTF8("<hello/>"));
            Assert.True(si.Closed.WaitOne(5000));
            // clientImplSI hands the raw text to onRecved, not a decoded packet.
            Assert.Equal("<reply>한글</reply>", si.Got);
            Assert.Equal("<hello/>", Wait(() => srv.Got));
            srv.Done();
        }
    }

    /// <summary>Answers one HTTP request with the given body.</summary>
    internal static int HttpOnce(string body)
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        new Thread(() =>
        {
            using (TcpClient c = l.AcceptTcpClient())
            {
                NetworkStream s = c.GetStream();
                StreamReader r = new StreamReader(s);
                // Reads the request's header lines up to the blank line and ignores anything after
                // it.
                while (r.ReadLine() != "") { }
                byte[] b = Encoding.UTF8.GetBytes(body);
                // Content-Length counts the UTF-8 bytes of the body, and Connection: close tells
                // the client no other request will follow.
                byte[] h = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + b.Length + "\r\nConnection: close\r\n\r\n");
                s.Write(h, 0, h.Length); s.Write(b, 0, b.Length);
            }
            l.Stop();
        }) { IsBackground = true }.Start();
        return ((IPEndPoint)l.LocalEndpoint).Port;
    }

    [Fact]
    public void HttpHelpersReturnTheBody()
    {
        Assert.Equal("<a>본문</a>", webUtil.httpRequest("http://127.0.0.1:" + HttpOnce("<a>본문</a>") + "/x", 5));
        Assert.Equal("<b>body</b>", httpGet.get("http://127.0.0.1:" + HttpOnce("<b>body</b>") + "/y"));
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        // Opening and stopping a listener gives a port on which nobody listens any more.
        l.Start(); int port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
        // A refused connection makes httpRequest give null.
        Assert.Null(webUtil.httpRequest("http://127.0.0.1:" + port + "/", 2));
    }

    [Fact]
    public void WAuthListReadsItsXml()
    {
        wAuthList l = wAuthList.from("<wAuthList><mList><wAuthItem><mDate>2024-01-02</mDate><mTotal>1500</mTotal><mAuthNo>77</mAuthNo></wAuthItem></mList></wAuthList>");
        Assert.Equal(1500, l.mList.Single().mTotal);
        Assert.Equal("77", l.mList[0].mAuthNo);
        // Truncated XML makes from give null.
        Assert.Null(wAuthList.from("<wAuthList><mList>"));
    }

    [Fact]
    public void XmlWritersCloseTheirSections()
    {
        nuXml xh = new nuXml("t");
        colOrder c = new colOrder();
        c.mCol = "OD_REG"; c.mDir = "desc";
        // toXml must close its "ord" section, so the next element follows it instead of nesting
        // inside.
        c.toXml(xh, "ord");
        xh.wE("after", "1");
        string x = xh.get();
        Assert.Matches("<ord>\\s*<col>OD_REG</col>\\s*<dir>desc</dir>\\s*</ord>\\s*<after>1</after>", x);

        xmlWriter2 w = new xmlWriter2("t1");
        w.sE("a"); w.wE("b", "값"); w.eE(); w.wA("k", "v");
        // eE closes "a", and the test expects wA after that to set an attribute on the root srdata
        // element, whose type attribute is the constructor's argument.
        Assert.Equal("<srdata type=\"t1\" k=\"v\"><a><b>값</b></a></srdata>", w.mDoc.OuterXml);
    }
}
