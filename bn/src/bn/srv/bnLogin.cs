/*
 * LOGIN request with an id, a password and a client key, which the second constructor sets in that
 * order.
 */
using System;
using System.Xml.Serialization;

namespace bn.srv
{
        [Serializable]
        public class bnLogin : bnData
        {
                /// <summary>
                /// XmlElement only states what XmlSerializer already does for a public field, so
                /// mKey is still written as an element without it.
                /// </summary>
                [XmlElement]
                public String mID;

                [XmlElement]
                public String mPW;

                public String mKey;

                public bnLogin()
                {
                        this.dataType = bnType.LOGIN;
                }

                public bnLogin(String ID, String PW, String cliKey)
                {
                        this.dataType = bnType.LOGIN;
                        this.mID = ID;
                        this.mPW = PW;
                        this.mKey = cliKey;
                }
        }
}
