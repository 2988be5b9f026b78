/*
 * Message carrying a single text string in Msg, tagged OFMSG.
 */
using System;
using System.Xml.Serialization;

using nn.com;

namespace bn.srv
{
    [Serializable()]
    public class brOfMsg : brData
    {
        public string Msg;
        public brOfMsg() {
            this.dataType = bnType.OFMSG;
        }
        public brOfMsg(string msg) {
            this.dataType = bnType.OFMSG;
            Msg = msg;
        }
    }
}
