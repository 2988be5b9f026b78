/*
 * PW message of two strings; the second constructor sets Pw then ChrPw in argument order, and the
 * parameterless one leaves both null.
 */
using System;

namespace bn.srv
{
    [Serializable]
    public class bnPw : bnData
    {
        public String Pw;

        public String ChrPw;

        public bnPw()
        {
            this.dataType = bnType.PW;
        }

        public bnPw(String pw, String chrPw)
        {
            this.dataType = bnType.PW;
            this.Pw = pw;
            this.ChrPw = chrPw;
        }
    }
}
