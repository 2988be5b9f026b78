/*
 * Charge message of type bnType.GSCHARGE holding an id, an amount, a result flag that defaults to
 * false, and a text message.
 */
using System;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class brGsCharge : brData
    {
        public string mId;
        public int mMoney;
        public bool mResult = false;
        public string mMsg;
        
        /// <summary>
        /// The gsId argument is stored in mId.
        /// </summary>
        public brGsCharge(string gsId, int money, bool suc, string msg ){
            dataType = bnType.GSCHARGE;
            mId = gsId;
            mMoney = money;
            mResult = suc;
            mMsg = msg;
        }

        public brGsCharge() {
            dataType = bnType.GSCHARGE;
        }
    }
}
