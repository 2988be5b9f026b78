/*
 * Lists the office's branches page by page in a ChargeList, with columns for login state, name,
 * id, call fee, phones, balance, manager, address and registration date. request asks the server
 * for a page with bnAgentList and the user's CPP, and row turns each agentInf into its cells. A
 * 지점등록 button opens fAgentReg and reloads the list after a registration that ends with OK.
 */
using System;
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
            new string[] { "접속", "지점명", "아이디", "콜비", "전화번호", "휴대폰", "잔액", "담당자", "주소", "등록일" },
            new int[] { 50, 120, 100, 70, 110, 110, 90, 80, 250, 100 },
            "지점과 충전금액을 선택해 주세요.", "{0} 지점을 삭제하시겠습니까 ?")
        {
            pnPage.UnitName = "개";
            mBar.Controls.Add(DialogHelper.button("지점등록", 80, btnReg_Click));
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            using (fAgentReg f = new fAgentReg())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    doRefresh();
                }
            }
        }

        protected override void request(int page)
        {
            send(new bnAgentList(page, null, null, config.User.CPP, null, null));
        }

        protected override string[] row(object item)
        {
            agentInf a = (agentInf)item;
            // Cells are indexed by the AgentCols constants, so their order must match the header
            // array given to the base constructor; the login-state cell is left empty.
            string[] c = new string[Cols.MAXCOLS];
            c[Cols.LOGINSTATE] = "";
            c[Cols.NAME] = a.mName;
            c[Cols.ID] = a.mId;
            c[Cols.EXP] = futil.STR.toMoney(a.mCallExp);
            c[Cols.TEL] = a.mTel;
            c[Cols.HP] = a.mHp;
            c[Cols.REMAIN] = futil.STR.toMoney(a.mRemain);
            c[Cols.MANAGER] = a.mManager;
            c[Cols.ADDR] = a.mAddr;
            c[Cols.REG] = futil.DU.ShortDate(a.mReg);
            return c;
        }
    }
}
