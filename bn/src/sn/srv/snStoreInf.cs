/*
 * STOREINF message of four strings: tel, hp, addr and home.
 */
using System;

namespace sn.srv
{
    [Serializable]
    public class snStoreInf : snData
    {
        public String mTel;

        public String mHp;

        public String mAddr;

        public String mHome;

        public snStoreInf()
        {
            this.dataType = snType.STOREINF;
        }

        /// <summary>
        /// All four arguments are strings and map by position to mTel, mHp, mAddr and mHome.
        /// </summary>
        public snStoreInf(String tel, String hp, String addr, String home)
        {
            this.dataType = snType.STOREINF;
            this.mTel = tel;
            this.mHp = hp;
            this.mAddr = addr;
            this.mHome = home;
        }
    }
}
