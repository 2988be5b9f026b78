/*
 * Each property builds a new 16 by 16 bitmap on every read, so each caller gets its own image to
 * keep or dispose.
 */
using System.Drawing;

namespace ixviro.Properties
{
    /// <summary>The program's images; blank placeholders.</summary>
    internal static class Resources
    {
        private static Bitmap blank(int w, int h)
        {
            return new Bitmap(w, h);
        }

        internal static Bitmap remainicon
        {
            get { return blank(16, 16); }
        }

        internal static Bitmap updown
        {
            get { return blank(16, 16); }
        }
    }
}
