using System;
using System.Windows.Forms;

namespace ixviro
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // text keeps the compatible rendering: Mono's other one clips auto-sized bordered labels (BrMain's status boxes)
            Application.Run(new MainContext(new BrMain()));
        }

        /// <summary>
        /// Runs BrMain. Under Mono, an Application.Exit inside the modal login dialog (the update check) closes
        /// BrMain while the dialog's loop is current, and the quit for this loop is never posted. The context
        /// lets go of a closed BrMain, so the Application.Exit that follows the dialog ends this loop.
        /// </summary>
        private class MainContext : ApplicationContext
        {
            public MainContext(Form main) : base(main)
            {
            }

            protected override void OnMainFormClosed(object sender, EventArgs e)
            {
                base.OnMainFormClosed(sender, e);
                MainForm = null;
            }
        }
    }
}
