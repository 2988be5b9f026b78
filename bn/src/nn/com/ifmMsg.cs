/*
 * Message with a type, a command, a delete flag and text that is exposed as an XmlCDataSection, so
 * XML serialization writes the text as a CDATA block.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace nn.com
{
    [Serializable]
    public class ifmMsg
    {
        public ifmMsgType mMsgType;

        /// <summary>
        /// Each get builds a new CDATA node from mMsgValue in a throwaway document. Set keeps only
        /// the node's Data, and null clears the text.
        /// </summary>
        public XmlCDataSection mMsg{
            get{
                XmlDocument doc = new XmlDocument();
                return doc.CreateCDataSection(mMsgValue);
            }

            set { 
                mMsgValue = value != null ? value.Data : null;
            }
        }

        private string mMsgValue;
        public ifmCmd mCmd;
        public Boolean mDel;
        
        public ifmMsg(){
        }

        public ifmMsg(ifmMsgType msgType, string msg, ifmCmd cmd, Boolean del) {
            mMsgType = msgType;
            mMsgValue = msg;
            mCmd = cmd;
            mDel = del;
        }
    }
}
