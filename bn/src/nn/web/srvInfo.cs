/*
 * XML shapes for a server-info reply. srvInfStore maps an nrdata root with srv, suc and msg
 * elements, and srvInf holds the srv element's addr, ip, newpkg, ver, port and listen values.
 * fromString parses such text with XmlSerializer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;

namespace nn.web
{
    [Serializable]
    [XmlRoot("nrdata")]
    public class srvInfStore
    {
        [XmlElement("srv")]
        public srvInf mSrvInf;

        [XmlElement("suc")]
        public bool mSuc;

        [XmlElement("msg")]
        public string mMsg;

        public srvInfStore() { }

        /// <summary>
        /// Any parse failure, including malformed XML or a different root element, is logged and
        /// gives null. A null v makes StringReader throw, which is caught the same way.
        /// </summary>
        public static srvInfStore fromString(string v){
            XmlSerializer xs = null;

            try {
                StringReader r = new StringReader(v);
                xs = new XmlSerializer(typeof(srvInfStore));
                return (srvInfStore)xs.Deserialize(r);
            }
            catch (Exception e) {
                Debug.WriteLine(e.ToString());

            }
            return null;
        }
    }

    [Serializable]
    [XmlRoot("srv")]
    public class srvInf
    {
        [XmlElement("addr")]
        public string mAddr;

        [XmlElement("ip")]
        public string mLocalIp;

        [XmlElement("newpkg")]
        public string mNewPkg;

        [XmlElement("ver")]
        public string mVer;

        /// <summary>
        /// A missing port or listen element leaves 0; text that is not an integer fails the whole
        /// parse.
        /// </summary>
        [XmlElement("port")]
        public int mPort;

        [XmlElement("listen")]
        public int mListenCount;

        public srvInf() { }
    }
}
