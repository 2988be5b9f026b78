using System.Windows.Forms;

namespace ixviro.MyControl
{
    /// <summary>
    /// A row of a MyListView. It stays in the list's vItems; Visible decides whether it stands in the
    /// ListView's Items, at the place its order in vItems gives.
    /// </summary>
    public class MyListViewItem : ListViewItem
    {
        private bool mVisible = true;

        public MyListView List { get; set; }

        public bool Visible
        {
            get { return mVisible; }
            set
            {
                mVisible = value;
                show();
            }
        }

        public void show(bool visible)
        {
            Visible = visible;
        }

        /// <summary>Puts the row into the ListView, or takes it out, as Visible says.</summary>
        public void show()
        {
            int at = 0;
            if (List == null)
            {
                return;
            }
            if (!mVisible)
            {
                if (ListView != null)
                {
                    Remove();
                }
                return;
            }
            if (ListView != null)
            {
                return;
            }
            foreach (MyListViewItem i in List.vItems)
            {
                if (i == this)
                {
                    break;
                }
                if (i.ListView != null)
                {
                    at++;
                }
            }
            List.Items.Insert(at, this);
        }
    }
}
