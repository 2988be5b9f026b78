/*
 * Runs one call-sharing session from start to end. The board's server issues share commands as
 * office callman1 toward branch1, and the test watches the main window and its dialogs respond.
 * The constructor takes both offices from the server's data. Each step polls UI or server state
 * through SessionTests.Pump and handles popups through SessionTests.Answering. Dispose tears the
 * board down.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ixviro;
using nn.com;
using stub.server;
using Xunit;

/// <summary>Call sharing with another office (the stand-in's commands play the other office).</summary>
public class ShareTests : IDisposable
{
    /// <summary>
    /// Owns the main window and its server for this test instance; Dispose releases it.
    /// </summary>
    readonly OrderBoardTests mBoard = new OrderBoardTests();
    readonly Office mOffice, mOther;

    static T F<T>(object o, string name) { return OrderBoardTests.F<T>(o, name); }

    public ShareTests()
    {
        mOffice = mBoard.Server.Data.Offices.First(o => o.Id == "branch1");
        mOther = mBoard.Server.Data.Offices.First(o => o.Id == "callman1");
    }

    public void Dispose() { mBoard.Dispose(); }

    string Command(string what)
    {
        // Takes the same Server.Data lock that the test holds around every direct server change,
        // with callman1 sending the command and branch1 receiving it.
        lock (mBoard.Server.Data) return mBoard.Server.shareCommand(what, "callman1", "branch1");
    }

    [Fact]
    public void AShareIsAskedAllowedUsedAndEnded()
    {
        // asking an office that is not logged in is refused
        using (fShOfc f = new fShOfc())
        {
            // The field is non-public, so reflection places this dialog in BrMain before it is
            // shown.
            typeof(BrMain).GetField("mShOfc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(mBoard.Main, f);
            f.Show();
            ListView ofc = F<ListView>(f, "lOfc");
            // Waits until the office list holds exactly one entry, the row that gets checked next.
            Assert.True(SessionTests.Pump(() => ofc.Items.Count == 1));
            ofc.Items[0].Checked = true;
            Assert.Contains("서초콜센터이 오더공유를 거부했습니다", SessionTests.Answering(() =>
            {
                OrderBoardTests.Call(f, "btnAsk_Click", null, EventArgs.Empty);
                // The predicate never returns true, so this pumps the full 1500 ms and the refusal
                // message has time to arrive inside Answering.
                SessionTests.Pump(() => false, 1500);
            }));
        }

        // the other office asks; closing fAskShare with its ✕ refuses
        string heard = "";
        // Collects every logged string so the test can wait for the server to log bnAllowShare.
        mBoard.Server.Log = s => heard += s;
        SessionTests.Answering(() => { Command("askshare"); SessionTests.Pump(() => heard.Contains("bnAllowShare")); }, d =>
        {
            if (!(d is fAskShare)) return false;
            // Closing the dialog instead of accepting counts as a refusal: bnAllowShare is still
            // logged, but SharesWith stays empty.
            d.Close();
            return true;
        });
        Assert.Contains("bnAllowShare", heard);
        Assert.Empty(mOffice.SharesWith);

        // it asks again, this one allows
        SessionTests.Answering(() => { Command("askshare"); SessionTests.Pump(() => mOffice.SharesWith.Count == 1); }, d =>
        {
            if (!(d is fAskShare)) return false;
            ((Button)d.AcceptButton).PerformClick();
            return true;
        });
        Label state = F<Label>(mBoard.Main, "lbShareState");
        Assert.True(SessionTests.Pump(() => state.Visible && state.Text == "콜공유(서초콜센터)"));

        // the other office's driver delivers one of this office's orders
        ordInf o;
        lock (mBoard.Server.Data)
        {
            // The order is registered for this office's store 11, then accepted and done under one
            // lock. While sharing is on, the order ends up with mCrOfcSeq set to the other
            // office's Seq.
            o = mBoard.Server.register(mOffice, mOffice.store("11"), "역삼동 5호", "(즉)", 9000, 3500, false, ordRegType.phone);
            mBoard.Server.accept(o.SEQ, 51);
            mBoard.Server.done(o.SEQ, false);
        }
        Assert.Equal(mOther.Seq, o.mCrOfcSeq);
        mBoard.Main.openChild(formType.shareEstm);
        fShareEstm est = F<fShareEstm>(mBoard.Main, "mShareEstm");
        // The colour is polled because the toolbar button changes only after the window processes
        // its messages.
        Assert.True(SessionTests.Pump(() => F<ToolStripButton>(mBoard.Main, "tbnShareEstm").BackColor == Color.FromArgb(254, 204, 10)));   // its toolbar button lit
        ListView ofcs = F<ListView>(est, "lOfc"), gs = F<ListView>(est, "lGs"), list = F<ListView>(est, "lList");
        Assert.True(SessionTests.Pump(() => ofcs.Items.Count == 1 && gs.Items.Count == 1 && list.Items.Count == 1));
        // Columns: office name, one order, then the 3,500 fee passed to register above, then two
        // zero totals.
        Assert.Equal(new[] { "서초콜센터", "1", "3,500", "0", "0" }, ofcs.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        Assert.Equal("박기사", gs.Items[0].Text);
        Assert.Equal("역삼동 5호", list.Items[0].SubItems[3].Text);

        // the other office ends it
        Assert.Contains("콜공유를 중지했습니다", SessionTests.Answering(() => { Command("endshare"); SessionTests.Pump(() => !state.Visible, 3000); }));
        Assert.Empty(mOffice.SharesWith);
    }
}
