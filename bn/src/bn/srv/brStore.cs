/*
 * Two message classes. brStoreDel reports a store delete with a success flag, a string sequence
 * and a message. brStoreCarrier carries a store's result, a message and a list of gsInf carriers.
 */
using System;
using System.Collections.Generic;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class brStoreDel : brData
    {
        public bool mSuc;
        public string mSeq;
        public string mMsg;

        public brStoreDel() {
            dataType = bnType.STOREDEL;
        }

        public brStoreDel( bool suc, string seq, string msg ) {
            dataType = bnType.STOREDEL;

            mSuc = suc;
            mSeq = seq;
            mMsg = msg;
        }
    }

    [Serializable]
    public class brStoreCarrier : brData
    {
        public string Store;
        public bool Result = false;
        public string Msg;
        /// <summary>
        /// Starts empty so carriers can be added to a reply without a null check. The four-argument
        /// constructor does not fill it.
        /// </summary>
        public List<gsInf> Carrier = new List<gsInf>();
        public bool ReqList = false; //해당 가맹점 배차 가능 Gs 요청

        public brStoreCarrier() {
            dataType = bnType.STORECARRIER;
        }

        public brStoreCarrier( string store, bool suc, string msg, bool reqList ) {
            dataType = bnType.STORECARRIER;
            Store = store;
            Result = suc;
            Msg = msg;
            ReqList = reqList;          
        }
    }
}
