/*
 * Exercises the store list window and the dialogs it opens against the board's server. The
 * constructor opens the store list child and waits for the two seeded stores. Pick selects a row,
 * Type fills text boxes by name, and Do fires a handler while answering dialogs and returns the
 * messages they showed. Tests then check both the list rows and the server's Office data, and take
 * the Data lock for direct server changes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using bn.srv;
using ixviro;
using nn.com;
using stub.server;
using Xunit;

/// <summary>Store management: fStoreList in the main window and the dialogs it opens, against the stand-in server.</summary>
public class StoreTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance per test, so each test gets its own board and server.
    /// </summary>
    readonly OrderBoardTests mBoard = new OrderBoardTests();
    readonly fStoreList mList;
    readonly Office mOffice;

    static T F<T>(object o, string name) { return OrderBoardTests.F<T>(o, name); }
    static void Call(object o, string name, params object[] args) { OrderBoardTests.Call(o, name, args); }
    /// <summary>
    /// Looks the ListView up again on each access through the reflection helper.
    /// </summary>
    ListView Rows { get { return F<ListView>(mList, "lStoreList"); } }
    Dispatch Server { get { return mBoard.Server; } }

    public StoreTests()
    {
        mOffice = Server.Data.Offices.First(o => o.Id == "branch1");
        mBoard.Main.openChild(formType.storeList);
        mList = F<fStoreList>(mBoard.Main, "mStoreList");
        // Branch1 starts with two stores; RegistrationChecksRefuseAndSendNothing relies on that
        // count staying 2.
        Assert.True(SessionTests.Pump(() => Rows.Items.Count == 2));
    }

    public void Dispose() { mBoard.Dispose(); }

    /// <summary>
    /// Matches on the id in column 2 and returns null when no row has it, which tests use to detect
    /// a deletion.
    /// </summary>
    ListViewItem Row(string id) { return Rows.Items.Cast<ListViewItem>().FirstOrDefault(i => i.SubItems[2].Text == id); }

    void Pick(string id)
    {
        // Clears the selection first so the click handler sees only the target row.
        Rows.SelectedItems.Clear();
        Row(id).Selected = true;
        Call(mList, "lStoreList_Click", null, EventArgs.Empty);
    }

    /// <summary>
    /// With no until, this pumps a fixed 600 ms. With until, it waits up to 5000 ms for the
    /// condition and then 300 ms more. For example, Do("btnOk_Click") runs the handler and pumps
    /// 600 ms.
    /// </summary>
    string Do(string handler, Func<bool> until = null, Func<Form, bool> dialogs = null)
    {
        return SessionTests.Answering(() =>
        {
            Call(mList, handler, null, EventArgs.Empty);
            SessionTests.Pump(until ?? (() => false), until == null ? 600 : 5000);
            // the reply, and the message it brings, comes after the server's change
            if (until != null) SessionTests.Pump(() => false, 300);
        }, dialogs);
    }

    void Type(params string[] fieldsAndValues)
    {
        // Takes name/value pairs; an odd count makes the i + 1 index throw.
        for (int i = 0; i < fieldsAndValues.Length; i += 2) F<TextBox>(mList, fieldsAndValues[i]).Text = fieldsAndValues[i + 1];
    }

    [Fact]
    public void LoginStartsTheStoreProgramAsTheStore()
    {
        // the store program beside the program's folder: a script that records its arguments
        string script = SessionTests.Script("echo \"$@\" > \"$0.args\"");
        string root = System.IO.Path.GetDirectoryName(script);
        string exec = Global.ExecDir;
        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(root, "store"));
        System.IO.File.Move(script, System.IO.Path.Combine(root, "store", "ixviro.exe"));
        // With ExecDir at root/bin, the store program is looked up at root/store/ixviro.exe, where
        // the script was moved.
        Global.ExecDir = System.IO.Path.Combine(root, "bin");
        try
        {
            Pick("st11");
            Call(mList, "cmiLogin_Click", null, EventArgs.Empty);
        }
        finally { Global.ExecDir = exec; }
        string args = System.IO.Path.Combine(root, "store", "ixviro.exe.args");
        Assert.True(SessionTests.Pump(() => System.IO.File.Exists(args), 3000));
        // Expected form: -id st11 -pw followed by store 11's password.
        Assert.Equal("-id st11 -pw " + mOffice.store("11").mPw, System.IO.File.ReadAllText(args).Trim());
    }

    [Fact]
    public void ListIsSortedByTheClickedColumn()
    {
        Assert.Equal("st12", Rows.Items[0].SubItems[2].Text);   // by name: 삼성분식 before 역삼치킨
        Call(mList, "lStoreList_ColumnClick", null, new ColumnClickEventArgs(11));   // 등록일
        // After sorting by column 11, st11 comes first instead of st12.
        Assert.True(SessionTests.Pump(() => Rows.Items[0].SubItems[2].Text == "st11"));

        // 액셀저장 writes the listed stores
        string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "stores-" + Guid.NewGuid().ToString("N") + ".xls");
        OrderBoardTests.Export(mList, "btnExcelSave_Click", file);
        Assert.Contains("역삼치킨", OrderBoardTests.Sheet(file));
    }

    [Fact]
    public void RegistrationChecksRefuseAndSendNothing()
    {
        // Each press fills one more field, so every required-field message appears once. The last
        // press still lacks an address and is refused. The store count stays 2.
        string said = Do("btnOk_Click");
        Type("txtId", "st99");
        said += Do("btnOk_Click");
        Type("txtPw", "9999");
        said += Do("btnOk_Click");
        Type("txtName", "신규상점");
        said += Do("btnOk_Click");
        Type("txtTel1", "02", "txtTel2", "555", "txtTel3", "9999");
        said += Do("btnOk_Click");
        foreach (string m in new[] { "아이디을", "비밀번호을", "상호명을", "전화번호를", "주소를" }) Assert.Contains(m, said);
        Assert.Equal(2, mOffice.Stores.Count);
    }

    [Fact]
    public void AStoreIsRegisteredChangedBannedAndDeleted()
    {
        string[] fields = { "txtId", "st99", "txtPw", "9999", "txtName", "신규상점", "txtTel1", "02", "txtTel2", "555", "txtTel3", "9999", "txtAddr", "서울특별시 강남구 역삼동 1" };
        Type(fields);
        Assert.Contains("등록했습니다", Do("btnOk_Click", () => Row("st99") != null));
        // The three phone parts are joined with hyphens.
        Assert.Equal("02-555-9999", mOffice.Stores.Single(s => s.mId == "st99").mTel);
        Type(fields);
        // Registering the same id again: until is always false, so this waits the full 5000 ms
        // plus 300 ms for the duplicate message.
        Assert.Contains("이미 사용중", Do("btnOk_Click", () => false));

        Pick("st99");
        Type("txtName", "바뀐상점");
        // With an existing row picked, OK updates that store instead of registering a new one.
        Do("btnOk_Click", () => Row("st99").SubItems[1].Text == "바뀐상점");

        Pick("st99");
        // Column 3 holds the state text that the ban shows in, and mEnable turns false on the
        // server.
        Do("btnDisable_Click", () => Row("st99").SubItems[3].Text.Contains("금지"));
        Assert.False(mOffice.Stores.Single(s => s.mId == "st99").mEnable);
        Do("btnEnable_Click", () => !Row("st99").SubItems[3].Text.Contains("금지"));

        Pick("st99");
        Assert.Contains("삭제했습니다", Do("btnDel_Click", () => Row("st99") == null));
        Assert.DoesNotContain(mOffice.Stores, s => s.mId == "st99");
    }

    [Fact]
    public void AStoreWithAnOpenOrderIsNotDeleted()
    {
        // An open order for store 12 blocks its deletion, so the store must still exist
        // afterwards.
        lock (Server.Data) Server.register(mOffice, mOffice.store("12"), "삼성동 1호", "(즉)", 10000, 3000, false, ordRegType.phone);
        Pick("st12");
        Assert.Contains("처리중인 오더", Do("btnDel_Click", () => false));
        Assert.NotNull(mOffice.store("12"));
    }

    [Fact]
    public void ArrivalStateAndAutoDispatchShowInTheList()
    {
        // as 기사도착 sets it (OrderBoardTests.TheFeeAndArrivalDialogsReachTheServer)
        lock (Server.Data) mOffice.store("12").mDelay = 20;
        mList.doRefresh();
        // mDelay 20 shows as "20분" in column 3 only after doRefresh reloads the list.
        Assert.True(SessionTests.Pump(() => Row("st12").SubItems[3].Text.Contains("20분")));
        lock (Server.Data) Server.autoDispatch("11", true);
        // Auto-dispatch for store 11 appears as a check mark in column 0.
        Assert.True(SessionTests.Pump(() => Row("st11").SubItems[0].Text == "✔"));
    }

    [Fact]
    public void ChargingMovesTheBalanceOnlyWithTheChargePassword()
    {
        // The charge password is "0000". The dialogs factory enters a 50,000 amount and whichever
        // password it is given.
        Global.Login.ChrPw = "0000";
        int office = mOffice.Balance;
        Pick("st11");
        Func<string, Func<Form, bool>> dialogs = pw => f =>
        {
            if (f is fPrePay) { F<NumericUpDown>(f, "nmMoney").Value = 50000; Call(f, "btnOk_Click", null, EventArgs.Empty); return true; }
            if (f is fAskChrPw)
            {
                F<TextBox>(f, "txtPw").Text = pw;
                Call(f, "btnOk_Click", null, EventArgs.Empty);
                // A wrong password leaves DialogResult unset. Setting Cancel closes the modal
                // dialog so the test does not hang.
                if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
                return true;
            }
            return false;
        };
        Assert.Contains("비밀번호가 맞지 않습니다", Do("btnCharge_Click", null, dialogs("1111")));
        Assert.Equal(150000, mOffice.store("11").mRemain);
        // Store 11 goes from 150,000 to 200,000 won, and the office balance drops by the same
        // 50,000.
        Assert.Contains("충전했습니다", Do("btnCharge_Click", () => Row("st11").SubItems[9].Text == "200,000원", dialogs("0000")));
        Assert.Equal(office - 50000, mOffice.Balance);
    }

    [Fact]
    public void PaymentLinkAndBusinessNumberAreSetAndCleared()
    {
        Pick("st11");
        Do("btnSetPpay_Click", () => mOffice.store("11").mPapId != null, f =>
        {
            if (!(f is fPPay)) return false;
            // Pumps 300 ms so the dialog handles pending messages before its fields are filled.
            SessionTests.Pump(() => false, 300);
            F<TextBox>(f, "txtPapId").Text = "pap-77";
            F<TextBox>(f, "txtKey").Text = "k1";
            Call(f, "btnOk_Click", null, EventArgs.Empty);
            return true;
        });
        Assert.Equal("k1", mOffice.PayLinks.Single().Key);
        Pick("st11");
        Assert.Contains("연동을 삭제했습니다", Do("btnClearPPay_Click", () => mOffice.store("11").mPapId == null));

        Pick("st11");
        Do("btnSetBizId_Click", () => mOffice.store("11").mBizId != null, f =>
        {
            if (!(f is fBizInfo)) return false;
            F<TextBox>(f, "txtBizId").Text = "123-45-67890";
            Call(f, "btnOk_Click", null, EventArgs.Empty);
            return true;
        });
        Assert.Equal("123-45-67890", mOffice.store("11").mBizId);
        Pick("st11");
        Assert.Contains("성공했습니다", Do("btnClearBizId_Click", () => mOffice.store("11").mBizId == null));
    }

    [Fact]
    public void RefusedDriversAreSavedAndCleared()
    {
        // One refusal already exists for driver 32. Checking item 0 (driver 31) and pressing OK
        // leaves refusals for 31 and 32.
        lock (Server.Data) mOffice.Refusals.Add(new Refusal { Store = "11", Gs = 32 });
        using (fStoreCarrier f = new fStoreCarrier { Store = mOffice.store("11") })
        {
            f.Show();
            CheckedListBox gs = F<CheckedListBox>(f, "lGs");
            Assert.True(SessionTests.Pump(() => gs.CheckedItems.Count == 1));
            Assert.Contains("이기사", gs.CheckedItems[0].ToString());
            gs.SetItemChecked(0, true);
            SessionTests.Answering(() => { Call(f, "btnOk_Click", null, EventArgs.Empty); SessionTests.Pump(() => mOffice.Refusals.Count == 2); });
            Assert.Equal(new[] { 31, 32 }, mOffice.Refusals.Select(r => r.Gs).OrderBy(x => x));
        }
    }

    [Fact]
    public void HelpPagesOpenForTheirKeysOneAfterAnother()
    {
        Gateway gw = OrderBoardTests.F<Gateway>(OrderBoardTests.F<SessionTests>(mBoard, "mSession"), "mGateway");
        // Help pages are served by the session's local gateway on its port.
        config.Prog.HelpUrl = "http://127.0.0.1:" + gw.Port + "/help/";
        gw.Pages = Pages.help(System.IO.Path.Combine(Global.ExecDir, "help.txt"));
        int wait = config.Prog.HttpWait;
        // a web call that keeps its connection makes the third page wait out HttpWait and fail
        config.Prog.HttpWait = 3;
        try
        {
            foreach (string[] button in new[] { new[] { "btnFixPayHelp_Click", "고정배달료" }, new[] { "btnNoOverHelp_Click", "초과금지" }, new[] { "btnOrderLimitHelp_Click", "주문제한" } })
            {
                Call(mList, button[0], null, EventArgs.Empty);
                // Takes the most recently opened help window; each one is closed before the next
                // button is pressed.
                fHelp f = Application.OpenForms.OfType<fHelp>().Last();
                Assert.Contains(button[1], F<TextBox>(f, "txtPage").Text);
                f.Close();
            }
        }
        finally { config.Prog.HttpWait = wait; }
    }
}
