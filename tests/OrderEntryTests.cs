/*
 * Tests order entry and related dialogs while an OrderBoardTests fixture holds a logged-in main
 * window with its board open. The constructor puts the entry form in the main window's mNewOrd
 * field, shows it without blocking, and waits for its two stores. Ok presses OK with confirmations
 * answered and returns the message shown. Tests then check the new order in the server's office
 * data and its row on the board. The zip search, distance-priced entry and fee table dialogs are
 * driven the same way.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using bn.srv;
using ixviro;
using nn.com;
using stub.server;
using Xunit;

/// <summary>Order entry: fNewOrd against the stand-in server, its reply routed by the main window.</summary>
public class OrderEntryTests : IDisposable
{
    /// <summary>
    /// Initializers run in textual order, so the login happens before fNewOrd is constructed.
    /// </summary>
    readonly OrderBoardTests mBoard = new OrderBoardTests();
    readonly fNewOrd mNew = new fNewOrd();

    static T F<T>(object o, string name) { return OrderBoardTests.F<T>(o, name); }

    public OrderEntryTests()
    {
        // as BrMain's 오더접수 button does, but shown without blocking the test
        typeof(BrMain).GetField("mNewOrd", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(mBoard.Main, mNew);
        mNew.Show();
        Assert.True(SessionTests.Pump(() => F<ComboBox>(mNew, "cbStore").Items.Count == 2));
    }

    public void Dispose()
    {
        // The form is disposed before the fixture, whose Dispose logs out and closes the
        // connection.
        mNew.Dispose();
        mBoard.Dispose();
    }

    string Ok()
    {
        return SessionTests.Answering(() =>
        {
            OrderBoardTests.Call(mNew, "btnOk_Click", null, EventArgs.Empty);
            // Waits up to 1500 ms for OK; a refused entry never sets it and simply waits out the
            // time.
            SessionTests.Pump(() => mNew.DialogResult == DialogResult.OK, 1500);
        });
    }

    [Fact]
    public void ARegisteredOrderReachesTheServerAndTheBoard()
    {
        ComboBox store = F<ComboBox>(mNew, "cbStore"), to = F<ComboBox>(mNew, "cbTo");
        store.SelectedIndex = 0;   // 역삼치킨: its destinations come back
        Assert.True(SessionTests.Pump(() => to.Items.Count == 2));
        // The chosen destination carries a 3,500 fee, which lands in PAY and is shown as "3,500"
        // in column 12.
        to.SelectedIndex = 1;      // 역삼동 GS타워, 3,500원
        F<TextBox>(mNew, "txtPrice").Text = "21000";
        F<CheckBox>(mNew, "chkHurry").Checked = F<CheckBox>(mNew, "chkCnt3").Checked = F<CheckBox>(mNew, "chkOnPay").Checked = true;
        F<TextBox>(mNew, "txtToTel").Text = "010-1234-5678";
        Assert.Contains("오더를 등록했습니다", Ok());
        Assert.Equal(DialogResult.OK, mNew.DialogResult);

        Office o = mBoard.Server.Data.Offices.First(x => x.Id == "branch1");
        ordInf made = o.Orders.Last();
        Assert.Equal("역삼동 GS타워", made.TO);
        Assert.Equal("(즉) 피자", made.CNT);
        Assert.Equal(3500, made.PAY);
        Assert.Equal(21000, made.PRICE);
        Assert.True(SessionTests.Pump(() => mBoard.Row(made.SEQ) != null));
        Assert.Equal("3,500", mBoard.Row(made.SEQ).SubItems[12].Text);
        // The prepaid check makes column 4 end in (선결제) already in the pushed row, with no search.
        Assert.EndsWith("(선결제)", mBoard.Row(made.SEQ).SubItems[4].Text);   // as pushed, before any 조회
        Assert.Equal("010-1234-5678", ((ordInf)mBoard.Row(made.SEQ).Tag).TOTEL);
    }

    [Fact]
    public void EachCheckRefusesAndSendsNothing()
    {
        // Counts orders across every office so that any send, to any office, would show.
        int before = mBoard.Server.Data.Offices.Sum(x => x.Orders.Count);
        // Each check refuses in turn: no store, then no destination, then a missing phone once
        // prepaid is checked, then no amount.
        Assert.Contains("상점을 선택하지 않았습니다", Ok());
        F<ComboBox>(mNew, "cbStore").SelectedIndex = 1;
        Assert.Contains("목적지를 입력하거나", Ok());
        F<ComboBox>(mNew, "cbTo").Text = "삼성동 새 주소";
        F<CheckBox>(mNew, "chkPPay").Checked = true;
        Assert.Contains("고객연락처", Ok());
        F<TextBox>(mNew, "txtToTel").Text = "010-1234-5678";
        Assert.Contains("금액을 입력", Ok());
        // A short pump lets any reply that was sent arrive before the count is compared.
        SessionTests.Pump(() => false, 300);
        Assert.Equal(before, mBoard.Server.Data.Offices.Sum(x => x.Orders.Count));
        Assert.NotEqual(DialogResult.OK, mNew.DialogResult);
    }

    [Fact]
    public void AStoppedStoreIsRefusedWithTheServersMessage()
    {
        // Stopping store 12 on the server makes the refusal come from the server, not from a form
        // check.
        mBoard.Server.Data.Offices.First(x => x.Id == "branch1").store("12").mEnable = false;
        F<ComboBox>(mNew, "cbStore").SelectedIndex = 1;
        F<ComboBox>(mNew, "cbTo").Text = "삼성동 새 주소";
        Assert.Contains("주문이 중지된 상점", Ok());
        Assert.NotEqual(DialogResult.OK, mNew.DialogResult);
    }

    static void Set(object o, string name, object v)
    {
        // Unlike F, this looks only at the object's own class, with no base-class walk.
        o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(o, v);
    }

    [Fact]
    public void TheZipSearchFindsAddressesWithTheirPosition()
    {
        using (fSearchZip f = new fSearchZip())
        {
            f.Show();
            F<TextBox>(f, "txtKwd").Text = "GS타워";
            OrderBoardTests.Call(f, "btnSearch_Click", null, EventArgs.Empty);
            ListBox found = F<ListBox>(f, "lAddr");
            // The keyword matches one address; its full address, the detail text and the latitude
            // to 4 decimals become the dialog's results.
            Assert.True(SessionTests.Pump(() => found.Items.Count == 1));
            found.SelectedIndex = 0;
            F<TextBox>(f, "txtDetail").Text = "12층";
            OrderBoardTests.Call(f, "btnOk_Click", null, EventArgs.Empty);
            Assert.Equal("서울특별시 강남구 역삼동 679 GS타워", f.Addr1);
            Assert.Equal("12층", f.Addr2);
            Assert.Equal(37.5020, f.Loc.lat, 4);
        }
    }

    [Fact]
    public void ADistancePricedOrderCarriesItsDistanceAndFee()
    {
        using (fNewOrdV2 f = new fNewOrdV2())
        {
            f.Show();
            ComboBox store = F<ComboBox>(f, "cbStore");
            // Waits for both stores and the one fee table before pressing OK.
            Assert.True(SessionTests.Pump(() => store.Items.Count == 2 && F<System.Collections.IList>(f, "mTables").Count == 1));
            Assert.Contains("상점을 선택하지", SessionTests.Answering(() => OrderBoardTests.Call(f, "btnOk_Click", null, EventArgs.Empty)));
            store.SelectedIndex = 0;
            Set(f, "mAddr1", "서울특별시 강남구 역삼동 712 개나리아파트");
            // An address set without coordinates is refused.
            Assert.Contains("좌표가 없습니다", SessionTests.Answering(() => OrderBoardTests.Call(f, "btnOk_Click", null, EventArgs.Empty)));
            // With the position set, calling price fills the fee label from the store's fee table,
            // 3,500원, which becomes the order's PAY.
            Set(f, "mLoc", new gps.geoLonLat(127.0448, 37.5025));   // about 1.45 km from the store
            OrderBoardTests.Call(f, "price");
            Assert.Equal("3,500원", F<Label>(f, "lbPay").Text);
            F<TextBox>(f, "txtPrice").Text = "16000";
            SessionTests.Answering(() =>
            {
                OrderBoardTests.Call(f, "btnOk_Click", null, EventArgs.Empty);
                SessionTests.Pump(() => f.DialogResult == DialogResult.OK);
            });
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }
        ordInf made = mBoard.Server.Data.Offices.First(x => x.Id == "branch1").Orders.Last();
        Assert.Equal(3500, made.PAY);
        Assert.StartsWith("서울특별시 강남구 역삼동 712", made.TO);
        Assert.True(SessionTests.Pump(() => mBoard.Row(made.SEQ) != null));
    }

    [Fact]
    public void AFeeTableIsCreatedChangedAndDeleted()
    {
        Office o = mBoard.Server.Data.Offices.First(x => x.Id == "branch1");
        using (fDistPay f = new fDistPay())
        {
            f.Show();
            ListBox tables = F<ListBox>(f, "lTables");
            Assert.True(SessionTests.Pump(() => tables.Items.Count == 1));
            // show with null starts a new, empty table.
            OrderBoardTests.Call(f, "show", new object[] { null });
            F<TextBox>(f, "txtName").Text = "야간 요금";
            // Steps are added out of order, 1500 then 500, yet the saved list comes back sorted,
            // 500 then 1500.
            OrderBoardTests.Call(f, "addStepRow", 1500, 4000L);
            OrderBoardTests.Call(f, "addStepRow", 500, 3000L);
            OrderBoardTests.Call(f, "btnSave_Click", null, EventArgs.Empty);
            Assert.True(SessionTests.Pump(() => tables.Items.Count == 2));
            distPayTbl made = o.PayTables.Last();
            Assert.Equal(new[] { 500, 1500 }, made.mPayList.Select(p => p.mDist));
            // the saved table is the one shown: saving again changes it, 삭제 deletes it
            Assert.True(SessionTests.Pump(() => tables.SelectedIndex == 1));
            OrderBoardTests.Call(f, "addStepRow", 3000, 5000L);
            OrderBoardTests.Call(f, "btnSave_Click", null, EventArgs.Empty);
            Assert.True(SessionTests.Pump(() => made.mPayList.Count == 3));
            Assert.Equal(2, o.PayTables.Count);

            // The delete confirmation is answered, the list drops back to one table, and the
            // office no longer holds it.
            SessionTests.Answering(() => OrderBoardTests.Call(f, "btnDel_Click", null, EventArgs.Empty));
            Assert.True(SessionTests.Pump(() => tables.Items.Count == 1));
            Assert.DoesNotContain(made, o.PayTables);
        }
    }
}
