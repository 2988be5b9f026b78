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
        /// Static, so it is not serialized. It is the separator string used to join values.
        /// </summary>
        public static String SEP = "```";
        /// <summary>
        /// Static fields are never serialized, so the attribute has no effect here. The value 30 is
        /// shared by all instances.
        /// </summary>
        [NonSerialized()]
        public static int LISTCPP = 30;

        [XmlAttribute()]
        public int dataType = 0;
        public int cliData = 0;
        /// <summary>
        /// Always given a fresh instance, so the sort column and direction are never null before
        /// being set.
        /// </summary>
        public nn.com.colOrder mColOrd = new colOrder();

        public bnData() { }

        /// <summary>
        /// Same output as genXml, but any exception is swallowed and gives null.
        /// </summary>
        public override string ToString()
        {
            try {
                XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
                xsn.Add("", "");
                XmlSerializer ser = new XmlSerializer(this.GetType());
                MemoryStream ixviro = new MemoryStream();
                XmlWriterSettings setting = new XmlWriterSettings();
                setting.Indent = true;
                setting.OmitXmlDeclaration = true;
                setting.Encoding = new UTF8Encoding(false);
                XmlWriter wr = XmlWriter.Create(ixviro, setting);
                ser.Serialize(wr, this, xsn);
                string val = Encoding.UTF8.GetString(ixviro.ToArray());
                return val;
            }
            catch(Exception) {
            }
            return null;
        }
        /// <summary>
        /// Same as ToString, except exceptions reach the caller.
        /// </summary>
        public string genXml()
        {
            XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
            xsn.Add("", "");
            XmlSerializer ser = new XmlSerializer(GetType());
            MemoryStream ixviro = new MemoryStream();
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.Indent = true;
            setting.OmitXmlDeclaration = true;
            setting.Encoding = new UTF8Encoding(false);
            XmlWriter wr = XmlWriter.Create(ixviro, setting);
            ser.Serialize(wr, this, xsn);
            string val = Encoding.UTF8.GetString(ixviro.ToArray());
            return val;
        }
        /// <summary>
        /// Serializes as the given type, which must match or be assignable from this object's
        /// runtime type. Namespace prefixes are not cleared here, so xsi and xsd may be written.
        /// </summary>
        public string genXmlDec(Type type)
        {
            MemoryStream ixviro = new MemoryStream();
            XmlSerializer ser = new XmlSerializer(type);
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.Encoding = new UTF8Encoding(false);
            setting.OmitXmlDeclaration = true;
            XmlWriter wr = XmlWriter.Create(ixviro, setting);
            ser.Serialize(wr, this);
            string val = Encoding.UTF8.GetString(ixviro.ToArray());
            return val;
        }
        /// <summary>
        /// Uses default serializer output, including the XML declaration.
        /// </summary>
        public string genMmXml(Type type)
        {
            XmlSerializer xmlDe = null;
            MemoryStream ixviro = null;
            try {
                xmlDe = new XmlSerializer(type);
                ixviro = new MemoryStream();
                xmlDe.Serialize(ixviro, this) ;
                string str = Encoding.UTF8.GetString(ixviro.ToArray());
                return str;
            }
            catch (Exception e) {
                Debug.WriteLine(e.ToString());
            }
            return null;
        }
        /// <summary>
        /// Maps a code to its bn class, or returns null. 1001 to 1003 and 1005 fall out of the
        /// switch to null. Several codes share a class: 1011 and 1022 give bnGsChange, and 1035 and
        /// 1058 give bnStoreCarrier.
        /// </summary>
        static public Type getType(int dataType)
        {
            switch (dataType) {
                case 1000:
                    return typeof(bnLogin);
                case 1001:
                case 1002:
                    break;
                case 1003 :
                    break;
                case 1004 :
                    return typeof(bnCancel);
                case 1005 :
                    break;
                case 1006:
                    return typeof(bnOrdList);
                case 1007:
                    return typeof(bnStoreReg);
                case 1008:
                    return typeof(bnStoreList);
                case 1009:
                    return typeof(bnGsReg);
                case 1010:
                    return typeof(bnGsList);
                case 1011:
                    return typeof(bnGsChange);
                case 1012:
                    return typeof(bnAgentReg);
                case 1013:
                    return typeof(bnAgentList);
                case 1014:
                    return typeof(bnAgentCharge);
                case 1015:
                    return typeof(bnAddrReg);
                case 1016:
                    return typeof(bnAddrList);
                case 1017:
                    return typeof(bnManInf);
                case 1018:
                    return typeof(bnSummary);
                case 1019:
                    return typeof(bnSu);
                case 1020:
                    return typeof(bnNotice);
                case 1021:
                    return typeof(bnWriteNotice);
                case 1022:
                    return typeof(bnGsChange);
                case 1023:
                    return typeof(bnGsAssign);
                case 1024:
                    return typeof(bnOrdState);
                case 1025:
                    return typeof(bnRegOrder);
                case 1026:
                    return typeof(bnStoreCharge);
                case 1027 :
                    return typeof(bnPolicy);
                case 1054:
                    return typeof(bnGetPpay);
                case 1053:
                    return typeof(bnSetPpay);
                case 1055:
                    return typeof(bnSetBizInfo);
                case 1058:
                    return typeof(bnStoreCarrier);
                case 1063:
                    return typeof(bnAddPay);
                case 1035:
                    return typeof(bnStoreCarrier);
                case 1060:
                    return typeof(bnOfcState);
                case 1062:
                    return typeof(bnCrCfg);
                case 1065:
                    return typeof(bnDistPay);
                case 1066:
                    return typeof(bnZipSearch);
                case 1067:
                    return typeof(bnStoreArea);
                case 1076:
                    return typeof(bnHelper);
                case 1077:
                    return typeof(bnShEstm);
            }
            return null;
        }
    }

    [Serializable()]
    public class bnStoreDel : bnData
    {
        public string mSeq;

        /// <summary>
        /// Code 1042 matches the brStoreDel case in brData.desr.
        /// </summary>
        public bnStoreDel() {
            this.dataType = 1042;
        }
        public bnStoreDel(string seq) {
            this.dataType = 1042;
            mSeq = seq;
        }
    }
}
