using System;
using System.IO;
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
        mGateway = new Gateway(0, mServer.Port);
        mGateway.start();
        Global.ServerList = "http://127.0.0.1:" + mGateway.Port + "/srvinfo";
        Global.CliKey = "test-key";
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
        Global.Client.close();
    }
}
