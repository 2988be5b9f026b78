/*
 * The tests drive the branch program's destination windows against the server that OrderBoardTests
 * sets up, and check both what the windows list and what that server's Office holds afterwards.
 * xUnit builds a new instance for each test, so each test gets its own board, which Dispose passes
 * on. Private controls and click handlers are reached by name through OrderBoardTests.F and Call.
 * Dialogs are answered inside SessionTests.Answering, whose callbacks return false for a dialog
 * they do not handle. SessionTests.Pump polls a condition until the server's replies have reached
 * a list, before the next step relies on it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ixviro;
using ixviro.gpsType;
using nn.com;
using stub.server;
using Xunit;

/// <summary>Destinations: store destinations, the office's destination list and registration, building positions.</summary>
public class DestinationTests : IDisposable
{
    /// <summary>
    /// Supplies the logged-in main window (Main) and the server (Server); this class only adds
    /// destination checks on top of it.
    /// </summary>
    readonly OrderBoardTests mBoard = new OrderBoardTests();
    /// <summary>
    /// The server-side office "branch1", looked up once so that asserts can check the server's own
    /// lists and not only what a window shows.
    /// </summary>
    readonly Office mOffice;

    static T F<T>(object o, string name) { return OrderBoardTests.F<T>(o, name); }
    /// <summary>
    /// Passes a null sender and EventArgs.Empty, which fits the signature of the click handlers it
    /// is used on.
    /// </summary>
    static void Call(object o, string name) { OrderBoardTests.Call(o, name, null, EventArgs.Empty); }

    public DestinationTests() { mOffice = mBoard.Server.Data.Offices.First(o => o.Id == "branch1"); }

    public void Dispose() { mBoard.Dispose(); }

    /// <summary>
    /// Gives null when no row has that text, so Pump conditions can also wait for a row to go away.
    /// </summary>
    static ListViewItem Row(ListView l, string text) { return l.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == text); }

    [Fact]
    public void StoreDestinationsAreAddedRepricedAndDeleted()
    {
        mBoard.Main.openChild(formType.storeAddr);
        fStoreAddr f = F<fStoreAddr>(mBoard.Main, "mStoreAddr");
        ListView stores = F<ListView>(f, "lStore"), addrs = F<ListView>(f, "lAddr"), mine = F<ListView>(f, "lAddrStore");
        // Two stores and three office destinations must arrive before any row can be found by
        // text.
        Assert.True(SessionTests.Pump(() => stores.Items.Count == 2 && addrs.Items.Count == 3));
        // Selecting the store loads its own destinations into lAddrStore; this store starts with
        // two.
        Row(stores, "역삼치킨").Selected = true;
        Assert.True(SessionTests.Pump(() => mine.Items.Count == 2));

        // Adding needs both a checked store and a checked destination; the list then grows from
        // two to three.
        Row(stores, "역삼치킨").Checked = true;
        Row(addrs, "삼성동 아이파크").Checked = true;
        Call(f, "btnAdd_Click");
        Assert.True(SessionTests.Pump(() => mine.Items.Count == 3));

        Row(mine, "삼성동 아이파크").Checked = true;
        F<NumericUpDown>(f, "nmPay").Value = 5500;
        Call(f, "btnPay_Click");
        // The null check keeps the poll from throwing while the row is absent; column 2 shows the
        // new fee with a thousands separator, so 5500 reads "5,500".
        Assert.True(SessionTests.Pump(() => Row(mine, "삼성동 아이파크") != null && Row(mine, "삼성동 아이파크").SubItems[2].Text == "5,500"));

        Row(mine, "삼성동 아이파크").Checked = true;
        // Deleting asks for confirmation, which Answering answers; Pump runs inside the action so
        // the answer and the server's reply are both in before the asserts.
        SessionTests.Answering(() => { Call(f, "btnDel_Click"); SessionTests.Pump(() => mine.Items.Count == 2); });
        // The server's list for store "11" is back to two, so the delete reached the server and
        // not only the window.
        Assert.Equal(2, mOffice.StoreAddrs.Count(d => d.Store == "11"));
    }

    [Fact]
    public void OfficeDestinationsAreRegisteredChangedAndDeleted()
    {
        Call(mBoard.Main, "tbnAddrList_Click");
        fAddrList list = F<fAddrList>(mBoard.Main, "mAddrList");
        ListView apart = F<ListView>(list, "lApartList"), lot = F<ListView>(list, "lAddrList");
        // Two apartment rows and one lot row are the starting data; the new lot destination is
        // found later among these.
        Assert.True(SessionTests.Pump(() => apart.Items.Count == 2 && lot.Items.Count == 1));

        using (fAddrReg reg = new fAddrReg())
        {
            // The dialog is put into the main window's mAddrReg field by reflection, in the same
            // way that fAddrPos is placed below.
            typeof(BrMain).GetField("mAddrReg", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(mBoard.Main, reg);
            reg.Show();
            // With no text the dialog refuses and shows a message; Answering returns its text,
            // which is checked here.
            Assert.Contains("목적지를 입력하지", SessionTests.Answering(() => Call(reg, "btnOk_Click")));
            F<TextBox>(reg, "txtAddr").Text = "논현동 123";
            // A text alone still fails until apartment or lot is chosen.
            Assert.Contains("아파트인지 번지인지", SessionTests.Answering(() => Call(reg, "btnOk_Click")));
            F<RadioButton>(reg, "rdNormal").Checked = true;
            F<NumericUpDown>(reg, "nmPay").Value = 4500;
            // Pump waits for DialogResult.OK, which the dialog only reaches once registration has
            // gone through.
            Assert.Contains("등록했습니다", SessionTests.Answering(() => { Call(reg, "btnOk_Click"); SessionTests.Pump(() => reg.DialogResult == DialogResult.OK); }));
        }
        // Single also checks that exactly one destination with this text was registered.
        addrInf made = mOffice.Addrs.Single(a => a.mAddr == "논현동 123");
        Assert.Equal(4500, made.mPay);

        // 수정 from the list's menu: a new name, the fee kept
        list.doRefresh();
        Assert.True(SessionTests.Pump(() => Row(lot, "논현동 123") != null));
        F<TabControl>(list, "tabAddr").SelectedIndex = 1;   // the lot tab, whose row is then the one selected
        Row(lot, "논현동 123").Selected = true;
        // The menu opens fAddrReg as a dialog; the callback renames the destination and confirms,
        // leaving the fee field as the dialog filled it.
        SessionTests.Answering(() => Call(list, "cmnModify_Click"), d =>
        {
            if (!(d is fAddrReg)) return false;
            F<TextBox>(d, "txtAddr").Text = "논현동 124";
            Call(d, "btnOk_Click");
            return true;
        });
        // The same addrInf object is changed in place, and the fee stays at 4500.
        Assert.Equal("논현동 124", made.mAddr);
        Assert.Equal(4500, made.mPay);

        Assert.True(SessionTests.Pump(() => Row(lot, "논현동 124") != null));
        Row(lot, "논현동 124").Selected = true;
        // The condition is always false, so Pump simply waits the full 1500 ms for the deletion
        // reply and its message.
        Assert.Contains("삭제했습니다", SessionTests.Answering(() => { Call(list, "cmnDel_Click"); SessionTests.Pump(() => false, 1500); }));
        Assert.Null(Row(lot, "논현동 124"));
        // The destination is gone from the server's list as well as from the window's.
        Assert.DoesNotContain(made, mOffice.Addrs);
    }

    [Fact]
    public void ABuildingOrAGeocodeResultGivesTheDestinationsPosition()
    {
        using (fAddrPos f = new fAddrPos())
        {
            // as 건물위치 관리 opens it, so that replies with cliData 18 reach it
            typeof(BrMain).GetField("mAddrPos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(mBoard.Main, f);
            f.Show();
            ListBox addrs = F<ListBox>(f, "lAddr");
            // The window lists the office's three destinations once the server answers.
            Assert.True(SessionTests.Pump(() => addrs.Items.Count == 3));
            // Picked by text rather than by index, so the order of the list does not matter.
            addrs.SelectedIndex = addrs.Items.Cast<object>().ToList().FindIndex(x => x.ToString() == "역삼동 GS타워");
            Assert.True(SessionTests.Pump(() => F<Label>(f, "lbArea").Text == "서울특별시 강남구 역삼동"));

            // a building: 개나리아파트 under ㄱ, at 역삼동 712
            SessionTests.Answering(() => OrderBoardTests.Call(f, "btnFind_Click", null, EventArgs.Empty), d =>
            {
                if (!(d is fSelBuilding)) return false;
                ((Button)d.Controls.Find("btnSearch1", true)[0]).PerformClick();
                ListView b = F<ListView>(d, "lBuilding");
                b.Items.Cast<ListViewItem>().First(i => i.Text == "개나리아파트").Selected = true;
                Call(d, "btnOk_Click");
                return true;
            });
            // Choosing the building sets both the address and the position; the latitude is
            // compared to four decimal places.
            Assert.Equal("서울특별시 강남구 역삼동 712", f.Addr);
            Assert.Equal(37.5025, f.Loc.lat, 4);

            // no building: the area's geocoding results, one chosen
            SessionTests.Answering(() => OrderBoardTests.Call(f, "btnFind_Click", null, EventArgs.Empty), d =>
            {
                // Cancelling the building dialog makes the window fall back to the geocoding
                // results, which the next branch answers.
                if (d is fSelBuilding) { d.DialogResult = DialogResult.Cancel; return true; }
                if (!(d is fSelGoogleGeocord)) return false;
                ListBox r = F<ListBox>(d, "lAddr");
                // Chooses the result ending in "754"; its address and longitude are asserted
                // below.
                r.SelectedIndex = r.Items.Cast<object>().ToList().FindIndex(x => x.ToString().EndsWith("754"));
                Call(d, "btnOk_Click");
                return true;
            });
            Assert.Equal("서울특별시 강남구 역삼동 754", f.Addr);
            Assert.Equal(127.0410, f.Loc.lon, 4);

            // another destination: the last one's position goes
            addrs.SelectedIndex = addrs.Items.Cast<object>().ToList().FindIndex(x => x.ToString() != "역삼동 GS타워");
            // Both labels are cleared, so the window carries no position over from the previous
            // destination.
            Assert.Equal("", F<Label>(f, "lbAddr").Text);
            Assert.Equal("", F<Label>(f, "lbLoc").Text);
        }
    }
}
