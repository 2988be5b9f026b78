/*
 * Address record with mSiDo, mSiGun, mUbMeon, mDongRi and mDoro parts, a pay amount, and an
 * mIsDoro flag that picks mDoro over mDongRi wherever the parts are joined. It converts to and
 * from gpsAddr by splitting or joining mUbMeon and the last part on a single space.
 */
using System;

namespace nn.com
{
    [Serializable]
    public class newAddrItem
    {
        public string mSiDo;
        public string mSiGun;
        public string mUbMeon;
        public string mDongRi;
        public string mDoro; //도로명
        public int mPay; //지역할증
        public bool mIsDoro; //도러멍 여부

        public newAddrItem(){}

        public newAddrItem( string sido, 
                            string sigun, 
                            string ubmeon, 
                            string DongRi,
                            int pay, bool isDoro ) {
            mSiDo = sido;
            mSiGun = sigun;
            mUbMeon = ubmeon;
            mDongRi = DongRi;
            mPay = pay;
            mIsDoro = isDoro;
        }

        /// <summary>
        /// Joins mUbMeon and the chosen part with one space, or returns the part alone when mUbMeon
        /// is null or empty. For example, mUbMeon "A", mDongRi "B" and mIsDoro false give "A B".
        /// </summary>
        public string ubDong() {
            if (mIsDoro) return (mUbMeon != null && mUbMeon.Length > 0) ? (mUbMeon + " " + mDoro) : mDoro;
            else return (mUbMeon != null && mUbMeon.Length > 0) ? (mUbMeon + " " + mDongRi) : mDongRi;
        }

        /// <summary>
        /// mPay and mIsDoro are always reset here and mDoro stays null. With a null addr, every
        /// string field stays null.
        /// </summary>
        public newAddrItem(gpsAddr addr) {
            mPay = 0;
            mIsDoro = false;

            if (addr != null) {
                mSiDo = addr.mSido;
                mSiGun = addr.mGugun;

                // Only the first two space-separated words are kept: an mDong of "A B C" gives
                // mUbMeon "A" and mDongRi "B", and "C" is dropped. A single word goes to mDongRi
                // with mUbMeon left null.
                if (addr.mDong != null && addr.mDong.IndexOf(' ') > -1) {
                    string[] s = addr.mDong.Split(new char[]{' '});
                    if (s != null && s.Length > 1) {
                        mUbMeon = s[0];
                        mDongRi = s[1];
                    }
                    else {
                        mDongRi = addr.mDong;
                    }
                }
                else {
                    mDongRi = addr.mDong;
                }
            }
        }

        /// <summary>
        /// Produces the same joined text as ubDong as the gpsAddr's third argument. A gpsAddr
        /// passed through the constructor above with a two-word mDong therefore comes back with the
        /// same two words.
        /// </summary>
        public gpsAddr toGspAddr() {
            if (mIsDoro) {
                string dong = (mUbMeon != null && mUbMeon.Length > 0) ? (mUbMeon + " " + mDoro) : mDoro;
                return new gpsAddr(mSiDo, mSiGun, dong);
            }
            else {
                string dong = (mUbMeon != null && mUbMeon.Length > 0) ? (mUbMeon + " " + mDongRi) : mDongRi;
                return new gpsAddr(mSiDo, mSiGun, dong);
            }
        }
    }
}
