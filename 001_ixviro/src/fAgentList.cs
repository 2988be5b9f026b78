using System;
using System.Drawing;
using System.Windows.Forms;
using bn.srv;
using nn.com;
using Cols = ixviro.Global.List.AgentCols;

namespace ixviro
{
    /// <summary>지점관리: the office's branches, paged; charge, delete and register (fAgentReg).</summary>
    public class fAgentList : ChargeList
    {
        public fAgentList() : base("지점관리", formType.agentList,
            new[] { "접속", "지점명", "아이디", "콜비", "전화번호", "휴대폰", "잔액", "담당자", "주소", "등록일" },
            new[] { 50, 120, 100, 70, 110, 110, 90, 80, 250, 100 })
        {
            pnPage.UnitName = "개";
            Button reg = new Button { Text = "지점등록", Width = 80 };
            mBar.Controls.Add(reg);
            reg.Click += (s, e) =>
            {
                using (fAgentReg f = new fAgentReg())
                    if (f.ShowDialog() == DialogResult.OK) doRefresh();
            };
        }

        protected override void request(int page)
        {
            Global.Client.writeUTF8(new bnAgentList(page, null, null, config.User.CPP, null, null).ToString());
        }

        protected override void handle(brData data)
        {
            switch (data.dataType)
            {
                case bnType.AGENTLIST:
                    brAgentList l = (brAgentList)data;
                    mList.Items.Clear();
                    foreach (agentInf a in l.mAgent ?? new System.Collections.Generic.List<agentInf>())
                    {
                        string[] c = new string[Cols.MAXCOLS];
                        c[Cols.LOGINSTATE] = ""; c[Cols.NAME] = a.mName; c[Cols.ID] = a.mId; c[Cols.EXP] = futil.STR.toMoney(a.mCallExp);
                        c[Cols.TEL] = a.mTel; c[Cols.HP] = a.mHp; c[Cols.REMAIN] = futil.STR.toMoney(a.mRemain); c[Cols.MANAGER] = a.mManager;
                        c[Cols.ADDR] = a.mAddr; c[Cols.REG] = futil.DU.ShortDate(a.mReg);
                        mList.Items.Add(new ListViewItem(c) { Tag = a });
                    }
                    pnPage.setPage(l.mPage, l.mTotal);
                    break;
                case bnType.AGENTREG:
                    brAgentReg r = (brAgentReg)data;
                    answered(r.mMsg, r.mResult, changed);
                    break;
                case bnType.AGENTCHARGE:
                    brAgentCharge c2 = (brAgentCharge)data;
                    answered(c2.mMsg, c2.mResult, doRefresh);
                    break;
                case bnType.AGENTDEL:
                    brAgentDel d = (brAgentDel)data;
                    answered(d.mMsg, d.mSuc, changed);
                    break;
            }
        }

        /// <summary>A branch came or went: the list, and the main window's branch lists, follow.</summary>
        void changed()
        {
            doRefresh();
            Global.Client.writeUTF8(new bnManInf(null).ToString());
        }

        protected override void btnCharge_Click(object sender, EventArgs e)
        {
            agentInf a = selected<agentInf>();
            if (a == null || nmMoney.Value == 0)
            {
                fMsgBox.Show("지점과 충전금액을 선택해 주세요.", config.Prog.Name);
                return;
            }
            Global.Client.writeUTF8(new bnAgentCharge(a.mId, (int)nmMoney.Value).ToString());
        }

        protected override void btnDel_Click(object sender, EventArgs e)
        {
            agentInf a = selected<agentInf>();
            if (a == null) return;
            if (MessageBox.Show(a.mName + " 지점을 삭제하시겠습니까 ?", config.Prog.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Global.Client.writeUTF8(new bnAgentDel(a.mSeq).ToString());
        }
    }
}
