/*
 * Message classes for the sn service. srData.desr is the reading side: it pulls the dataType
 * attribute out of the raw XML text, picks the srData subclass for that code, and deserializes the
 * whole string into it. It returns null for an unknown code or any failure. snData is the writing
 * side: its ToString turns any subclass into indented UTF-8 XML, and snAlive is a subclass with no
 * payload beyond its tag.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.IO;
using System.Diagnostics;

using nn.com;

namespace sn.srv {
    [Serializable()]
    public class srData
    {
        /// <summary>
        /// desr reads this attribute from the text before deserializing, so every subclass must
        /// keep dataType as a root attribute and set its own code.
        /// </summary>
        [XmlAttribute()]
        public int dataType = 0;
        public int cliData = 0;

        public srData() { }
        /// <summary>
        /// Returns the concrete subclass typed as srData, so callers cast or test the result. The
        /// string is examined twice: once for the tag and once by the serializer.
        /// </summary>
        static public srData desr(string data)
        {
            XmlSerializer desr = null;
            StringReader rdr = null;
            try {
                // Reads the tag straight from the text, with 0 passed as the fallback. The switch
                // then decides which class the full document is read into.
                int val = xmlProto.findAttrInt(data, null, "dataType", 0);
                
                // One reader serves whichever case runs. The serializer reads from the start, so
                // the dataType attribute is also restored on the new object.
                rdr = new StringReader(data);
                switch (val) {
                    case snType.LOGIN:
                        // A new XmlSerializer is created on each call. The framework caches the
                        // serializer built by this Type-only constructor, so repeated calls reuse
                        // it.
                        desr = new XmlSerializer(typeof(srLogin));
                        return (srLogin)desr.Deserialize(rdr);
                    case snType.NEW:
                        desr = new XmlSerializer(typeof(srNew));
                        return (srNew)desr.Deserialize(rdr);
                    case snType.ADDR:
                        desr = new XmlSerializer(typeof(srAddr));
                        return (srAddr)desr.Deserialize(rdr);
                    case snType.ORDLIST:
                        desr = new XmlSerializer(typeof(srOrdList));
                        return (srOrdList)desr.Deserialize(rdr);
                    case snType.ASSIGN:
                        desr = new XmlSerializer(typeof(srAssign));
                        return (srAssign)desr.Deserialize(rdr);
                    case snType.DONE:
                        desr = new XmlSerializer(typeof(srDone));
                        return (srDone)desr.Deserialize(rdr);
                    case snType.ORDSTATE:
                        desr = new XmlSerializer(typeof(srOrdState));
                        return (srOrdState)desr.Deserialize(rdr);
                    case snType.NOTICE:
                        desr = new XmlSerializer(typeof(srNotice));
                        return (srNotice)desr.Deserialize(rdr);
                    case snType.SELADDR:
                        desr = new XmlSerializer(typeof(srSelAddr));
                        return (srSelAddr)desr.Deserialize(rdr);
                    case snType.ADDRREQ:
                        desr = new XmlSerializer(typeof(srAddrReq));
                        return (srAddrReq)desr.Deserialize(rdr);
                    case snType.OFFICESTATE:
                        desr = new XmlSerializer(typeof(srOfficeState));
                        return (srOfficeState)desr.Deserialize(rdr);
                    case snType.STOREINF:
                        desr = new XmlSerializer(typeof(srStoreInf));
                        return (srStoreInf)desr.Deserialize(rdr);
                    case snType.POLICY:
                        desr = new XmlSerializer(typeof(srPolicy));
                        return (srPolicy)desr.Deserialize(rdr);
                    case snType.ESTMORD:
                        desr = new XmlSerializer(typeof(srEstmOrd));
                        return (srEstmOrd)desr.Deserialize(rdr);
                    case snType.ESTMPAY:
                        desr = new XmlSerializer(typeof(srEstmPay));
                        return (srEstmPay)desr.Deserialize(rdr);
                    case snType.IEREG:
                        desr = new XmlSerializer(typeof(srIe));
                        return (srIe)desr.Deserialize(rdr);
                    case snType.PW:
                        desr = new XmlSerializer(typeof(srPw));
                        return (srPw)desr.Deserialize(rdr);
                    case snType.GSTPAY:
                        desr = new XmlSerializer(typeof(srGstPay));
                        return (srGstPay)desr.Deserialize(rdr);
                    case snType.ALIVE:
                        desr = new XmlSerializer(typeof(srAlive));
                        return (srAlive)desr.Deserialize(rdr);
                    case snType.REMAIN:
                        desr = new XmlSerializer(typeof(srRemain));
                        return (srRemain)desr.Deserialize(rdr);
                    case snType.STOREAREA:
                        desr = new XmlSerializer(typeof(srStoreArea));
                        return (srStoreArea)desr.Deserialize(rdr);
                    case snType.CFG:
                        desr = new XmlSerializer(typeof(srCfg));
                        return (srCfg)desr.Deserialize(rdr);
                    case snType.CRMSG:
                        desr = new XmlSerializer(typeof(srCrMsg));
                        return (srCrMsg)desr.Deserialize(rdr);
                    case snType.CALLSTAT:
                        desr = new XmlSerializer(typeof(srCallStat));
                        return (srCallStat)desr.Deserialize(rdr);
                    case snType.STATEINFO:
                        desr = new XmlSerializer(typeof(srStateInfo));
                        return (srStateInfo)desr.Deserialize(rdr);
                    case snType.NEWADDRLOOK:
                        desr = new XmlSerializer(typeof(srNddrLook));
                        return (srNddrLook)desr.Deserialize(rdr);
                    case snType.PICKUP:
                        desr = new XmlSerializer(typeof(srPickup));
                        return (srPickup)desr.Deserialize(rdr);
                    case snType.ESTMBENEFIT:
                        desr = new XmlSerializer(typeof(srEstmBenefit));
                        return (srEstmBenefit)desr.Deserialize(rdr);
                    case snType.EDITCALL:
                        desr = new XmlSerializer(typeof(srEditCall));
                        return (srEditCall)desr.Deserialize(rdr);
                    // Codes without a case return null without touching the serializer, so callers
                    // cannot tell an unknown code from a failed parse.
                    default:
                        return null;
                }
            }
            catch (Exception e) {
                Debug.WriteLine(e.ToString());

            }
            return null;
        }
    }

    /// <summary>
    /// Incoming message carrying a single count in mNewCall.
    /// </summary>
    [Serializable()]
    public class srCallStat : srData
    {
        public int mNewCall;

        /// <summary>
        /// desr uses this constructor; the deserializer then sets dataType again from the XML
        /// attribute.
        /// </summary>
        public srCallStat() { 
            this.dataType = snType.CALLSTAT; 
        }
        public srCallStat(int newcall)
        {
            this.dataType = snType.CALLSTAT;
            mNewCall = newcall;
        }
    }

    /// <summary>
    /// Base for outgoing sn messages. Its ToString output has the same format as bnData.ToString.
    /// </summary>
    [Serializable()]
    public class snData
    {
        [XmlAttribute()]
        public int dataType = 0;
        public int cliData = 0;

        public snData() { }

        /// <summary>
        /// Logs to the debug output and returns null if serialization fails, so callers that send
        /// the result must check for null.
        /// </summary>
        public override string ToString()
        {
            try
            {
                XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
                // The empty prefix and namespace keep xmlns:xsi and xmlns:xsd off the root
                // element.
                xsn.Add("", "");
                XmlSerializer ser = new XmlSerializer(this.GetType());
                MemoryStream stream = new MemoryStream();
                XmlWriterSettings setting = new XmlWriterSettings();
                setting.Indent = true;
                setting.OmitXmlDeclaration = true;
                setting.Encoding = new UTF8Encoding(false);
                XmlWriter wr = XmlWriter.Create(stream, setting);
                ser.Serialize(wr, this, xsn);

                // Reads the stream without flushing or closing the writer first. This relies on
                // the writer having pushed its output into stream by the time Serialize returns.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
            catch (Exception e) {
                Debug.WriteLine(e.ToString());
            }
            return null;
        }
    }

    [Serializable()]
    public class snAlive : snData
    {

        /// <summary>
        /// Carries nothing but its ALIVE tag and cliData, so its XML is the root element with a
        /// dataType attribute and a cliData child.
        /// </summary>
        public snAlive()
        {
            this.dataType = snType.ALIVE;      
        }
    }
}
