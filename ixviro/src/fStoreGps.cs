using System;
using System.Collections.Generic;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>
    /// 상점운행지역: the areas a store serves (bnStoreArea, "+area" adds, "-area" removes), added from the
    /// zip search (bnZipSearch: the area of a formal address). Replies come with cliData 15.
    /// </summary>
    public class fStoreGps : ChildForm
    {
        private readonly ListBox lStore = new ListBox();
        private readonly ListBox lArea = new ListBox();
        private readonly ListBox lFound = new ListBox();
        private readonly TextBox txtKwd = new TextBox();
        /// <summary>
        /// Kept in the same order as lStore.Items, because lStore.SelectedIndex indexes into it.
        /// </summary>
        private List<storeInf> mStores = new List<storeInf>();

        public fStoreGps() : base("상점운행지역", formType.storeGps, Global.Data.CliData.STOREGPS)
        {
            lStore.Dock = DockStyle.Fill;
            lArea.Dock = DockStyle.Fill;
            lFound.Dock = DockStyle.Fill;
            txtKwd.Width = 160;
            lStore.SelectedIndexChanged += new EventHandler(lStore_SelectedIndexChanged);
            layout(new Control[] { lStore, lArea, lFound }, new float[] { 33.3f, 33.3f, 33.3f }, new Control[] {
                DialogHelper.button("지역 삭제", 80, btnDel_Click),
                txtKwd,
                DialogHelper.button("지역 검색", 80, btnFind_Click),
                DialogHelper.button("지역 추가", 80, btnAdd_Click) });
        }

        protected override void begin()
        {
            send(new bnStoreList(0, 0, false, null, null));
        }

        private void lStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a store only asks for its areas; nothing is added or removed.
            change(null, null);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // A blank or all-space keyword is not sent.
            if (txtKwd.Text.Trim().Length > 0)
            {
                send(new bnZipSearch(txtKwd.Text.Trim()));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (lFound.SelectedItem != null)
            {
                change("+", lFound.SelectedItem.ToString());
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lArea.SelectedItem != null)
            {
                change("-", lArea.SelectedItem.ToString());
            }
        }

        /// <summary>Asks for the chosen store's areas, adding or removing one first.</summary>
        private void change(string how, string area)
        {
            // With no store selected nothing is sent, including an add or a remove.
            if (lStore.SelectedIndex < 0)
            {
                return;
            }
            bnStoreArea req = new bnStoreArea(mStores[lStore.SelectedIndex].mSeq);
            if (how != null)
            {
                // The sign leads the area, as in "+A B C" or "-A B C".
                req.add(how + area);
            }
            send(req);
        }

        protected override void handle(brData data)
        {
            if (data is brStoreList)
            {
                mStores = DialogHelper.stores((brStoreList)data, lStore.Items);
            }
            else if (data is brStoreArea)
            {
                lArea.Items.Clear();
                foreach (gpsAddr a in ((brStoreArea)data).mItems)
                {
                    lArea.Items.Add(a.ToString());
                }
            }
            else if (data is brZipSearch)
            {
                // the area of each address found: the first three words of its formal address
                lFound.Items.Clear();
                foreach (string item in ((brZipSearch)data).mItems)
                {
                    // Only the part before bnData.SEP is used. Example: "A B C D" gives "A B C",
                    // and fewer than three words are kept whole.
                    string[] words = item.Split(new string[] { bnData.SEP }, StringSplitOptions.None)[0].Split(' ');
                    string area = string.Join(" ", words, 0, Math.Min(3, words.Length));
                    // Many addresses in one area make a single row.
                    if (!lFound.Items.Contains(area))
                    {
                        lFound.Items.Add(area);
                    }
                }
            }
        }
    }
}
