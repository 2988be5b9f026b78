using nn.com;
using System;
namespace bn.srv
{
    /// <summary>
    /// Pickup time for one order, message type 1059.
    /// </summary>
    [Serializable]
    public class brPickup : brData
    {
        public int mOrd;
        public String mPickupTime;
        public brPickup()
        {
            dataType = 1059;
        }
        public brPickup(int ordSeq, String pickupTime)
        {
            dataType = 1059;
            mOrd = ordSeq;
            mPickupTime = pickupTime;
        }
    }
}
