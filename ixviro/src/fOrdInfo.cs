/*
 * Shows one order as label and value rows in a read-only two-column list with no headers. The
 * caller sets Order before showing the form. On Load the order's fields are laid out as
 * alternating label and value entries and added one row per pair.
 */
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
        /// <summary>
        /// This must be set before the form loads; if it is left null, the list stays empty.
        /// </summary>
        public ordInf Order;

        private readonly ListView lInfo = new ListView();

        public fOrdInfo()
        {
            Button close = new Button();
            Text = "오더 정보";
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(420, 440);
            lInfo.View = View.Details;
            lInfo.FullRowSelect = true;
            lInfo.GridLines = true;
            lInfo.Dock = DockStyle.Fill;
            lInfo.HeaderStyle = ColumnHeaderStyle.None;
            lInfo.Columns.Add("", 110);
            lInfo.Columns.Add("", 290);
            close.Text = "닫기";
            close.Dock = DockStyle.Bottom;
            close.Height = 30;
            close.DialogResult = DialogResult.Cancel;
            Controls.Add(lInfo);
            Controls.Add(close);
            CancelButton = close;
            Load += new EventHandler(fOrdInfo_Load);
        }

        private void fOrdInfo_Load(object sender, EventArgs e)
        {
            DesignHelper.loadHeaderDesign(this, Text);
            if (Order == null)
            {
                return;
            }
            ordInf o = Order;
            // Entries alternate label and value, so the array length is even. The card flag is
            // appended to the order contents, and money values are formatted before they are
            // stored.
            object[] rows =
            {
                "접수번호", o.SEQ, "업체", o.mOfcName, "상점", o.FROM, "상점 연락처", o.FROMTEL, "목적지", o.TO,
                "고객 연락처", o.TOTEL, "주문내용", o.CNT + (o.CARD ? "(카드)" : ""), "금액", futil.STR.toMoney(o.PRICE),
                "배달료", futil.STR.toMoney(o.PAY), "접수시간", o.REG, "배정 기사", o.CRNAME, "기사 연락처", o.CRHP,
                "배정시간", o.ASTIME, "픽업시간", o.PICKUPTIME, "완료시간", o.DONETIME, "상태", ordStateHelper.desc(o),
                "구분", ordRegTypeHelper.desc(o.REGTYPE), "특이사항", o.MSG,
            };
            // Steps by two: rows[i] is the label and rows[i + 1] its value. An entry added without
            // its pair would shift every later row.
            for (int i = 0; i < rows.Length; i += 2)
            {
                // Convert.ToString gives an empty string for null and the text form of any other
                // value, so every field type fits the second column.
                lInfo.Items.Add(new ListViewItem(new string[] { (string)rows[i], Convert.ToString(rows[i + 1]) }));
            }
        }
    }
}
