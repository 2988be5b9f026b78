/*
 * XML envelope rooted at nrdata with srv, suc and msg elements, which fromString reads from text
 * with XmlSerializer.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System;
using System.IO;
namespace nn.web
{
    [Serializable]
    [XmlRoot("nrdata")]
    public class srvInfOffice
    {
        [XmlElement("srv")]
        public srvInf mSrvInf;

        [XmlElement("suc")]
        public bool mSuc;

        [XmlElement("msg")]
        public string mMsg;

        public srvInfOffice()
        {
        }
        public static srvInfOffice fromString(String v)
        {
            XmlSerializer xs = null;
            try
            {
                // Malformed XML, or a null string, which makes StringReader throw, is logged and
                // gives null rather than an exception.
                StringReader r = new StringReader(v);

                xs = new XmlSerializer(typeof(srvInfOffice));
                return (srvInfOffice)xs.Deserialize(r);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
            return null;
        }
    }
}
