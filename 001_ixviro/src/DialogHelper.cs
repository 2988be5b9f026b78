using System.Drawing;
using System.Windows.Forms;

namespace ixviro
{
    /// <summary>Lays out the program's small dialogs: labelled rows, then 확인/취소 at the bottom.</summary>
    internal static class DialogHelper
    {
        public static void init(Form f, string title, int rows, int width = 360)
        {
            f.Text = title;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.StartPosition = FormStartPosition.CenterParent;
            f.MinimizeBox = f.MaximizeBox = false;
            f.ClientSize = new Size(width, 24 + rows * 32 + 44);
            f.Load += (s, e) => DesignHelper.loadHeaderDesign(f, f.Text);
        }

        /// <summary>A label and its control on row i.</summary>
        public static T row<T>(Form f, int i, string label, T c) where T : Control
        {
            Label l = new Label { Text = label };
            l.SetBounds(12, 16 + i * 32, 96, 20);
            c.SetBounds(112, 12 + i * 32, f.ClientSize.Width - 124, 22);
            f.Controls.Add(l);
            f.Controls.Add(c);
            return c;
        }

        /// <summary>확인 (handled by ok) and 취소 (closes with Cancel).</summary>
        public static Button buttons(Form f, System.EventHandler ok, string okText = "확인")
        {
            Button b = new Button { Text = okText }, cancel = new Button { Text = "취소", DialogResult = DialogResult.Cancel };
            b.SetBounds(f.ClientSize.Width - 176, f.ClientSize.Height - 38, 76, 28);
            cancel.SetBounds(f.ClientSize.Width - 88, f.ClientSize.Height - 38, 76, 28);
            b.Click += ok;
            f.Controls.Add(b);
            f.Controls.Add(cancel);
            f.AcceptButton = b;
            f.CancelButton = cancel;
            return b;
        }

        /// <summary>A period picker for a list window.</summary>
        public static DateTimePicker day()
        {
            return new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        }

        /// <summary>The bar over a list window: the period from ~ to, and 조회, which calls search.</summary>
        public static FlowLayoutPanel periodBar(DateTimePicker from, DateTimePicker to, System.Action search)
        {
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            Button b = new Button { Text = "조회", Width = 70 };
            bar.Controls.AddRange(new Control[] { from, new Label { Text = "~", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, to, b });
            b.Click += (s, e) => search();
            return bar;
        }
    }
}
