/*
 * Pairs an order number with a pickup time kept as unparsed text. Both constructors set the
 * message type.
 */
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
        /// <summary>
        /// This form leaves mOrd at 0 and mPickupTime null.
        /// </summary>
        public brPickup()
        {
            dataType = bnType.PICKUP;
        }
        public brPickup(int ordSeq, String pickupTime)
        {
            dataType = bnType.PICKUP;
            mOrd = ordSeq;
            mPickupTime = pickupTime;
        }
    }
}
