/*
 * Order payload tagged snType.NEW. It carries an address sequence and text, mCnt, phone, card,
 * pack, prepay and online-pay flags, price, and a message. It also holds GPS address parts, a
 * second address string, delivery pay, distance and coordinates. The full constructor copies its
 * arguments into the matching fields.
 */
using System;
using nn.com;
using System.Xml.Serialization;
namespace sn.srv
{
    [Serializable]
    public class snNew : snData
    {
        public int mAddrSeq;
        public String mAddr;

        public String mCnt;
        public String mTel;
        public bool mCard;

        /// <summary>
        /// mSellNo is not a constructor parameter, so it stays 0 unless it is set afterwards.
        /// </summary>
        public int mSellNo;

        public String mMsg;
        public bool mPack;
        public int mPrice;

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
        /// The false default holds only on the parameterless path; the full constructor overwrites
        /// it from ppay.
        /// </summary>
        public bool mPPay = false;

        // for serializaion. do not use.
        public snNew()
        {
            dataType = snType.NEW;
        }

        /// <summary>
        /// The parameter order differs from the field order: card precedes msg, ppay follows price,
        /// and lon and lat go to mGstLon and mGstLat. Positional callers must match this signature.
        /// </summary>
        public snNew(int addrSeq, String addr, String cnt, String tel, bool card, String msg, bool pack, int price, bool ppay, String gpsSido, String gpsGuGun, String gpsDong, String gpsBunji, String gpsDetail, String newAddr, long dlPay, double dist, double lon, double lat, bool onPay)
        {
            dataType = snType.NEW;
            mAddr = addr;
            mAddrSeq = addrSeq;
            mCard = card;
            mCnt = cnt;
            mTel = tel;

            mMsg = msg;
            mPack = pack;
            mPrice = price;
            mPPay = ppay;

            mGpsSido = gpsSido;
            mGpsGuGun = gpsGuGun;
            mGpsDong = gpsDong;
            mGpsBunji = gpsBunji;
            mGpsDetail = gpsDetail;

            mDlPay = dlPay;

            mDist = dist;
            mGstLon = lon;
            mGstLat = lat;

            mNewAddr = newAddr;

            mOnPay = onPay;
        }
    }
}
