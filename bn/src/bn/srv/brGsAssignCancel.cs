/*
 * Carries a success flag, a sequence number, a carrier number and a text message as a brData
 * message. Both constructors set the type tag, so an empty instance still carries its type.
 */
namespace bn.srv
{
    /// <summary>
    /// Assignment cancel, type 1070. mCrName is not set by a constructor.
    /// </summary>
    [System.Serializable]
    public class brGsAssignCancel : brData
    {
        public bool mResult;
        public int mSeq;
        public int mCarrier;
        public string mCrName;
        public string mMsg;

        public brGsAssignCancel(bool suc, int seq, int carrier, string msg) {
            dataType = bnType.GSASSIGNCANCEL;
            mResult = suc;
            mSeq = seq;
            mCarrier = carrier;
            mMsg = msg;
        }

        public brGsAssignCancel() {
            dataType = bnType.GSASSIGNCANCEL;
        }
    }
}
