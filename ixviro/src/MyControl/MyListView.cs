/*
 * A ListView that tracks its MyListViewItem entries in its own list, mItems, and hides or shows
 * them by the order status of the nn.com.ordInf stored in each item's Tag. Adding sets the item's
 * List to the view and calls the item's show. Removing calls show(false) and then drops the item
 * from mItems. The collection's Clear empties both mItems and the underlying ListView.Items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ixviro.MyControl
{
    public class MyListView : ListView
    {
        /// <summary>
        /// show treats the values in its array as alternatives, making an item visible if it
        /// matches any of them.
        /// </summary>
        public enum filterType { All, New, Assign, Done, Cancel };
        public MyListItemCollection mItems;

        public MyListView()
        {
            mItems = new MyListItemCollection(this);
        }

        public MyListItemCollection vItems
        {
            get
            {
                return mItems;
            }
        }
        /// <summary>
        /// List is assigned before Add and show so the item refers to this view when shown; a null
        /// item is ignored.
        /// </summary>
        public void vAdd(MyListViewItem i)
        {
            if(i != null)
            {
                i.List = this;
                mItems.Add(i);
                i.show();
            }
        }
        public void vRemove(MyListViewItem i)
        {
            if(i != null)
            {
                i.show(false);
                mItems.Remove(i);
            }
        }
        /// <summary>
        /// Each order has exactly one status: Cancel when DEL is set, otherwise Done when DONETIME
        /// is set, Assign when only ASTIME is set, and New when neither is. With f = {New, Done},
        /// an assigned but unfinished order is hidden. Items whose Tag is not an ordInf with SEQ
        /// above 0 keep their current visibility. An empty array hides every order item.
        /// </summary>
        public void show(MyListView.filterType[] f)
        {
            for (int a = 0; a < mItems.Count; a++)
            {
                nn.com.ordInf o = mItems[a].Tag as nn.com.ordInf;
                
                if (o != null && o.SEQ > 0)
                {
                    bool isDone = !o.DEL && (o.DONETIME != null && o.DONETIME.Length > 0);
                    bool isAssign = !o.DEL && (o.ASTIME != null && o.ASTIME.Length > 0 && (o.DONETIME == null || o.DONETIME.Length <= 0));
                    bool isNew = !o.DEL && (o.ASTIME == null || o.ASTIME.Length <= 0) && (o.DONETIME == null || o.DONETIME.Length <= 0);
                    bool isCancel = o.DEL;

                    bool add = false;
                    foreach (MyListView.filterType f1 in f)
                    {
                        switch (f1)
                        {
                            case filterType.All:
                                add = true;
                                break;
                            case filterType.New:
                                add |= isNew;
                                break;
                            case filterType.Assign:
                                add |= isAssign;
                                break;
                            case filterType.Done:
                                add |= isDone;
                                break;
                            case filterType.Cancel:
                                add |= isCancel;
                                break;
                        }
                    }
                    mItems[a].Visible = add;
                }
            }
        }
        public bool ordExist(int seq)
        {
            // Returns false when mItems is null instead of throwing.
            return mItems != null && mItems.exist(seq);
        }
    }
    public class MyListItemCollection : List<MyListViewItem>
    {
        private MyListView mList;
        public MyListItemCollection(MyListView list)
        {
            mList = list;
        }
        /// <summary>
        /// Same steps as MyListView.vAdd but with no null check.
        /// </summary>
        public void vAdd(MyListViewItem li)
        {
            li.List = mList;
            base.Add(li);
            li.show();
        }
        public void vInsert(int i, MyListViewItem li)
        {
            li.List = mList;
            // List.Insert throws ArgumentOutOfRangeException unless i is from 0 to Count.
            base.Insert(i, li);
            li.show();
        }
        /// <summary>
        /// Declared with new, so it hides List.Clear: a call through a plain
        /// List&lt;MyListViewItem&gt; reference clears only the list, not the control's items.
        /// </summary>
        new public void Clear()
        {
            base.Clear();
            mList.Items.Clear();
        }
        /// <summary>
        /// A linear search by SEQ. Any exception, such as a Tag that is not an ordInf, ends the
        /// search and yields false.
        /// </summary>
        public bool exist(int seq)
        {
            try
            {
                foreach (MyListViewItem li in this)
                {
                    if (li != null)
                    {
                        nn.com.ordInf o = (nn.com.ordInf)li.Tag;
                        if (o != null && o.SEQ == seq)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception) { }
            return false;
        }
    }

}
