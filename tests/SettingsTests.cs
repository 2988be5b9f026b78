/*
 * Checks the options dialog, the dispatch-limit and GPS popups, store operating areas, the map
 * overview and office messages. Each test runs against a fresh OrderBoardTests board and the
 * branch1 office read from the server data. Modal dialogs are handled through
 * SessionTests.Answering's handler, which acts on the expected form type and returns false for any
 * other. Press finds buttons by caption. WithIniCopy lets a test save settings without touching
 * the config.ini beside the tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using bn.srv;
using ixviro;
using nn.com;
using stub.server;
using Xunit;

/// <summary>Settings, dispatch limits, store operating areas, the map overview and the office message.</summary>
public class SettingsTests : IDisposable
{
    readonly OrderBoardTests mBoard = new OrderBoardTests();
    readonly Office mOffice;

    static T F<T>(object o, string name) { return OrderBoardTests.F<T>(o, name); }
    static void Call(object o, string name) { OrderBoardTests.Call(o, name, null, EventArgs.Empty); }

    static void Press(Control c, string text)
    {
        // Searches depth first through nested controls, since a button may sit inside a container
        // rather than on the form itself.
        foreach (Control x in c.Controls)
        {
            if (x is Button && x.Text == text) { ((Button)x).PerformClick(); return; }
            Press(x, text);
        }
    }

    public SettingsTests() { mOffice = mBoard.Server.Data.Offices.First(o => o.Id == "branch1"); }

    public void Dispose() { mBoard.Dispose(); }

    /// <summary>Runs f with the program's settings in a copy of config.ini, read anew before and after.</summary>
    internal static void WithIniCopy(Action f)
    {
        string ini = Global.ConfPath;
        // A temp copy takes the place of config.ini, so settings saved by f land there; the
        // original path is restored in finally even when f throws, and both config.load calls make
        // the settings match the file in use.
        Global.ConfPath = System.IO.Path.GetTempFileName();
        // ConfPath is built with a backslash, so it is turned into forward slashes for File.Copy
        // where the path separator is '/'.
        System.IO.File.Copy(ini.Replace('\\', '/'), Global.ConfPath, true);
        config.load();
        try { f(); }
        finally
        {
            Global.ConfPath = ini;
            config.load();
        }
    }

    [Fact]
    public void TheAccountColoursAndANewPasswordAreSavedAndTheNextLoginUsesIt()
    {
        bool editable = false;
        // the colours are written to a copy of config.ini
        WithIniCopy(() =>
        {
            string said = SessionTests.Answering(() => Call(mBoard.Main, "mniOption_Click"), d =>
            {
                if (!(d is fOption)) return false;
                ixviro.option.fOfcCfg account = F<ixviro.option.fOfcCfg>(d, "mOfcCfg");
                ixviro.option.foptColor colours = F<ixviro.option.foptColor>(d, "mColor");
                d.Controls.OfType<TabControl>().Single().SelectedIndex = 1;   // 색상
                editable = F<TextBox>(account, "txtBankAccount").Enabled && F<Label>(colours, "pnDefault").Enabled;
                // Padded on purpose: the server ends up with the trimmed value, as the check after
                // WithIniCopy shows.
                F<TextBox>(account, "txtBankAccount").Text = "  신한 110-222-333333  ";
                colours.mDefault = System.Drawing.Color.FromArgb(255, 10, 20, 30);   // as the colour dialog sets it
                // Pressing this leaves the pack colour empty, which the reload below confirms.
                Call(colours, "btnPack_Click");
                F<TextBox>(d, "txtPw").Text = F<TextBox>(d, "txtPw2").Text = "5678";
                Call(d, "btnOk_Click");
                return true;
            });
            Assert.True(editable, "the hosted pages are disabled");
            Assert.Contains("변경했습니다", said);
            ordInf o;
            lock (mBoard.Server.Data) o = mBoard.Server.register(mOffice, mOffice.store("11"), "역삼동 1호", "(즉) 면", 15000, 3000, false, ordRegType.phone);
            Assert.True(SessionTests.Pump(() => mBoard.Row(o.SEQ) != null));
            // A new order's first cell takes the default colour set above, so the saved colour
            // reached the order board.
            Assert.Equal(System.Drawing.Color.FromArgb(255, 10, 20, 30).ToArgb(), mBoard.Row(o.SEQ).SubItems[0].BackColor.ToArgb());
            // 확인 without opening 색상 keeps the colours; read again at the next start, the cleared one is none
            SessionTests.Answering(() => Call(mBoard.Main, "mniOption_Click"), d =>
            {
                if (!(d is fOption)) return false;
                Call(d, "btnOk_Click");
                return true;
            });
            // Re-reading the copied config.ini shows that the default colour survived the second
            // 확인 and that the pack colour stayed cleared.
            config.load();
            Assert.Equal(System.Drawing.Color.FromArgb(255, 10, 20, 30).ToArgb(), config.User.Color.Default.ToArgb());
            Assert.Equal(System.Drawing.Color.Empty, config.User.Color.Pack);
        });
        Assert.Equal("신한 110-222-333333", mOffice.Config.Single(c => c.Key == "bank_account").Val);
        Assert.Equal("5678", mOffice.Pw);
        // Pumped for, because Global.OfcCfg picks up the new account after the dialog has closed.
        Assert.True(SessionTests.Pump(() => Global.OfcCfg.BankAccount == "신한 110-222-333333"));
        // The session is closed and the login flag cleared, so a fresh login through fLogin can
        // prove that the server now takes 5678.
        SessionTests.Close();
        Global.Login.IsLogin = false;
        // the main window read config.ini's gateway; the tests' one is elsewhere
        Global.ServerList = "http://127.0.0.1:" + F<Gateway>(F<SessionTests>(mBoard, "mSession"), "mGateway").Port + "/";
        Assert.Equal(DialogResult.OK, SessionTests.Login("branch1", "5678").DialogResult);
    }

    [Fact]
    public void ConfigItemsAreEditedAndShown()
    {
        Global.OfcCfg.AllAsLimit = 0;
        using (ixviro.Popup.fAllAsLimit f = new ixviro.Popup.fAllAsLimit())
        {
            f.Show();
            F<NumericUpDown>(f, "nmValue").Text = "7";   // typed: under Mono the box's Value may miss it
            Call(f, "btnOk_Click");
        }
        Label limit = F<Label>(mBoard.Main, "lbAllAsLimit");
        Assert.True(SessionTests.Pump(() => limit.Text == "전체 배정제한: 7개"));
        Assert.Equal("7", mOffice.Config.Single(c => c.Key == "cmd_aslmit").Val);

        // Starting from false, the menu handler turns force mode on, which shows on lbAssignMode
        // and as Y on the server.
        Global.OfcCfg.ForceMode = false;
        SessionTests.Answering(() => Call(mBoard.Main, "mniForceMode_Click"));
        Assert.True(SessionTests.Pump(() => F<Label>(mBoard.Main, "lbAssignMode").Text == "강제배차"));
        Assert.Equal("Y", mOffice.Config.Single(c => c.Key == "cmd_ofc_force_ans").Val);

        // 기사 GPS 설정 from its menu
        Global.OfcCfg.ForceGps = false;
        SessionTests.Answering(() => Call(mBoard.Main, "nmiCrGpsMode_Click"), d =>
        {
            if (!(d is ixviro.Popup.fCrGps)) return false;
            F<CheckBox>(d, "chkForce").Checked = true;
            Call(d, "btnOk_Click");
            return true;
        });
        // Pumped for, because the GPS flag comes back to Global.OfcCfg after the popup's 확인.
        Assert.True(SessionTests.Pump(() => Global.OfcCfg.ForceGps));
        Assert.Equal("Y", mOffice.Config.Single(c => c.Key == "gps_force").Val);
    }

    [Fact]
    public void AStoreOperatingAreaIsAddedAndRemoved()
    {
        mBoard.Main.openChild(formType.storeGps);
        fStoreGps f = F<fStoreGps>(mBoard.Main, "mStoreGps");
        ListBox stores = F<ListBox>(f, "lStore"), areas = F<ListBox>(f, "lArea"), found = F<ListBox>(f, "lFound");
        Assert.True(SessionTests.Pump(() => stores.Items.Count == 2));
        stores.SelectedIndex = stores.Items.IndexOf("역삼치킨");
        F<TextBox>(f, "txtKwd").Text = "삼성동";
        Press(f, "지역 검색");
        // Searching 삼성동 finds one place; adding it gives 역삼치킨 an area named in full, and deleting
        // it empties both the list and the server's areas.
        Assert.True(SessionTests.Pump(() => found.Items.Count == 1));
        found.SelectedIndex = 0;
        Press(f, "지역 추가");
        Assert.True(SessionTests.Pump(() => areas.Items.Count == 1));
        Assert.Equal("서울특별시 강남구 삼성동", areas.Items[0]);
        areas.SelectedIndex = 0;
        Press(f, "지역 삭제");
        Assert.True(SessionTests.Pump(() => areas.Items.Count == 0));
        Assert.Empty(mOffice.Areas);
    }

    [Fact]
    public void DriverPositionsShowInTheMapOverview()
    {
        // Driver 31's position exists before the window opens, while driver 32's arrives later, so
        // the list is filled both when it loads and by a pushed update.
        lock (mBoard.Server.Data) mBoard.Server.position(31, 127.0364, 37.5006, true);
        mBoard.Main.openChild(formType.gpsOv);
        fGpsOv f = F<fGpsOv>(mBoard.Main, "mGpsOv");
        ListView gs = F<ListView>(f, "lGs");
        Assert.True(SessionTests.Pump(() => gs.Items.Count == 1));
        lock (mBoard.Server.Data) mBoard.Server.position(32, 127.0588, 37.5118, false);
        Assert.True(SessionTests.Pump(() => gs.Items.Count == 2));
        Assert.Equal(new[] { "이기사", "127.0588", "37.5118", "중지" }, gs.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        f.Close();
    }

    [Fact]
    public void TheOfficeMessageIsShown()
    {
        // officeMessage pushes a message to branch1, and its text is caught from the message box
        // within 1.5 seconds.
        string said = SessionTests.Answering(() =>
        {
            lock (mBoard.Server.Data) mBoard.Server.officeMessage("branch1", "오늘 18시 점검");
            SessionTests.Pump(() => false, 1500);
        });
        Assert.Contains("오늘 18시 점검", said);
    }
}
