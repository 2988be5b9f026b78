/*
 * Lists the office's drivers page by page through ChargeList, which calls request for a page and
 * row for each gsInf. Login state arrives separately as brGsState packets through show. It is kept
 * in mLogin and written into the 접속 column of rows already shown and of rows built later. applyCfg
 * updates the 상태 column when the forced-dispatch config item changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using bn.srv;
using nn.com;
using Cols = ixviro.Global.List.GsCols;

namespace ixviro
{
    /// <summary>
    /// 기사관리: the office's drivers, paged, with their login state (brGsState); charge and delete. The
    /// config item cmd_gs_force_ans ("seq,Y|N") marks a driver's forced-dispatch state.
    /// </summary>
    public class fGsList : ChargeList
    {
        /// <summary>
        /// Seqs of drivers currently logged in. It can hold drivers that are not on the page shown.
        /// </summary>
        private readonly HashSet<int> mLogin = new HashSet<int>();

        public fGsList() : base("기사관리", formType.gsList,
            new string[] { "접속", "기사명", "아이디", "상태", "콜비", "콜비(%)", "일비", "일비(%)", "잔액", "휴대폰", "등록일" },
            new int[] { 50, 100, 100, 80, 70, 70, 70, 70, 90, 110, 100 },
            "기사와 충전금액을 선택해 주세요.", "{0} 기사를 삭제하시겠습니까 ?")
        {
            pnPage.UnitName = "명";
        }

        protected override void request(int page)
        {
            send(new bnGsList(page, null, null, config.User.CPP, null, null));
        }

        /// <summary>cmd_gs_force_ans: "driver seq,Y" or ",N" sets that driver's forced dispatch.</summary>
        public void applyCfg(cfgItem item)
        {
            // Example: "12,Y" sets driver 12 as forced, while "12,N" or any second part other than
            // "Y" clears it. A null value, "12" with no comma, or a non-number before the comma
            // changes nothing.
            string[] p = (item.Val ?? "").Split(',');
            int seq;
            if (p.Length < 2 || !int.TryParse(p[0], out seq))
            {
                return;
            }
            Invoke((MethodInvoker)delegate
            {
                // Only drivers on the current page are touched. The flag is stored on the row's
                // gsInf, so a later redraw of that row keeps it.
                foreach (ListViewItem li in mList.Items)
                {
                    gsInf g = (gsInf)li.Tag;
                    if (g.mSeq == seq)
                    {
                        g.mForce = p[1] == "Y";
                        li.SubItems[Cols.STATE].Text = state(g);
                    }
                }
            });
        }

        private static string state(gsInf g)
        {
            // Example: a stopped, forced driver gives "정지 강제배차", and an enabled, unforced driver
            // gives an empty cell.
            string s = g.mEnable ? "" : "정지 ";
            if (g.mForce)
            {
                s += "강제배차";
            }
            return s;
        }

        private string loginText(int seq)
        {
            if (mLogin.Contains(seq))
            {
                return "접속";
            }
            return "";
        }

        protected override string[] row(object item)
        {
            gsInf g = (gsInf)item;
            // Cells are placed by the GsCols indexes, so the column order follows those constants,
            // not the order of these lines.
            string[] c = new string[Cols.MAXCOLS];
            c[Cols.LOGINSTATE] = loginText(g.mSeq);
            c[Cols.NAME] = g.mName;
            c[Cols.ID] = g.mId;
            c[Cols.STATE] = state(g);
            c[Cols.EXP] = futil.STR.toMoney(g.mCallExp);
            c[Cols.EXPPS] = g.mCallExpPs.ToString();
            c[Cols.DAYEXP] = futil.STR.toMoney(g.mDayExp);
            c[Cols.DAYEXPPS] = g.mDayExpPs.ToString();
            c[Cols.REMAIN] = futil.STR.toMoney(g.mRemain);
            c[Cols.HP] = g.mHp;
            c[Cols.REG] = futil.DU.ShortDate(g.mReg);
            return c;
        }

        /// <summary>brGsState: who of the drivers is logged in.</summary>
        protected override void show(brData data)
        {
            if (data is brGsState)
            {
                brGsState st = (brGsState)data;
                if (st.mAll)
                {
                    // mAll marks a full snapshot, and clearing first drops drivers no longer
                    // listed. Otherwise the entries are changes to the current set.
                    mLogin.Clear();
                }
                if (st.mGsState != null)
                {
                    foreach (gsState s in st.mGsState)
                    {
                        if (s.mState == gsStateType.login)
                        {
                            mLogin.Add(s.mGs);
                        }
                        else
                        {
                            // Any state other than login counts as logged out.
                            mLogin.Remove(s.mGs);
                        }
                    }
                }
                foreach (ListViewItem li in mList.Items)
                {
                    li.SubItems[Cols.LOGINSTATE].Text = loginText(((gsInf)li.Tag).mSeq);
                }
            }
        }
    }
}
