using System.Windows.Forms;

namespace ixviro
{
    /// <summary>Applies the header design (config.Prog.HeaderName) to a window's caption.</summary>
    public static class DesignHelper
    {
        public static void loadHeaderDesign(Form form)
        {
            loadHeaderDesign(form, form.Text);
        }

        /// <summary>The caption becomes "[header] title", or the header name alone for no title.</summary>
        public static void loadHeaderDesign(Form form, string title)
        {
            string header = config.Prog.HeaderName;
            if (title == null || title.Length == 0)
                form.Text = header;
            else if (!title.StartsWith("[" + header + "]"))
                form.Text = "[" + header + "] " + title;
        }
    }
}
