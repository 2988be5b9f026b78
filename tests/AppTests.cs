using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ixviro;
using Xunit;

// The program keeps its state in statics (Global, config): its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AppTests
{
    static string TempIni(string text)
    {
        string dir = Path.Combine(Path.GetTempPath(), "branch-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "config.ini"), text);
        return dir + "\\config.ini";
    }

    [Fact]
    public void MainWindowLoadsItsSettingsFromConfigIni()
    {
        // the mobile payment page: a script that records that it was opened
        string page = SessionTests.Script("touch \"$0.opened\"");
        Global.ConfPath = TempIni("[Prog]\nName=테스트지사\nHeader=BOX\nPayUrl=" + page + "\nHttpWait=7\nTimerSec=2\n[Server]\nServerList=http://127.0.0.1:1/gw\n[User]\nCPP=15\nLastAssign=4\n");
        using (BrMain main = new BrMain())
        {
            typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { EventArgs.Empty });
            // the BOX toolbar's 모바일결재 관리 opens the page as its classic twin does
            ((ToolStrip)typeof(BrMain).GetField("tbMainWn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).Items["tbnPpayWn"].PerformClick();
            Assert.True(SessionTests.Pump(() => File.Exists(page + ".opened"), 3000));
            Assert.Equal("테스트지사", config.Prog.Name);
            Assert.Equal(7, config.Prog.HttpWait);
            Assert.Equal(15, config.User.CPP);
            Assert.Equal(4, config.User.mLastAssign);
            Assert.Equal("http://127.0.0.1:1/gw", Global.ServerList);
            Assert.NotNull(Global.CliKey);
        }
    }
}
