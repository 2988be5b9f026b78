using System;
namespace nn.com
{
    /// <summary>
    /// A prepaid fee already deducted from a store. mMuch is the amount deducted.
    /// </summary>
    [Serializable]
    //선불 요금을 미리 차감한 가맹점 정보
    public class prepayItem // 선불 요금을 미리 차감한 요금 리스트.
    {
        public String mStore;  //가맹점 ID
        public long mMuch;  //차감 양
        public String mCmt;    //비고
        public String mReg; // REG_DATE
        public prepayItem()
        {
        }
        public prepayItem(string store, long much, string cmt, string reg)
        {
            mStore = store;
            mMuch = much;
            mCmt = cmt;
            mReg = reg;
        }
    }
}
