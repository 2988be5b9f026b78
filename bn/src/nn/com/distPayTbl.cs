/*
 * Named, numbered table of distPay entries. The two-argument constructor starts an empty list,
 * while the parameterless one leaves it null, so add creates the list on first use.
 */
using System;
using System.Collections.Generic;
namespace nn.com
{
    [Serializable]
    public class distPayTbl    //거리테이블
    {
        public int mSeq;
        public String mName;
        public List<distPay> mPayList;

        public distPayTbl()
        {
        }
        public distPayTbl(int seq, String name)
        {
            mSeq = seq;
            mName = name;
            mPayList = new List<distPay>();
        }
        public void add(distPay item)
        {
            if (mPayList == null)
            {
                mPayList = new List<distPay>();
            }
            mPayList.Add(item);
        }
    }
}
