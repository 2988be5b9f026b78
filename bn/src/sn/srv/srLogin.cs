/*
 * Login reply of type snType.LOGIN with a result flag, a token, a name, a time and three payment
 * flags, all defaulting to false or null.
 */
using System;

namespace sn.srv
{
    [Serializable]
    public class srLogin : srData
    {
        public bool Result = false;
        public string Token = null;
        public string Seq = null;
        public string OfficeName = null;
        public string Name = null;
        public string Time = null;
        public bool MobilePay = false;
        public bool CardPay = false;
        public bool PrePay = false;
		
        /// <summary>
        /// Seq and OfficeName are not constructor arguments and stay null unless set afterwards.
        /// </summary>
        public srLogin(bool suc, string token, string name, string time, bool mobilePay, bool cardPay, bool prePay){
            dataType = snType.LOGIN;
            Result = suc;
            Token = token;
            Name = name;
            Time = time;
            MobilePay = mobilePay;
            CardPay = cardPay;
            PrePay = prePay;
        }

        public srLogin() {
            dataType = snType.LOGIN;
        }
    }
}
