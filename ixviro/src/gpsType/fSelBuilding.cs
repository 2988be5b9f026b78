/*
 * A dialog for choosing a building within one dong. The caller sets Dong before showing it. Each
 * search button queries the service with its own Tag string and fills the list, and each row's Tag
 * keeps its result item. Double-click or OK stores the first selected row's item in Selected and
 * closes with OK; Escape closes with Cancel.
 */
using System;
using System.Windows.Forms;
using gps.htong;
using futil;

namespace ixviro.gpsType {
    public partial class fSelBuilding : Form {

        /// <summary>
        /// Set through Dong before any search; while it is null, the search buttons do nothing and
        /// the title stays unchanged.
        /// </summary>
        nn.com.gpsAddr mSelDong = null;
        aiService      mAiService = new aiService();
        aiItem mSelected = null;
        Cursor mCursor = null;
        public fSelBuilding() {
            InitializeComponent();

        }
        public nn.com.gpsAddr Dong {
            set { mSelDong = value; }
            get { return mSelDong; }
        }
        public aiItem Selected {
            get { return mSelected; }
        }
        private void fSelBuilding_Load(object sender, EventArgs e) {
            DesignHelper.loadHeaderDesign(this, Text);
            if (mSelDong != null) {
                Text = mSelDong.mDong + " 건물/아파트";
            }
        }

        private void wait() {
            mCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
        }
        private void waitEnd() {
            // Restores only the cursor saved by wait.
            if(mCursor != null)
                this.Cursor = mCursor;
        }
        /// <summary>
        /// All the search buttons share this handler; the list is cleared first, so results from
        /// different buttons never mix, and a null or zero-count result leaves it empty.
        /// </summary>
        private void btnSearch1_Click(object sender, EventArgs e) {
            if (mSelDong != null) {
                wait();
                lBuilding.Items.Clear();
                Button        btn = (Button)sender;
                string        qry = (string)btn.Tag;
                aiResult      aiR = mAiService.jfindWithOfc(mSelDong.mSido, mSelDong.mGugun, mSelDong.mDong, qry, Global.Login.Id);
                if (aiR != null && aiR.mCount > 0) {
                    for (int ii = 0; ii < aiR.mResult.Count; ii++) {
                        ListViewItem lvWork = new ListViewItem(aiR.mResult[ii].mBuilding);
                        lvWork.SubItems.Add(aiR.mResult[ii].mAddr);
                        lBuilding.Items.Add(lvWork);
                        // Keeping the item here lets selectDone return it without another lookup.
                        lvWork.Tag = aiR.mResult[ii];
                    }
                }
                waitEnd();
            }
        }

        private void fSelBuilding_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        private void lBuilding_DoubleClick(object sender, EventArgs e) {
            selectDone();
        }

        private void btnOk_Click(object sender, EventArgs e) {
            selectDone();
        }

        /// <summary>
        /// With no row selected the dialog stays open and Selected keeps its earlier value.
        /// </summary>
        private void selectDone() {
            if (lBuilding.SelectedItems.Count > 0) {
                mSelected = (aiItem)lBuilding.SelectedItems[0].Tag;
                DialogResult = DialogResult.OK;
            }
        }


    }
}
