/*
 * Asks the user whether to accept another office's call-share request and answers it with
 * bnAllowShare built from the request's own fields. 수락 sends an acceptance and closes with OK;
 * FormClosed sends a refusal for any other close, so each closing sends one answer.
 */
using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>Another office asks to share calls (brAskShare in mData): 수락, or 거부 when closed otherwise, goes back as bnAllowShare.</summary>
    public class fAskShare : Form
    {
        /// <summary>
        /// Must be set before the form is shown, since Load and answer read it without a null
        /// check.
        /// </summary>
        public brAskShare mData;

        private readonly Label lbAsk = new Label();

        public fAskShare()
        {
            DialogHelper.init(this, "콜공유 요청", 2, 360);
            lbAsk.SetBounds(12, 16, 336, 44);
            Controls.Add(lbAsk);
            DialogHelper.buttons(this, btnAllow_Click, "수락");
            ((Button)CancelButton).Text = "거부";
            Load += new EventHandler(fAskShare_Load);
            FormClosed += new FormClosedEventHandler(fAskShare_FormClosed);
        }

        private void fAskShare_Load(object sender, EventArgs e)
        {
            lbAsk.Text = mData.mFromName + "이 콜공유를 요청했습니다. 수락하시겠습니까?";
        }

        private void btnAllow_Click(object sender, EventArgs e)
        {
            answer(true);
            // The OK result closes the form and stops FormClosed from sending a refusal after the
            // acceptance.
            DialogResult = DialogResult.OK;
        }

        // 거부, Escape and the window's close button all refuse.
        private void fAskShare_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                answer(false);
            }
        }

        private void answer(bool allow)
        {
            Global.Client.writeUTF8(new bnAllowShare(mData.mType, mData.mFrom, mData.mFromName, mData.mTo, mData.mToName, allow).ToString());
        }
    }
}
