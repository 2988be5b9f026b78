/*
 * Drives the branch-list and driver-list windows of the main window through their private click
 * handlers, reached by reflection. It checks both the rows shown and what the server recorded.
 * Each test gets a fresh OrderBoardTests board, built in the field initializer and disposed by
 * Dispose. The constructor takes the branch1 office from the server data so tests can read or
 * change its balance, agents and config directly. Server data is changed inside a lock on
 * Server.Data, and SessionTests.Pump then runs the message loop until a list shows the change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ixviro;
using nn.com;
using stub.server;
using Xunit;

/// <summary>Branch (agent) and driver management against the stand-in server.</summary>
public class PeopleTests : IDisposable
{
    readonly OrderBoardTests mBoard = new OrderBoardTests();
    readonly Office mOffice;

    static T F<T>(object o, string name) { return OrderBoardTests.F<T>(o, name); }
    static void Call(object o, string name) { OrderBoardTests.Call(o, name, null, EventArgs.Empty); }

    /// <summary>
    /// First throws if the seed has no branch1 office; mBoard already exists here because field
    /// initializers run before the constructor body.
    /// </summary>
    public PeopleTests() { mOffice = mBoard.Server.Data.Offices.First(o => o.Id == "branch1"); }

    public void Dispose() { mBoard.Dispose(); }

    static void Select(ListView l, string id)
    {
        // Leaves only the row whose third column equals id selected; with no match, nothing is
        // selected.
        foreach (ListViewItem i in l.Items) i.Selected = i.SubItems[2].Text == id;
    }

    string Do(Form f, string handler, Func<bool> until)
    {
        // Returns the text of every message box raised while the handler runs and the loop is
        // pumped; an until that stays false makes it wait the full 5000 ms.
        return SessionTests.Answering(() => { Call(f, handler); SessionTests.Pump(until, 5000); });
    }

    [Fact]
    public void BranchesAreRegisteredChargedAndDeleted()
    {
        mBoard.Main.openChild(formType.agentList);
        fAgentList list = F<fAgentList>(mBoard.Main, "mAgentList");
        ListView rows = F<ListView>(list, "mList");
        Assert.True(SessionTests.Pump(() => rows.Items.Count == 1));

        using (fAgentReg reg = new fAgentReg())
        {
            reg.Show();
            Assert.Contains("아이디를", SessionTests.Answering(() => Call(reg, "btnOk_Click")));
            foreach (var f in new[] { "txtId:ag99", "txtPw:9", "txtName:논현지점", "txtTel:02-1", "txtAddr:논현동" })
                F<TextBox>(reg, f.Split(':')[0]).Text = f.Split(':')[1];
            Call(reg, "btnOk_Click");
            Assert.Equal(DialogResult.OK, reg.DialogResult);
        }
        // the server's answer reaches the open list, which shows it and asks again
        Assert.Contains("등록했습니다", SessionTests.Answering(() => SessionTests.Pump(() => rows.Items.Count == 2)));

        Select(rows, "ag99");
        F<NumericUpDown>(list, "nmMoney").Value = 30000;
        Assert.Contains("충전했습니다", Do(list, "btnCharge_Click", () => rows.Items.Cast<ListViewItem>().Any(i => i.SubItems[6].Text == "30,000")));
        Assert.Equal(1220000, mOffice.Balance);
        Select(rows, "ag99");
        Assert.Contains("잔액이 남아", Do(list, "btnDel_Click", () => false));
        // Clearing the remainder directly on the server's last agent, the one just registered,
        // lets the second delete go through.
        mOffice.Agents.Last().mRemain = 0;
        Select(rows, "ag99");
        Assert.Contains("삭제했습니다", Do(list, "btnDel_Click", () => rows.Items.Count == 1));
    }

    [Fact]
    public void DriversShowTheirLoginAndAreChargedAndDeleted()
    {
        mBoard.Main.openChild(formType.gsList);
        fGsList list = F<fGsList>(mBoard.Main, "mGsList");
        ListView rows = F<ListView>(list, "mList");
        Assert.True(SessionTests.Pump(() => rows.Items.Count == 2));
        lock (mBoard.Server.Data) mBoard.Server.gsLogin(31, true);
        Assert.True(SessionTests.Pump(() => rows.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "gs31").SubItems[0].Text == "접속"));

        Select(rows, "gs32");
        F<NumericUpDown>(list, "nmMoney").Value = 10000;
        Assert.Contains("충전했습니다", Do(list, "btnCharge_Click", () => rows.Items.Cast<ListViewItem>().Any(i => i.SubItems[8].Text == "22,000")));

        ordInf o;
        // Driver 32 accepting a new order makes its delete refused; marking that order done
        // afterwards lets the later delete succeed.
        lock (mBoard.Server.Data) { o = mBoard.Server.register(mOffice, mOffice.store("11"), "역삼동", "(즉)", 1000, 3000, false, ordRegType.phone); mBoard.Server.accept(o.SEQ, 32); }
        Select(rows, "gs32");
        Assert.Contains("배달중인 오더", Do(list, "btnDel_Click", () => false));
        lock (mBoard.Server.Data) mBoard.Server.done(o.SEQ, false);

        // the office's cmd_gs_force_ans, as BrMain hands it on, marks the driver; the next list keeps the mark
        cfgItem force = new cfgItem("cmd_gs_force_ans", "31,Y");
        lock (mBoard.Server.Data) mOffice.Config.Add(force);
        // applyCfg is called directly with the same item the office config now holds, so the mark
        // shows at once and a list the server sends later carries it too.
        list.applyCfg(force);
        Assert.Equal("강제배차", rows.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "gs31").SubItems[3].Text);
        Select(rows, "gs32");
        Assert.Contains("삭제했습니다", Do(list, "btnDel_Click", () => Global.Data.ManInf.mGs.Count == 1));
        Assert.True(SessionTests.Pump(() => rows.Items.Count == 1));
        Assert.Equal("강제배차", rows.Items[0].SubItems[3].Text);
    }
}
