using System;
using System.Drawing;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>An order's details, read-only, from the ordInf it is given (double-click on the board).</summary>
    public class fOrdInfo : Form
    {
        public ordInf Order;

        readonly ListView lInfo = new ListView { View = View.Details, FullRowSelect = true, GridLines = true, Dock = DockStyle.Fill, HeaderStyle = ColumnHeaderStyle.None };

        public fOrdInfo()
        {
            Text = "오더 정보";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 440);
            lInfo.Columns.Add("", 110);
            lInfo.Columns.Add("", 290);
            Button close = new Button { Text = "닫기", Dock = DockStyle.Bottom, Height = 30, DialogResult = DialogResult.Cancel };
            Controls.Add(lInfo);
            Controls.Add(close);
            CancelButton = close;
            Load += (s, e) => show();
        }

        void show()
        {
            DesignHelper.loadHeaderDesign(this, Text);
            if (Order == null) return;
            ordInf o = Order;
            object[] rows =
            {
                "접수번호", o.SEQ, "업체", o.mOfcName, "상점", o.FROM, "상점 연락처", o.FROMTEL, "목적지", o.TO,
                "고객 연락처", o.TOTEL, "주문내용", o.CNT + (o.CARD ? "(카드)" : ""), "금액", futil.STR.toMoney(o.PRICE),
                "배달료", futil.STR.toMoney(o.PAY), "접수시간", o.REG, "배정 기사", o.CRNAME, "기사 연락처", o.CRHP,
                "배정시간", o.ASTIME, "픽업시간", o.PICKUPTIME, "완료시간", o.DONETIME, "상태", ordStateHelper.desc(o),
                "구분", ordRegTypeHelper.desc(o.REGTYPE), "특이사항", o.MSG,
            };
            for (int i = 0; i < rows.Length; i += 2)
                lInfo.Items.Add(new ListViewItem(new[] { (string)rows[i], rows[i + 1] == null ? "" : rows[i + 1].ToString() }));
        }
    }
}
