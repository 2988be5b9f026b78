/*
 * Groups one carrier number and its names with a list of shgEstmOfc rows.
 */
using System;
using System.Collections.Generic;

namespace bn.srv
{
    [Serializable]
    public class shgEstm
    {
        public int mGsSeq;

        public String mGsName;

        public String mGsOfcName;

        public List<shgEstmOfc> mOfcEstm;

        public shgEstm() { }

        public shgEstm(int gsSeq, String gsName, String ofcName)
        {
            this.mGsSeq = gsSeq;
            this.mGsName = gsName;
            this.mGsOfcName = ofcName;
            this.mOfcEstm = new List<shgEstmOfc>();
        }

        /// <summary>
        /// Returns 0 when mOfcEstm is null, as after the parameterless constructor, and its Count
        /// otherwise, so three rows give 3 and an empty list gives 0.
        /// </summary>
        public int getRowCount()
        {
            if (this.mOfcEstm != null && this.mOfcEstm.Count > 0)
            {
                return this.mOfcEstm.Count;
            }

            return 0;
        }
    }
}
