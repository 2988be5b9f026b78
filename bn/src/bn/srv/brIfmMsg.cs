/*
 * Response tagged bnType.IFMMSG that addresses a list of ifmMsg items to a recipient type and a
 * list of recipients.
 */
using System;
using nn.com;
using System.Collections.Generic;
namespace bn.srv
{
    [Serializable]
    public class brIfmMsg : brData
    {
        public entType mToType;
        public List<string> mTo;
        public List<ifmMsg> mMsgs;

        public brIfmMsg()
        {
            dataType = bnType.IFMMSG;
        }
        
        public void add(ifmMsg m)
        {
            // mMsgs starts null and is created by the first add, so it stays null when nothing is
            // added.
            if (mMsgs == null) mMsgs = new List<ifmMsg>();
            mMsgs.Add(m);
        }
    }
}
