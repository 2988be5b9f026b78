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
        mNew.Dispose();
        mBoard.Dispose();
    }

    string Ok()
    {
        return SessionTests.Answering(() =>
        {
            OrderBoardTests.Call(mNew, "btnOk_Click", null, EventArgs.Empty);
            SessionTests.Pump(() => mNew.DialogResult == DialogResult.OK, 1500);
        });
    }

    [Fact]
    public void ARegisteredOrderReachesTheServerAndTheBoard()
    {
        ComboBox store = F<ComboBox>(mNew, "cbStore"), to = F<ComboBox>(mNew, "cbTo");
        store.SelectedIndex = 0;   // 역삼치킨: its destinations come back
        Assert.True(SessionTests.Pump(() => to.Items.Count == 2));
        to.SelectedIndex = 1;      // 역삼동 GS타워, 3,500원
        F<TextBox>(mNew, "txtPrice").Text = "21000";
        F<CheckBox>(mNew, "chkHurry").Checked = F<CheckBox>(mNew, "chkCnt3").Checked = true;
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
    }

    [Fact]
    public void EachCheckRefusesAndSendsNothing()
    {
        int before = mBoard.Server.Data.Offices.Sum(x => x.Orders.Count);
        Assert.Contains("상점을 선택하지 않았습니다", Ok());
        F<ComboBox>(mNew, "cbStore").SelectedIndex = 1;
        Assert.Contains("목적지를 입력하거나", Ok());
        F<ComboBox>(mNew, "cbTo").Text = "삼성동 새 주소";
        F<CheckBox>(mNew, "chkPPay").Checked = true;
        Assert.Contains("고객연락처", Ok());
        F<TextBox>(mNew, "txtToTel").Text = "010-1234-5678";
        Assert.Contains("금액을 입력", Ok());
        SessionTests.Pump(() => false, 300);
        Assert.Equal(before, mBoard.Server.Data.Offices.Sum(x => x.Orders.Count));
        Assert.NotEqual(DialogResult.OK, mNew.DialogResult);
    }

    [Fact]
    public void AStoppedStoreIsRefusedWithTheServersMessage()
    {
        mBoard.Server.Data.Offices.First(x => x.Id == "branch1").store("12").mEnable = false;
        F<ComboBox>(mNew, "cbStore").SelectedIndex = 1;
        F<ComboBox>(mNew, "cbTo").Text = "삼성동 새 주소";
        Assert.Contains("주문이 중지된 상점", Ok());
        Assert.NotEqual(DialogResult.OK, mNew.DialogResult);
    }
}
