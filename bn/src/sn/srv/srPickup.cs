/*
 * Pickup message of type snType.PICKUP pairing an order sequence number with a time string stored
 * as given; the empty constructor leaves them 0 and null.
 */
using System;

namespace sn.srv
{
    [Serializable]
    public class srPickup : srData
    {
        public int mOrd;
        public string mPickupTime; //예약시간

        public srPickup() {
            dataType = snType.PICKUP;
        }

        public srPickup(int ordSeq, string pickupTime) {
            dataType = snType.PICKUP;
            mOrd = ordSeq;
            mPickupTime = pickupTime;
        }
    }
}
