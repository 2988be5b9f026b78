using System;
using System.IO;
using System.Linq;
using nn.cli;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ixviro;
using stub.server;
using Xunit;

/// <summary>The session jobs, run through the program's own windows against the stand-in server in this process.</summary>
public class SessionTests : IDisposable
{
    readonly Dispatch mServer;
    readonly Gateway mGateway;

    public SessionTests()
    {
        mServer = new Dispatch(Seed.load(Path.Combine(Path.GetDirectoryName(typeof(SessionTests).Assembly.Location), "seed.xml")), 0) { Log = s => { } };
        mServer.start();
        mGateway = new Gateway(0, mServer.Port) { Pages = Stats.pages(mServer) };
        mGateway.start();
        Global.ServerList = "http://127.0.0.1:" + mGateway.Port + "/srvinfo";
        config.Prog.StatsUrl = "http://127.0.0.1:" + mGateway.Port;
        Global.CliKey = "test-key";
        // the program's folder: its config.ini and alarm sound are copied beside the tests
        Global.ExecDir = Path.GetDirectoryName(typeof(SessionTests).Assembly.Location);
        Global.ConfPath = Global.ExecDir + "\\config.ini";
        Global.Login.IsLogin = false;
    }

    public void Dispose()
    {
        mServer.stop();
        mGateway.Listener.Stop();
    }

    internal static bool Pump(Func<bool> done, int ms = 8000)
    {
        for (int i = 0; i < ms / 20 && !done(); i++) { Application.DoEvents(); Thread.Sleep(20); }
        return done();
    }

    static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
    }

    /// <summary>Types id and password into fLogin and presses 확인; returns the dialog, still open or closed.</summary>
    internal static fLogin Login(string id, string pw)
    {
        fLogin f = new fLogin();
        f.Show();
        Field<TextBox>(f, "txtId").Text = id;
        Field<TextBox>(f, "txtPw").Text = pw;
        Field<Button>(f, "btnOk").PerformClick();
        Pump(() => f.DialogResult == DialogResult.OK || Field<Button>(f, "btnOk").Enabled, 8000);
        return f;
    }

    /// <summary>
