using System;
using System.Windows.Forms;
using bn.srv;

namespace ixviro
{
    /// <summary>
    /// A dialog of which one T is open at a time; BrMain hands its replies to the static doHandle, which
    /// passes them to the open one on the UI thread and drops them when none is open.
    /// </summary>
    public abstract class OpenDialog<T> : Form where T : OpenDialog<T>
    {
        private static T INST = null;

        protected OpenDialog(string title, int width, int height)
        {
            DialogHelper.init(this, title, 0);
            ClientSize = new System.Drawing.Size(width, height);
            Load += new EventHandler(OpenDialog_Load);
            FormClosed += new FormClosedEventHandler(OpenDialog_FormClosed);
        }

        /// <summary>The dialog's first requests.</summary>
        protected abstract void begin();
        protected abstract void handle(brData data);

        private void OpenDialog_Load(object sender, EventArgs e)
        {
            INST = (T)this;
            begin();
        }

        private void OpenDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (INST == this)
            {
                INST = null;
            }
        }

        public static void doHandle(brData data)
        {
            T f = INST;
            if (f != null)
            {
                f.Invoke((MethodInvoker)delegate { f.handle(data); });
            }
        }
    }
}
