/*
 * Drives the main window's order board through its UI against an in-process server: the
 * constructor logs in as an office, opens the board and waits for its store list. Tests change
 * orders directly on the server while holding a lock on its data, then pump messages until the
 * board's rows show the pushed change. Private fields and handlers are reached by reflection
 * through F and Call. Menu and Export run their handlers inside SessionTests.Answering, which
 * answers the confirmation and save dialogs they open. The last test checks the OrdData cache on
 * its own, with no window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using bn.srv;
using ixviro;
using ixviro.MyControl;
using nn.cli;
using nn.com;
using stub.server;
using Xunit;

/// <summary>The order board (fOrdList) in the main window, logged in to the stand-in server of this process.</summary>
public class OrderBoardTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so the session and its server exist by
    /// the time the constructor reads Server.
    /// </summary>
    readonly SessionTests mSession = new SessionTests();
    readonly BrMain mMain = new BrMain();
    readonly fOrdList mBoard;
    readonly Office mOffice;

    /// <summary>
    /// DeclaredOnly limits each lookup to one class, so F and Call walk the BaseType chain
    /// themselves, checking the most derived class first.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

    /// <summary>A field of o's class or of a class it derives from.</summary>
    internal static T F<T>(object o, string name)
    {
        // The loop has no end condition: if no class in the chain declares the name, t becomes
        // null after object and the next lookup throws a NullReferenceException.
        for (Type t = o.GetType(); ; t = t.BaseType)
            if (t.GetField(name, Any) != null) return (T)t.GetField(name, Any).GetValue(o);
    }

    /// <summary>
    /// Invokes the first declared method with this name, walking base classes as F does; GetMethod
    /// by name alone throws AmbiguousMatchException when one class declares overloads of that name.
    /// </summary>
    internal static void Call(object o, string name, params object[] args)
    {
        for (Type t = o.GetType(); ; t = t.BaseType)
            if (t.GetMethod(name, Any) != null) { t.GetMethod(name, Any).Invoke(o, args); return; }
    }

    /// <summary>
    /// Reads the session's private mServer on every access, so each test sees whatever server that
    /// session holds.
    /// </summary>
    internal Dispatch Server { get { return F<Dispatch>(mSession, "mServer"); } }
    internal MyListView Rows { get { return F<MyListView>(mBoard, "lOrdList"); } }
    internal BrMain Main { get { return mMain; } }

    public OrderBoardTests() : this("branch1") { }

    /// <summary>The board of the office with this id (its password 1234).</summary>
    internal OrderBoardTests(string id)
    {
        // First throws if no office has this id, so a bad id fails before any login is attempted.
        mOffice = Server.Data.Offices.First(o => o.Id == id);
        Assert.Equal(DialogResult.OK, SessionTests.Login(id, "1234").DialogResult);
        mMain.Show();   // its Shown handler leaves an existing login alone
        SessionTests.Listen(mMain);
        // This request is written only after Listen(mMain) has been called on the main window.
        Global.Client.writeUTF8(new bnManInf(null).ToString());
        mMain.openChild(formType.ordList);
        // openChild creates the board, and the main window keeps it in its private mOrdList field.
        mBoard = F<fOrdList>(mMain, "mOrdList");
        // Waits until the store combo has more than one entry; the tests use index 0 as the
        // all-stores choice and look up a store by its name.
        SessionTests.Pump(() => F<ComboBox>(mBoard, "tsiStore2").Items.Count > 1);
    }

    /// <summary>
    /// Teardown order: clear the login flag, close the client, dispose the window, and dispose the
    /// session with its server last.
    /// </summary>
    public void Dispose()
    {
        Global.Login.IsLogin = false;
        SessionTests.Close();
        mMain.Dispose();
        mSession.Dispose();
    }

    ordInf Register(string store, string to)
    {
        // Takes the same lock on Server.Data as every direct server call in these tests; the
        // content, amounts and phone registration type are fixed, and only the store and
        // destination vary.
        lock (Server.Data) return Server.register(mOffice, mOffice.store(store), to, "(즉) 면", 15000, 3000, false, ordRegType.phone);
    }

    internal MyListViewItem Row(int seq)
    {
        // Searches vItems, which still holds rows hidden by the state filters (they keep their Tag
        // but have no ListView), and returns null if the board has no row for this SEQ.
        return Rows.vItems.FirstOrDefault(i => ((ordInf)i.Tag).SEQ == seq);
    }

    bool Shows(int seq, int col, string text)
    {
        // Returns whatever Pump returns, so a row that never shows the text before the time limit
        // gives false rather than throwing.
        return SessionTests.Pump(() => Row(seq) != null && Row(seq).SubItems[col].Text.Contains(text));
    }

    void Select(int seq)
    {
        // Clearing the selection first means a menu handler acts on this one row only.
        Rows.SelectedItems.Clear();
        Row(seq).Selected = true;
    }

    /// <summary>Runs a menu action with its confirmation answered Yes; returns what fMsgBox showed.</summary>
    string Menu(string handler, object tag = null, Func<bool> until = null)
    {
        return SessionTests.Answering(() =>
        {
            // Handlers are called with a fresh ToolStripMenuItem whose Tag carries the argument,
            // such as the driver for assign and change.
            Call(mBoard, handler, new ToolStripMenuItem { Tag = tag }, EventArgs.Empty);
            // With no until, the predicate is never true and the pump runs its full 700 ms; with
            // one, it stops as soon as the condition holds, or after 5000 ms.
            SessionTests.Pump(until ?? (() => false), until == null ? 700 : 5000);
        });
    }

    [Fact]
    public void ListsSearchesAndPagesTheServersOrders()
    {
        // 33 orders at store 11, plus two at store 12, give 35 orders in all.
        for (int i = 0; i < 33; i++) Register("11", "역삼동 " + i + "호");
        ordInf other = Register("12", "청담동 1호");
        // before 조회 the board asks for no period; after it, for today's, which leaves this one out
        Register("12", "삼성동 2호").REG = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
        // Before any search the board asks for no period, so all 35 come back: 30 on page 1 and 5
        // on page 2, hence 2 pages.
        Call(mBoard, "requestList", 1);
        Assert.True(SessionTests.Pump(() => Rows.vItems.Count == 30));
        Assert.Equal(2, F<int>(F<ucNavi>(mBoard, "pnPage"), "mPages"));
        // The order dated yesterday was registered after other but sorts behind it, leaving other
        // newest.
        Assert.Equal(other.SEQ, ((ordInf)Rows.vItems[0].Tag).SEQ);   // newest first
        mBoard.onPage(2);
        Assert.True(SessionTests.Pump(() => Rows.vItems.Count == 5));

        ComboBox stores = F<ComboBox>(mBoard, "tsiStore2");
        // Picks the store by its display text rather than by a fixed index.
        stores.SelectedIndex = stores.Items.IndexOf(stores.Items.Cast<object>().First(x => x.ToString() == "삼성분식"));
        Call(mBoard, "tsiSearch2_Click", null, EventArgs.Empty);
        // Store 12 has two orders, but the search asks for today's only, so just other is listed.
        Assert.True(SessionTests.Pump(() => Rows.vItems.Count == 1 && Row(other.SEQ) != null));

        // with 전체 chosen, the summary asks for every store and driver
        brSummary sum = null;
        // Bound to the main window's onRecv so the hook below still passes every message on to the
        // window after capturing the summary.
        brClient.onRecv main = (brClient.onRecv)Delegate.CreateDelegate(typeof(brClient.onRecv), mMain, "onRecv");
        Global.Client.setRecv(d => { if (d is brSummary) sum = (brSummary)d; main(d); });
        Global.Client.writeUTF8(new bnManInf(null).ToString());
        Assert.True(SessionTests.Pump(() => sum != null));
        Assert.Equal("", sum.mSk.mSkStore);
        Assert.Equal("", sum.mSk.mSkCarrier);

        // sorted by 목적지, then by 상점: the first click on a column sorts it ascending
        stores.SelectedIndex = 0;
        Call(mBoard, "tsiSearch2_Click", null, EventArgs.Empty);
        // Column 3 holds the destination; ascending order puts 역삼동 0호 first.
        Call(mBoard, "lOrdList_ColumnClick", null, new ColumnClickEventArgs(3));
        Assert.True(SessionTests.Pump(() => Rows.vItems.Count == 30 && Rows.vItems[0].SubItems[3].Text == "역삼동 0호"));
        // Column 2 holds the store; other is the only listed order at store 12.
        Call(mBoard, "lOrdList_ColumnClick", null, new ColumnClickEventArgs(2));
        Assert.True(SessionTests.Pump(() => Row(other.SEQ) == Rows.vItems[0]));
    }

    [Fact]
    public void PushedOrdersFollowTheirDriverToTheEnd()
    {
        ordInf o = Register("11", "역삼동 7호");
        Assert.True(Shows(o.SEQ, 3, "역삼동 7호"));
        // Driver 31 accepts; column 5 then shows the driver, and the later pushes fill column 9 at
        // pickup and column 10 at completion.
        lock (Server.Data) Server.accept(o.SEQ, 31);
        Assert.True(Shows(o.SEQ, 5, "김기사"));
        lock (Server.Data) Server.pickup(o.SEQ);
        Assert.True(SessionTests.Pump(() => Row(o.SEQ).SubItems[9].Text.Length > 0));
        lock (Server.Data) Server.done(o.SEQ, false);
        Assert.True(SessionTests.Pump(() => Row(o.SEQ).SubItems[10].Text.Length > 0));
        // The completion also raises the global done count to 1, and the row takes the configured
        // complete color.
        Assert.Equal(1, Global.Data.Status.Done);
        Assert.Equal(config.User.Color.Complete, Row(o.SEQ).SubItems[3].BackColor);
    }

    [Fact]
    public void MenuActionsAssignChangeCancelAndComplete()
    {
        // Only c is waited for below before a and b are selected.
        ordInf a = Register("11", "역삼동 1호"), b = Register("11", "역삼동 2호"), c = Register("11", "역삼동 4호");
        Assert.True(Shows(c.SEQ, 3, "4호"));
        // Drivers 31 and 32 are passed as menu tags for assign and change.
        gsInf kim = mOffice.gs(31), lee = mOffice.gs(32);

        Select(a.SEQ);
        // a is the server's own order object, so its AQCRNAME shows the server accepted the
        // board's assign request, and cancelling that request clears it again.
        Assert.Contains("배정을 요청", Menu("cimAssign_GsClick", kim, () => Row(a.SEQ).SubItems[5].Text == "김기사"));
        Assert.Equal("김기사", a.AQCRNAME);
        Assert.Contains("취소", Menu("cmiAssignCancel_Click", null, () => Row(a.SEQ).SubItems[5].Text == ""));
        Assert.Null(a.AQCRNAME);

        // Once driver 31 has accepted, a change request shows the new and old driver as "new<old"
        // in column 5.
        lock (Server.Data) Server.accept(a.SEQ, 31);
        Assert.True(Shows(a.SEQ, 5, "김기사"));
        Select(a.SEQ);
        Assert.Contains("변경을 요청", Menu("cimGsChange_GsClick", lee, () => Row(a.SEQ).SubItems[5].Text.StartsWith("이기사<")));
        Assert.StartsWith("이기사<김기사", Row(a.SEQ).SubItems[5].Text);   // until the driver answers
        // Cancelling the assignment resets ASSEQ to 0 and drops the pending change from both the
        // server and the row.
        Menu("cmiCancelAssign_Click", null, () => ((ordInf)Row(a.SEQ).Tag).STATE == ordState.assignCancel);
        Assert.Equal(0, a.ASSEQ);
        Assert.Null(a.CHCRNAME);   // no pending change outlives the assignment, on the board or the server
        Assert.Equal("", Row(a.SEQ).SubItems[5].Text);

        // Driver 32 takes b, and the board's complete menu sets the server state to complete.
        lock (Server.Data) Server.accept(b.SEQ, 32);
        Assert.True(Shows(b.SEQ, 5, "이기사"));
        Select(b.SEQ);
        Menu("cmiDone_Click", null, () => Row(b.SEQ).SubItems[10].Text.Length > 0);
        Assert.Equal(ordState.complete, b.STATE);

        // a is taken again, a change is requested, and then the order is cancelled: the row gets
        // the cancel color and no pending change is left.
        lock (Server.Data) Server.accept(a.SEQ, 31);
        Assert.True(Shows(a.SEQ, 5, "김기사"));
        Select(a.SEQ);
        Menu("cimGsChange_GsClick", lee, () => Row(a.SEQ).SubItems[5].Text.StartsWith("이기사<"));
        Menu("cmiCancel_Click", null, () => ((ordInf)Row(a.SEQ).Tag).DEL);
        Assert.Equal(config.User.Color.Cancel, Row(a.SEQ).SubItems[0].BackColor);
        Assert.Null(a.CHCRNAME);
        Assert.DoesNotContain("<", Row(a.SEQ).SubItems[5].Text);

        // An assign request followed by a cancel leaves no request, so the server's refuse finds
        // nothing to refuse.
        Select(c.SEQ);
        Menu("cimAssign_GsClick", kim, () => Row(c.SEQ).SubItems[5].Text == "김기사");
        Menu("cmiCancel_Click", null, () => ((ordInf)Row(c.SEQ).Tag).DEL);
        Assert.Equal("", Row(c.SEQ).SubItems[5].Text);   // nor a pending request the cancel
        lock (Server.Data) Assert.EndsWith("has no request", Server.refuse(c.SEQ));
    }

    [Fact]
    public void ARefusedActionShowsTheServersMessage()
    {
        ordInf o = Register("11", "역삼동 3호");
        Assert.True(Shows(o.SEQ, 3, "3호"));
        // Acceptance and completion happen under one lock, so the board receives both.
        lock (Server.Data) { Server.accept(o.SEQ, 31); Server.done(o.SEQ, false); }
        Assert.True(SessionTests.Pump(() => Row(o.SEQ).SubItems[10].Text.Length > 0));
        Select(o.SEQ);
        // The server refuses to cancel a completed order; its message is what fMsgBox shows, and
        // the order stays undeleted.
        Assert.Contains("완료된 오더", Menu("cmiCancel_Click", null, () => false));
        Assert.False(o.DEL);
    }

    [Fact]
    public void TheFeeAndArrivalDialogsReachTheServer()
    {
        ordInf o = Register("11", "역삼동 9호");
        Assert.True(Shows(o.SEQ, 3, "9호"));
        // mine is the row's Tag, which the dialog edits at once; the server's o changes only when
        // the update reaches it, hence the pump.
        ordInf mine = (ordInf)Row(o.SEQ).Tag;
        using (fEditDlPay f = new fEditDlPay { Ord = mine })
        {
            f.Show();
            F<NumericUpDown>(f, "nmPay").Value = 4500;
            Call(f, "btnOk_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }
        Assert.Equal(4500, mine.PAY);
        Assert.True(SessionTests.Pump(() => o.PAY == 4500));

        using (fSetPickup f = new fSetPickup { StoreName = "역삼치킨", StoreSeq = "11" })
        {
            f.Show();
            // State index 1 with a 15 minute delay marks store 11 as delayed and leaves store 12
            // at none.
            F<ComboBox>(f, "cbState").SelectedIndex = 1;
            F<NumericUpDown>(f, "nmDelay").Value = 15;
            Call(f, "btnOk_Click", null, EventArgs.Empty);
        }
        Assert.True(SessionTests.Pump(() => mOffice.store("11").mDelay == 15));
        Assert.Equal(officeState.delay, mOffice.store("11").mDelayState);
        Assert.Equal(officeState.none, mOffice.store("12").mDelayState);

        using (fOrdInfo f = new fOrdInfo { Order = mine })
        {
            f.Show();
            ListView info = F<ListView>(f, "lInfo");
            Assert.Contains(info.Items.Cast<ListViewItem>(), i => i.Text == "목적지" && i.SubItems[1].Text == "역삼동 9호");
        }
    }

    /// <summary>Answers a save dialog as a user does: types the file's name and presses Save.</summary>
    internal static bool SaveAs(Form dialog, string file)
    {
        Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
        // A recursive enumerator over every descendant control, since the name box is nested
        // inside the dialog.
        all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
        // Matching the exact ComboBox type with the DropDown style finds the editable file name
        // box and skips subclasses.
        ComboBox name = all(dialog).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
        // Returns false when the dialog has no such box, pressing nothing.
        if (name == null) return false;
        name.Text = file;
        ((Button)dialog.AcceptButton).PerformClick();
        return true;
    }

    /// <summary>Runs an export handler, saving as file, in the program's folder, where the program runs explorer.exe.</summary>
    internal static void Export(Form f, string handler, string file)
    {
        string dir = Environment.CurrentDirectory;
        // The working directory is built from ExecDir, and the finally block restores it even if
        // the handler throws.
        Environment.CurrentDirectory = Path.Combine(Global.ExecDir, "..", "..", "..", "..", "ixviro", "bin", Path.GetFileName(Path.GetDirectoryName(Global.ExecDir)), "net48");
        try { SessionTests.Answering(() => Call(f, handler, null, EventArgs.Empty), d => SaveAs(d, file)); }
        finally { Environment.CurrentDirectory = dir; }
    }

    /// <summary>The text of an exported spreadsheet.</summary>
    internal static string Sheet(string file)
    {
        // The exported file is read as XML, and InnerText joins the text of every cell, so the
        // Contains checks see both headers and values.
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        doc.Load(file);
        return doc.DocumentElement.InnerText;
    }

    [Fact]
    public void TheBoardIsExportedToASpreadsheetFile()
    {
        ordInf o = Register("12", "삼성동 5호");
        Assert.True(Shows(o.SEQ, 3, "5호"));
        // A Guid in the temp file name keeps runs from colliding.
        string file = Path.Combine(Path.GetTempPath(), "board-" + Guid.NewGuid().ToString("N") + ".xls");
        Export(mBoard, "btnExcelSave_Click", file);
        string text = Sheet(file);
        Assert.Contains("목적지", text);
        Assert.Contains("삼성동 5호", text);
    }

    [Fact]
    public void AnOrderWaitingPastTheLimitRaisesTheAlarm()
    {
        ordInf o = Register("11", "역삼동 8호");
        Assert.True(Shows(o.SEQ, 3, "8호"));
        // A 1 minute assignment limit; with Confirm off, the alarm's instance is checked directly.
        config.User.mLastAssign = 1;
        ixviro.message.fLatetAssignMsg.Confirm = false;
        // A just-registered order is under the limit, so no alarm instance exists yet.
        Call(mBoard, "processTime", 61);
        Assert.Null(typeof(ixviro.message.fLatetAssignMsg).GetField("mInst", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
        ((ordInf)Row(o.SEQ).Tag).REG = DateTime.Now.AddMinutes(-2).ToString("yyyy-MM-dd HH:mm:ss");
        Call(mBoard, "processTime", 61);
        Form alarm = (Form)typeof(ixviro.message.fLatetAssignMsg).GetField("mInst", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        Assert.True(alarm.Visible);
        Assert.Contains("1분이상 지연", alarm.Controls[0].Text);
        alarm.Hide();
    }

    [Fact]
    public void CheckBoxesFilterTheRowsByState()
    {
        ordInf fresh = Register("11", "역삼동 11호"), taken = Register("11", "역삼동 12호");
        lock (Server.Data) Server.accept(taken.SEQ, 31);
        Assert.True(Shows(taken.SEQ, 5, "김기사"));
        // Only assigned rows remain attached to the list; a filtered row stays in vItems with a
        // null ListView.
        F<CheckBox>(mBoard, "chkFtAssign").Checked = true;
        Assert.Null(Row(fresh.SEQ).ListView);
        Assert.NotNull(Row(taken.SEQ).ListView);
        // Adding the new-order filter brings fresh back, and the all filter shows every row again.
        F<CheckBox>(mBoard, "chkFtNew").Checked = true;
        Assert.NotNull(Row(fresh.SEQ).ListView);
        F<CheckBox>(mBoard, "chkFtAll").Checked = true;
        Assert.Equal(Rows.vItems.Count, Rows.Items.Count);
    }

    [Fact]
    public void OrderCacheFollowsPushesAndCancels()
    {
        // The list message seeds the cache; an assign push updates the matching SEQ, and a
        // cancel-state push sets DEL and the state.
        OrdData d = new OrdData();
        ordInf o = new ordInf { SEQ = 5, REG = Dispatch.Now() };
        d.recv(new brOrdList { mOrd = new List<ordInf> { o } });
        d.recv(new brAssign(new ordInf { SEQ = 5, CRNAME = "김기사", CRNO = 31, ASSEQ = 7, STATE = ordState.delivery }));
        Assert.Equal("김기사", d.mOrds[0].CRNAME);
        d.recv(new brOrdState(true, 5, 7, changeState.cancelStore, false, Dispatch.Now(), null));
        Assert.True(d.mOrds[0].DEL);
        Assert.Equal(ordState.cancelStore, d.mOrds[0].STATE);
        // An assign for an unknown SEQ changes nothing and adds no entry.
        d.recv(new brAssign(new ordInf { SEQ = 99, CRNAME = "x" }));
        Assert.Single(d.mOrds);
    }
}
