/*
 * Checks the statistics, count-summary and notice windows against figures fixed by the
 * constructor. Under a lock on the server data, the constructor registers two branch1 orders with
 * fees of 3000 and 4000. mDone comes from store 11 and is accepted by driver 31 and finished;
 * mOpen comes from store 12 and is accepted by driver 32 and left open. The expected counts and
 * amounts in the statistics and count tests trace back to these two orders. The constructor also
 * points config.Prog.StatsUrl at the tests' gateway, whose port it reads through the board's
 * private session field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using bn.srv;
using ixviro;
using nn.com;
using stub.server;
using Xunit;

/// <summary>Statistics, the count summary and notices, against the stand-in server and its web service.</summary>
public class ReportTests : IDisposable
{
    readonly OrderBoardTests mBoard = new OrderBoardTests();
    readonly Office mOffice;
    ordInf mDone, mOpen;

    static T F<T>(object o, string name) { return OrderBoardTests.F<T>(o, name); }

    public ReportTests()
    {
        mOffice = mBoard.Server.Data.Offices.First(o => o.Id == "branch1");
        lock (mBoard.Server.Data)
        {
            mDone = mBoard.Server.register(mOffice, mOffice.store("11"), "역삼동 1호", "(즉) 면", 12000, 3000, false, ordRegType.phone);
            mOpen = mBoard.Server.register(mOffice, mOffice.store("12"), "삼성동 2호", "(즉) 찜", 22000, 4000, false, ordRegType.phone);
            mBoard.Server.accept(mDone.SEQ, 31);
            mBoard.Server.done(mDone.SEQ, false);
            mBoard.Server.accept(mOpen.SEQ, 32);
        }
        // the settings the main window read point at 18080; the tests' web service is elsewhere
        config.Prog.StatsUrl = "http://127.0.0.1:" + F<Gateway>(F<SessionTests>(mBoard, "mSession"), "mGateway").Port;
    }

    public void Dispose() { mBoard.Dispose(); }

    static ListViewItem Row(ListView l, string first) { return l.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == first); }

    [Fact]
    public void StatisticsComeFromTheWebServicesFigures()
    {
        // Kept because WithIniCopy reloads the settings from config.ini, which holds a different
        // address; it is put back inside that call and after it.
        string stats = config.Prog.StatsUrl;
        // closed before the service answers, the window takes no answer
        mBoard.Main.openChild(formType.estm);
        F<fEstm>(mBoard.Main, "mEstm").Close();
        // Pumping a second after the close lets a late answer arrive at the closed window; the
        // test only requires that this raises nothing.
        SessionTests.Pump(() => false, 1000);
        // a password whose base64 holds a + reaches the service as it is
        lock (mBoard.Server.Data) mOffice.Pw = "12>4";
        // Server and login get the same new password, so the request must carry it unchanged for
        // the window to get its three rows.
        Global.Login.Pw = "12>4";
        mBoard.Main.openChild(formType.estm);
        fEstm f = F<fEstm>(mBoard.Main, "mEstm");
        Assert.True(SessionTests.Pump(() => F<ListView>(f, "lGsEstm").Items.Count == 3));
        // closed and opened again, the window keeps its column widths in config.ini
        SettingsTests.WithIniCopy(() =>
        {
            config.Prog.StatsUrl = stats;
            F<ListView>(f, "lGsEstm").Columns[1].Width = 77;
            f.Close();
            mBoard.Main.openChild(formType.estm);
            f = F<fEstm>(mBoard.Main, "mEstm");
            Assert.Equal(77, F<ListView>(f, "lGsEstm").Columns[1].Width);
            Assert.Contains("; htong, BOX", System.IO.File.ReadAllText(Global.ConfPath));
        });
        config.Prog.StatsUrl = stats;
        ListView gs = F<ListView>(f, "lGsEstm"), stores = F<ListView>(f, "lStoreEstm");
        Assert.True(SessionTests.Pump(() => gs.Items.Count == 3 && stores.Items.Count == 3));
        // The rows are two drivers plus the 합계 total: 김기사, driver 31, shows mDone's 3000 fee, 이기사
        // has one order in column 2, and the total's column 1 counts both orders.
        Assert.Equal("3,000", Row(gs, "김기사").SubItems[4].Text);       // the fee of its finished order
        Assert.Equal("1", Row(gs, "이기사").SubItems[2].Text);
        Assert.Equal("2", Row(gs, "합계").SubItems[1].Text);
        Assert.Equal("3,000", Row(stores, "역삼치킨").SubItems[4].Text);

        // a driver's row lists its orders
        Row(gs, "이기사").Selected = true;
        ListView orders = F<ListView>(f, "lOrdList");
        Assert.True(SessionTests.Pump(() => orders.Items.Count == 1));
        Assert.Equal("삼성동 2호", orders.Items[0].SubItems[1].Text);

        // 액셀저장 writes one sheet a list beside the chosen name
        string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "estm-" + Guid.NewGuid().ToString("N"));
        // Export passes the chosen .xls name; each list goes to its own file with a suffix after
        // the base name, which the two reads below open.
        OrderBoardTests.Export(f, "btnExcelSave_Click", file + ".xls");
        Assert.Contains("김기사", OrderBoardTests.Sheet(file + "_기사통계.xls"));
        Assert.Contains("삼성동 2호", OrderBoardTests.Sheet(file + "_콜목록.xls"));
    }

    [Fact]
    public void TheCountSummaryCountsOrdersPerStoreAndDriver()
    {
        mBoard.Main.openChild(formType.infoEdit);
        fInfoEdit f = F<fInfoEdit>(mBoard.Main, "mInfoEdit");
        ListView stores = F<ListView>(f, "lStore"), gs = F<ListView>(f, "lGs"), cnt = F<ListView>(f, "lCnt");
        // Two stores and two drivers, each with one of the constructor's orders, hence the counts
        // of 1.
        Assert.True(SessionTests.Pump(() => stores.Items.Count == 2 && gs.Items.Count == 2));
        Assert.Equal("1", Row(stores, "삼성분식").SubItems[1].Text);
        Assert.Equal("1", Row(gs, "김기사").SubItems[1].Text);
        Row(gs, "김기사").Selected = true;
        // Selecting 김기사 lists his one order, mDone, with its store and memo.
        Assert.True(SessionTests.Pump(() => cnt.Items.Count == 1));
        Assert.Equal("역삼치킨", cnt.Items[0].Text);
        Assert.Equal("(즉) 면", cnt.Items[0].SubItems[2].Text);
    }

    [Fact]
    public void ANoticeIsWrittenListedAndReceived()
    {
        mBoard.Main.openChild(formType.notice);
        fNotice f = F<fNotice>(mBoard.Main, "mNotice");
        ListView stores = F<ListView>(f, "lStore"), sent = F<ListView>(f, "lStoreNotice");
        Assert.True(SessionTests.Pump(() => stores.Items.Count == 2));
        // Pressing 확인 with no text, and then with text but no recipient, each raises a message
        // before any notice is sent.
        Assert.Contains("내용을 입력하지", SessionTests.Answering(() => OrderBoardTests.Call(f, "btnOk_Click", null, EventArgs.Empty)));
        F<TextBox>(f, "txtNotice").Text = "내일은 휴무입니다.";
        Assert.Contains("받을 사람을", SessionTests.Answering(() => OrderBoardTests.Call(f, "btnOk_Click", null, EventArgs.Empty)));
        stores.Items[0].Checked = true;
        OrderBoardTests.Call(f, "btnOk_Click", null, EventArgs.Empty);
        // With the first store checked the notice goes out, and the server keeps one notice
        // addressed to stores with the typed text.
        Assert.True(SessionTests.Pump(() => sent.Items.Count == 1));
        Assert.Equal("내일은 휴무입니다.", mOffice.Notices.Single().Item.getCnt());
        Assert.Equal(entType.store, mOffice.Notices.Single().To);
        // branch1 is no head office: it has no 지점 tab, and 프로그램사 공지 does not open that page
        F<TabControl>(f, "tabTo").SelectedTab = F<TabPage>(f, "tabProgNotice");
        Assert.Equal("상점 공지", F<Label>(f, "lbNotice").Text);

        // a notice from head office opens the notice list
        string shown = null;
        // headNotice pushes a notice to the client; the handler catches the fNoticeList dialog it
        // opens, keeps its text and closes it, which ends the pump.
        SessionTests.Answering(() =>
        {
            lock (mBoard.Server.Data) mBoard.Server.headNotice("본사 점검 안내");
            SessionTests.Pump(() => shown != null);
        }, d =>
        {
            if (!(d is fNoticeList)) return false;
            shown = F<TextBox>(d, "txtCnt").Text;
            d.Close();
            return true;
        });
        Assert.Equal("본사 점검 안내", shown);
    }
}