/// Closes every fMsgBox that opens while f runs, answers Yes to every MessageBox and hands other modal
/// windows, once each, to other; returns the messages.
/// </summary>
    internal static string Answering(Action f, Func<Form, bool> other = null)
    {
        string said = "";
        System.Collections.Generic.HashSet<Form> handled = new System.Collections.Generic.HashSet<Form>();
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
        t.Tick += (s, e) =>
        {
            foreach (Form o in Application.OpenForms)
                if (o is fMsgBox) { said += o.Controls[0].Text; o.Close(); break; }
                else if (o.GetType().Name == "MessageBoxForm")
                {
                    said += o.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
                    o.DialogResult = DialogResult.Yes;
                    break;
                }
                else if (other != null && o.Modal && handled.Add(o))
                {
                    // later, so that a message box the handler opens is answered by the next tick
                    Form d = o;
                    d.BeginInvoke((MethodInvoker)delegate { other(d); });
                    break;
                }
        };
        t.Start();
        try { f(); } finally { t.Stop(); }
        return said;
    }

    /// <summary>A shell script running line, in a folder of its own: a program that the tested code starts.</summary>
    internal static string Script(string line)
    {
        string dir = Path.Combine(Path.GetTempPath(), "branch-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string script = Path.Combine(dir, "program.sh");
        File.WriteAllText(script, "#!/bin/sh\n" + line + "\n");
        System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
        return script;
    }

    /// <summary>Hands the logged-in client's events to the main window, as BrMain's Shown handler does after the login dialog.</summary>
    internal static void Listen(BrMain main)
    {
        IntPtr h = main.Handle;
        Global.Client.setEvent((brClient.onConn)Delegate.CreateDelegate(typeof(brClient.onConn), main, "onConn"),
            (brClient.onRecv)Delegate.CreateDelegate(typeof(brClient.onRecv), main, "onRecv"), null,
            (brClient.onClose)Delegate.CreateDelegate(typeof(brClient.onClose), main, "onCliClosed"),
            (brClient.onError)Delegate.CreateDelegate(typeof(brClient.onError), main, "onCliError"));
    }

    /// <summary>Closes the client after taking its events from the window, which is disposed next: a send still under way then fails unheard.</summary>
    internal static void Close()
    {
        Global.Client.setEvent(null, null, null, null, null);
        Global.Client.close();
    }

    [Fact]
    public void LoginThroughTheDialogFillsGlobalLogin()
    {
        fLogin f = Login("branch1", "1234");
        Assert.Equal(DialogResult.OK, f.DialogResult);
        Assert.True(Global.Login.IsLogin);
        Assert.Equal("1", Global.Login.OffSeq);
        Assert.Equal(nn.com.entType.GENERAL, Global.Login.OfficeType);
        Assert.Equal("강남지사", Global.Login.Name);
        Assert.Equal(mServer.Port, Global.SrvInfo.Port);
        Close();
    }

    [Fact]
    public void AWrongPasswordIsRefusedAndTheDialogStaysOpen()
    {
        fLogin f = null;
        string said = Answering(() => { f = Login("branch1", "wrong"); Pump(() => false, 600); });
        Assert.Contains("비밀번호", said);
        Assert.NotEqual(DialogResult.OK, f.DialogResult);
        Assert.False(Global.Login.IsLogin);
        Assert.Contains("아이디를", Answering(() => Login("", "x")));
    }

    [Fact]
    public void ACallManOfficeGetsTheReducedWindowAndOnlyItsOwnStores()
    {
        BrMain main = new BrMain();
        string gateway = Global.ServerList;
        try
        {
            // the main window's own start: its login dialog, answered as callman1 (the window read
            // config.ini's gateway; the tests' one is elsewhere)
            Answering(() =>
            {
                main.Show();
                Pump(() => Global.Login.IsLogin && main.Visible);
            }, d =>
            {
                if (!(d is fLogin)) return false;
                Global.ServerList = gateway;
                Field<TextBox>(d, "txtId").Text = "callman1";
                Field<TextBox>(d, "txtPw").Text = "1234";
                Field<Button>(d, "btnOk").PerformClick();
                // a refused login fails the test rather than leaving the dialog open
                if (!Pump(() => d.DialogResult == DialogResult.OK)) d.Close();
                return true;
            });
            ToolStrip bar = Field<ToolStrip>(main, "tbMain");
            Assert.False(bar.Items["tbnGsList"].Visible);
            Assert.True(bar.Items["tbnStoreList"].Visible);
            ComboBox stores = OrderBoardTests.F<ComboBox>(Field<fOrdList>(main, "mOrdList"), "tsiStore2");
            Assert.True(Pump(() => stores.Items.Count > 1));
            // a store that the server adds later is not in the office's brCmStore list
            Office o = mServer.Data.Offices.First(x => x.Id == "callman1");
            lock (mServer.Data) o.Stores.Add(new nn.com.storeInf { mSeq = "42", mId = "st42", mName = "서초분식", mEnable = true });
            Global.Client.writeUTF8(new bn.srv.bnManInf(null).ToString());
            Pump(() => false, 1000);
            Assert.Contains("서초피자", stores.Items.Cast<object>().Select(x => x.ToString()));
            Assert.DoesNotContain("서초분식", stores.Items.Cast<object>().Select(x => x.ToString()));
        }
        finally
        {
            Global.Login.IsLogin = false;
            Close();
            main.Dispose();
        }
    }

    [Fact]
    public void ANewerVersionAtLoginStartsTheUpdaterAndEndsTheProgram()
    {
        // the updater: a script that records the arguments it was started with
        string script = Script("echo \"$@\" > \"$0.args\""), args = script + ".args";
        string updater = Global.Updater.Path;
        Global.Updater.Path = script;
        mGateway.Version = "1.0.1.0";
        string gateway = Global.ServerList;
        // the program's start on this thread, which made the earlier tests' forms: its exit closes every
        // open form, so those go first. A timer answers the login dialog.
        foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Dispose();
        System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
        answer.Tick += (s, e) =>
        {
            fLogin f = Application.OpenForms.OfType<fLogin>().FirstOrDefault();
            if (f == null) return;
            answer.Stop();
            Global.ServerList = gateway;   // BrMain read config.ini's gateway
            Field<TextBox>(f, "txtId").Text = "branch1";
            Field<TextBox>(f, "txtPw").Text = "1234";
            Field<Button>(f, "btnOk").PerformClick();
        };
        // a program that does not end is ended here: Mono's loop ends once its context has no main form
        bool hung = false;
        System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 20000 };
        watchdog.Tick += (s, e) =>
        {
            watchdog.Stop();
            hung = true;
            Type thread = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic);
            object current = thread.GetProperty("Current", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            ((ApplicationContext)thread.GetProperty("Context", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(current)).MainForm = null;
            Application.Exit();
        };
        try
        {
            answer.Start();
            watchdog.Start();
            typeof(BrMain).Assembly.GetType("ixviro.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            Assert.False(hung, "the program did not end");
            Assert.True(Pump(() => File.Exists(args) && File.ReadAllText(args).Length > 0, 5000));
            Assert.Equal("http://127.0.0.1:" + mGateway.Port + "/pkg/branch.zip " + Global.Updater.Target + " branch.exe", File.ReadAllText(args).Trim());
            Assert.False(Global.Login.IsLogin);
        }
        finally
        {
            answer.Dispose();
            watchdog.Dispose();
            Global.Updater.Path = updater;
        }
    }

    [Fact]
    public void ADroppedConnectionIsFollowedByANewLogin()
    {
        int logins = 0;
        mServer.Log = l => { if (l.Contains("bnLogin")) Interlocked.Increment(ref logins); };
        Assert.Equal(DialogResult.OK, Login("branch1", "1234").DialogResult);
        Global.Login.ReconSleepTime = 100;
        using (BrMain main = new BrMain())
        {
            Listen(main);
            Assert.Equal(1, logins);
            mServer.drop();
            Assert.True(Pump(() => logins == 2, 10000));
            Global.Login.IsLogin = false;
            Close();
        }
    }
}
