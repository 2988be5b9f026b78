/*
 * Order registration payload tagged bnType.REGORDER. It carries an address sequence and text,
 * mCnt, phone, store, price, prepay, pack, card and online-pay flags, and a message. It also holds
 * GPS address parts, a second address string, delivery pay, distance and coordinates. The full
 * constructor copies each argument into its matching field, with storeSeq going to mStore. The
 * parameterless one leaves every field at its default for serialization.
 */
using System;
using nn.com;
namespace bn.srv
{
    [Serializable]
    public class bnRegOrder : bnData
    {
        public int mAddrSeq;
        public string mAddr;
        public string mCnt;
        public string mTel;
        public string mStore;
        public int mPrice;
        public bool mPPay;
        public bool mPack;
        public String mMsg;

        public String mGpsSido;
        public String mGpsGuGun;
        public String mGpsDong;
        public String mGpsBunji;
        public String mGpsDetail;

        public String mNewAddr;

        public long mDlPay;

        public double mDist;
        public double mGstLon;
        public double mGstLat;

        public bool mOnPay;

        /// <summary>
        /// The false initializer only survives the parameterless path; the full constructor always
        /// overwrites it from card.
        /// </summary>
        public bool mCard = false;

        //for serialization
        public bnRegOrder()
        {
            dataType = bnType.REGORDER;
        }

        /// <summary>
        /// The parameter order is not the field order: card sits between storeSeq and price, so
        /// positional callers must follow this signature, not the field list.
        /// </summary>
        public bnRegOrder(int addrSeq, String addr, String cnt, String tel, String storeSeq, bool card, int price, bool ppay, bool pack, String msg, String gpsSido, String gpsGuGun, String gpsDong, String gpsBunji, String gpsDetail, String newAddr, long dlPay, double dist, double gstLon, double gstLat, bool onPay)
        {
            dataType = bnType.REGORDER;

            mAddrSeq = addrSeq;
            mAddr = addr;
            mCnt = cnt;
            mTel = tel;
            mStore = storeSeq;
            mCard = card;
            mPrice = price;
            mPPay = ppay;
            mPack = pack;
            mMsg = msg;

            mGpsSido = gpsSido;
            mGpsGuGun = gpsGuGun;
            mGpsDong = gpsDong;
            mGpsBunji = gpsBunji;
            mGpsDetail = gpsDetail;

            mNewAddr = newAddr;

            mDlPay = dlPay;

            mDist = dist;
            mGstLon = gstLon;
            mGstLat = gstLat;

            mOnPay = onPay;
        }
    }
}
