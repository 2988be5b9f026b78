using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using bn.srv;
using nn.com;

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
            f.MinimizeBox = false;
            f.MaximizeBox = false;
            f.ClientSize = new Size(width, 24 + rows * 32 + 44);
            f.Load += new EventHandler(dialog_Load);
        }

        private static void dialog_Load(object sender, EventArgs e)
        {
            Form f = (Form)sender;
            DesignHelper.loadHeaderDesign(f, f.Text);
        }

        /// <summary>A label and its control on row i.</summary>
        public static T row<T>(Form f, int i, string label, T c) where T : Control
        {
            Label l = new Label();
            l.Text = label;
            l.SetBounds(12, 16 + i * 32, 96, 20);
            c.SetBounds(112, 12 + i * 32, f.ClientSize.Width - 124, 22);
            f.Controls.Add(l);
            f.Controls.Add(c);
            return c;
        }

        /// <summary>확인 (handled by ok) and 취소 (closes with Cancel).</summary>
        public static Button buttons(Form f, EventHandler ok, string okText = "확인")
        {
            Button b = new Button();
            Button cancel = new Button();
            b.Text = okText;
            cancel.Text = "취소";
            cancel.DialogResult = DialogResult.Cancel;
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
            DateTimePicker d = new DateTimePicker();
            d.Format = DateTimePickerFormat.Short;
            d.Width = 110;
            return d;
        }

        /// <summary>A charge amount in won; a minus amount takes money back.</summary>
        public static NumericUpDown money()
        {
            NumericUpDown n = new NumericUpDown();
            n.Minimum = -10000000;
            n.Maximum = 10000000;
            n.Increment = 10000;
            n.ThousandsSeparator = true;
            return n;
        }

        /// <summary>A label in a bar of controls, set down to the line of the boxes beside it.</summary>
        public static Label barLabel(string text)
        {
            Label l = new Label();
            l.Text = text;
            l.AutoSize = true;
            l.Padding = new Padding(0, 6, 0, 0);
            return l;
        }

        /// <summary>A bar of buttons and boxes over a list window.</summary>
        public static FlowLayoutPanel bar()
        {
            FlowLayoutPanel b = new FlowLayoutPanel();
            b.Dock = DockStyle.Top;
            b.Height = 32;
            return b;
        }

        /// <summary>A button of a bar, handled by click.</summary>
        public static Button button(string text, int width, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Width = width;
            b.Click += click;
            return b;
        }

        /// <summary>A list of whole rows that fills its place and keeps its selection shown.</summary>
        public static ListView listView()
        {
            ListView l = new ListView();
            l.View = View.Details;
            l.FullRowSelect = true;
            l.Dock = DockStyle.Fill;
            l.HideSelection = false;
            return l;
        }

        /// <summary>Adds a row of the given columns to the list, carrying its item in Tag.</summary>
        public static void addRow(ListView l, string[] cols, object tag)
        {
            ListViewItem li = new ListViewItem(cols);
            li.Tag = tag;
            l.Items.Add(li);
        }

        /// <summary>The controls side by side, each with its percent of the width.</summary>
        public static TableLayoutPanel columns(Control[] controls, float[] percents)
        {
            TableLayoutPanel t = new TableLayoutPanel();
            t.Dock = DockStyle.Fill;
            t.ColumnCount = controls.Length;
            for (int i = 0; i < controls.Length; i++)
            {
                t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, percents[i]));
                t.Controls.Add(controls[i], i, 0);
            }
            return t;
        }

        /// <summary>The stores of a store list reply, with their names put in names.</summary>
        public static List<storeInf> stores(brStoreList reply, IList names)
        {
            List<storeInf> l = reply.mStore ?? new List<storeInf>();
            names.Clear();
            foreach (storeInf s in l)
            {
                names.Add(s.mName);
            }
            return l;
        }

        /// <summary>The tags of the checked rows; none shows emptyMsg and puts the focus on the list.</summary>
        public static List<T> checkedTags<T>(ListView l, string emptyMsg)
        {
            List<T> tags = new List<T>();
            foreach (ListViewItem li in l.CheckedItems)
            {
                tags.Add((T)li.Tag);
            }
            if (tags.Count == 0)
            {
                fMsgBox.Show(emptyMsg, config.Prog.Name);
                l.Focus();
            }
            return tags;
        }

        /// <summary>The bar over a list window: the period from ~ to, and 조회, handled by search.</summary>
        public static FlowLayoutPanel periodBar(DateTimePicker from, DateTimePicker to, EventHandler search)
        {
            FlowLayoutPanel b = bar();
            b.Controls.Add(from);
            b.Controls.Add(barLabel("~"));
            b.Controls.Add(to);
            b.Controls.Add(button("조회", 70, search));
            return b;
        }
    }
}
