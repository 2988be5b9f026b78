using System;
using System.Windows.Forms;
using bn.srv;

namespace ixviro
{
    /// <summary>
    /// An MDI window of the main window: its header design, its first requests when it loads, the main
    /// window told when it is activated or closed, requests sent with its cliData and replies handled
    /// on the UI thread.
    /// </summary>
    public abstract class ChildForm : Form
    {
        private readonly formType mType;
        private readonly int mCliData;

        protected ChildForm(string title, formType type, int cliData)
        {
            Text = title;
            mType = type;
            mCliData = cliData;
            Load += new EventHandler(ChildForm_Load);
            FormClosed += new FormClosedEventHandler(ChildForm_FormClosed);
            Activated += new EventHandler(ChildForm_Activated);
        }

        /// <summary>The window's first requests.</summary>
        protected abstract void begin();
        protected abstract void handle(brData data);

        private void ChildForm_Load(object sender, EventArgs e)
        {
            DesignHelper.loadHeaderDesign(this, Text);
            begin();
        }

        private void ChildForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            BrMain.INST.childClosed(mType);
        }

        private void ChildForm_Activated(object sender, EventArgs e)
        {
            BrMain.INST.clearTbnHight(mType);
        }

        /// <summary>The lists side by side, each with its percent of the width, under a bar of the given controls.</summary>
        protected void layout(Control[] lists, float[] percents, Control[] bar)
        {
            FlowLayoutPanel b = DialogHelper.bar();
            b.Controls.AddRange(bar);
            Controls.Add(DialogHelper.columns(lists, percents));
            Controls.Add(b);
        }

        protected void send(bnData req)
        {
            req.cliData = mCliData;
            Global.Client.writeUTF8(req.ToString());
        }

        public void doHandle(brData data)
        {
            Invoke((MethodInvoker)delegate { handle(data); });
        }
    }
}
