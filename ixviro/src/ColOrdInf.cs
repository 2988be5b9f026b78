/*
 * Tracks which table column is the active sort column and in which direction. Clicking a known
 * column index clears the click flag and direction of every other column, then flips the clicked
 * one between asc and desc. The column, direction and index queries report the clicked column, or
 * a default column when none is clicked.
 */
using System.Collections.Generic;

namespace ixviro {
public class ColOrdInf {
    public void Add(int colIdx, string colName, bool isDefault) {
        mData[colIdx] = new ordByInf(colName, isDefault);
    }

    public void Add(int colIdx, string colName, bool isDefault, string defDir) {
        mData[colIdx] = new ordByInf(colName, isDefault);
        // Used by dir() only while no click has set mDir.
        mData[colIdx].mDefDir = defDir;
    }

    /// <summary>
    /// Returns false and changes nothing for an index that was never added.
    /// </summary>
    public bool click(int colIdx) {
        if (mData.ContainsKey(colIdx)) {
            ordByInf tmp = mData[colIdx];

            // SortedList keys come in ascending order, so every scan runs from the lowest index.
            IList<int> colL = mData.Keys;
            foreach (int idx in colL)
                if (idx != colIdx)
                    mData[idx].reset();

            tmp.toggle();
            return true;
        }
        return false;
    }

    ordByInf clickItem() {
        ordByInf ret = null;
        ordByInf def = null;

        IList<int> colL = mData.Keys;
        foreach (int idx in colL) {
            if (mData[idx].isDefault())
                def = mData[idx];

            if (mData[idx].click()) {
                ret = mData[idx];
                break;
            }
        }
        // With nothing clicked, falls back to the last default column in key order, so defaults at
        // 1 and 3 give 3.
        if (ret == null)
            return def;
        return ret;
    }

    int clickItemIndex() {
        int ret = -1;
        int def = -1;

        IList<int> colL = mData.Keys;
        foreach (int idx in colL) {
            if (mData[idx].isDefault())
                def = idx;

            if (mData[idx].click()) {
                ret = idx;
                break;
            }
        }
        // Stays -1 when no column is clicked and none is marked default.
        if (ret <= -1)
            return def;
        return ret;
    }

    public string col() {
        return clickItem().col();
    }

    public string dir() {
        return clickItem().dir();
    }

    public int colIdx() {
        return clickItemIndex();
    }

    SortedList<int, ordByInf> mData = new SortedList<int, ordByInf>();

    class ordByInf {
        public string mCol;
        public string mDir;
        public string mDefDir;
        public bool mDefault;
        public bool mClick;

        public ordByInf(string col, bool isDefault) {
            mCol = col;
            mDefault = isDefault;
        }

        public string col() {
            return mCol;
        }

        /// <summary>
        /// reset() sets mDir to "" rather than null, so a reset column reports "" instead of its
        /// default direction.
        /// </summary>
        public string dir() {
            if (mDir == null)
                if (mDefDir == null)
                    return "";
                else
                    return mDefDir;

            return mDir;
        }

        public void reset() {
            mDir = "";
            mClick = false;
        }

        public bool click() {
            return mClick;
        }

        public void toggle() {
            mClick = true;
            // The first toggle after construction or reset gives "asc"; later toggles alternate
            // between "desc" and "asc".
            mDir = string.IsNullOrEmpty(mDir) || mDir == "desc" ? "asc" : "desc";
        }

        public bool isDefault() {
            return mDefault;
        }
    }
}
}
