/*
 * Base message class for the bn service. Every message carries an integer dataType tag, a cliData
 * value and a column-order object, and can turn itself into an XML string in several formats. The
 * static getType maps a dataType code to the subclass that carries it, so code that reads a
 * message can choose the class to deserialize into. Subclasses such as bnStoreDel set dataType in
 * each constructor, so the tag on the XML root matches their class.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.IO;
using System.Diagnostics;

using nn.com;

namespace bn.srv
{
    [Serializable()]
    public class bnData
    {
        /// <summary>
        /// Static, so XmlSerializer never writes it into a message. It is not readonly, so any code
        /// can reassign the shared value.
        /// </summary>
        public static String SEP = "```";
        /// <summary>
        /// Also static, so it is never part of the XML written by the methods below.
        /// </summary>
        [NonSerialized()]
        public static int LISTCPP = 30;

        /// <summary>
        /// Written as an attribute of the root element rather than as a child element. A reader can
        /// then learn the message kind from the root before choosing a class, as srData.desr does
        /// with its own dataType attribute.
        /// </summary>
        [XmlAttribute()]
        public int dataType = 0;
        public int cliData = 0;
        /// <summary>
        /// Created up front so subclasses such as bnGsList can set mCol and mDir in their
        /// constructors without a null check. It is serialized as a child element.
        /// </summary>
        public nn.com.colOrder mColOrd = new colOrder();

        public bnData() { }

        /// <summary>
        /// Serializes the runtime type, so a subclass's own public fields appear too. Returns null
        /// instead of throwing if serialization fails for any reason.
        /// </summary>
        public override string ToString()
        {
            try {
                XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace stops the serializer from adding
                // its default xmlns:xsi and xmlns:xsd declarations to the root element.
                xsn.Add("", "");
                XmlSerializer ser = new XmlSerializer(this.GetType());
                MemoryStream stream = new MemoryStream();
                XmlWriterSettings setting = new XmlWriterSettings();
                setting.Indent = true;
                setting.OmitXmlDeclaration = true;
                // UTF8Encoding(false) writes no byte-order mark, so the decoded string does not
                // begin with an invisible BOM character.
                setting.Encoding = new UTF8Encoding(false);
                XmlWriter wr = XmlWriter.Create(stream, setting);
                ser.Serialize(wr, this, xsn);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
            catch(Exception) {
            }
            return null;
        }
        /// <summary>
        /// Produces the same text as ToString, but any serialization exception reaches the caller
        /// instead of becoming null.
        /// </summary>
        public string genXml()
        {
            XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
            xsn.Add("", "");
            XmlSerializer ser = new XmlSerializer(GetType());
            MemoryStream stream = new MemoryStream();
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.Indent = true;
            setting.OmitXmlDeclaration = true;
            setting.Encoding = new UTF8Encoding(false);
            XmlWriter wr = XmlWriter.Create(stream, setting);
            ser.Serialize(wr, this, xsn);
            return Encoding.UTF8.GetString(stream.ToArray());
        }
        /// <summary>
        /// Unlike genXml, the serializer is built for the given type rather than the runtime type,
        /// the output is not indented, and no namespace list is passed, so the root keeps the
        /// default xmlns:xsi and xmlns:xsd declarations. Exceptions from the serializer, such as
        /// one raised for a type that does not fit this object, reach the caller.
        /// </summary>
        public string genXmlDec(Type type)
        {
            MemoryStream stream = new MemoryStream();
            XmlSerializer ser = new XmlSerializer(type);
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.Encoding = new UTF8Encoding(false);
            setting.OmitXmlDeclaration = true;
            XmlWriter wr = XmlWriter.Create(stream, setting);
            ser.Serialize(wr, this);
            return Encoding.UTF8.GetString(stream.ToArray());
        }
        /// <summary>
        /// Uses default serializer output, including the XML declaration.
        /// </summary>
        public string genMmXml(Type type)
        {
            XmlSerializer xmlDe = null;
            MemoryStream stream = null;
            // Any exception from creating the serializer or from writing is sent to the debug
            // output, and the method returns null.
            try {
                xmlDe = new XmlSerializer(type);
                stream = new MemoryStream();
                xmlDe.Serialize(stream, this) ;
                return Encoding.UTF8.GetString(stream.ToArray());
            }
            catch (Exception e) {
                Debug.WriteLine(e.ToString());
            }
            return null;
        }
        /// <summary>
        /// Each case label must be a distinct compile-time constant, so a new bnType code needs its
        /// own value before it can be added here. Any code that is not listed gives null.
        /// </summary>
        static public Type getType(int dataType)
        {
            switch (dataType) {
                case bnType.LOGIN:
                    return typeof(bnLogin);
                // NEW and ASSIGN share this branch. Like DONE and ADDR below, they leave the
                // switch without a type and reach the null return.
                case bnType.NEW:
                case bnType.ASSIGN:
                    break;
                case bnType.DONE:
                    break;
                case bnType.CANCEL:
                    return typeof(bnCancel);
                case bnType.ADDR:
                    break;
                case bnType.ORDLIST:
                    return typeof(bnOrdList);
                case bnType.STOREREG:
                    return typeof(bnStoreReg);
                case bnType.STORELIST:
                    return typeof(bnStoreList);
                case bnType.GSREG:
                    return typeof(bnGsReg);
                case bnType.GSLIST:
                    return typeof(bnGsList);
                case bnType.GSCHARGE:
                    return typeof(bnGsChange);
                case bnType.AGENTREG:
                    return typeof(bnAgentReg);
                case bnType.AGENTLIST:
                    return typeof(bnAgentList);
                case bnType.AGENTCHARGE:
                    return typeof(bnAgentCharge);
                case bnType.ADDRREG:
                    return typeof(bnAddrReg);
                case bnType.ADDRLIST:
                    return typeof(bnAddrList);
                case bnType.MANINFO:
                    return typeof(bnManInf);
                case bnType.SUMMARY:
                    return typeof(bnSummary);
                case bnType.SU:
                    return typeof(bnSu);
                case bnType.NOTICE:
                    return typeof(bnNotice);
                case bnType.NOTICEWRITE:
                    return typeof(bnWriteNotice);
                case bnType.GSCHANGE:
                    return typeof(bnGsChange);
                case bnType.GSASSIGN:
                    return typeof(bnGsAssign);
                case bnType.ORDSTATE:
                    return typeof(bnOrdState);
                case bnType.REGORDER:
                    return typeof(bnRegOrder);
                case bnType.STCHARGE:
                    return typeof(bnStoreCharge);
                case bnType.POLICY:
                    return typeof(bnPolicy);
                case bnType.PPAYGET:
                    return typeof(bnGetPpay);
                case bnType.PPAYSET:
                    return typeof(bnSetPpay);
                case bnType.SETBIZ:
                    return typeof(bnSetBizInfo);
                case bnType.STORECARRIER:
                    return typeof(bnStoreCarrier);
                case bnType.ADDPAY:
                    return typeof(bnAddPay);
                case bnType.STOREADDR:
                    return typeof(bnStoreCarrier);
                case bnType.OFCSTATE:
                    return typeof(bnOfcState);
                case bnType.CRCFG:
                    return typeof(bnCrCfg);
                case bnType.DISTPAY:
                    return typeof(bnDistPay);
                case bnType.ZIPSEARCH:
                    return typeof(bnZipSearch);
                case bnType.STOREAREA:
                    return typeof(bnStoreArea);
                case bnType.HELPERLIST:
                    return typeof(bnHelper);
                case bnType.SHAREESTM:
                    return typeof(bnShEstm);
            }
            // Callers must check for null before using the result to deserialize or create an
            // instance.
            return null;
        }
    }

    /// <summary>
    /// Delete request identified by a sequence string; getType has no case for its STOREDEL code.
    /// </summary>
    [Serializable()]
    public class bnStoreDel : bnData
    {
        public string mSeq;

        /// <summary>
        /// XmlSerializer uses this parameterless constructor when reading; it still sets the tag.
        /// </summary>
        public bnStoreDel() {
            this.dataType = bnType.STOREDEL;
        }
        public bnStoreDel(string seq) {
            this.dataType = bnType.STOREDEL;
            mSeq = seq;
        }
    }
}
