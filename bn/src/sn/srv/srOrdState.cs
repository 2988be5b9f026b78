/*
 * ORDSTATE message reporting a changeState for one order number, with an on/off flag and a time
 * string.
 */
using System;
using nn.com;

namespace sn.srv
{
    [Serializable]
    public class srOrdState : srData
    {
        public int mOrder;

        public changeState mState;

        public bool mOnOff;

        public String mTime;

        /// <summary>
        /// Copies order, state, onoff and time in that order; the parameterless constructor leaves
        /// the time null.
        /// </summary>
        public srOrdState(int order, changeState state, bool onoff, String time)
        {
            this.dataType = snType.ORDSTATE;
            this.mOrder = order;
            this.mState = state;
            this.mOnOff = onoff;
            this.mTime = time;
        }

        public srOrdState()
        {
            this.dataType = snType.ORDSTATE;
        }
    }
}
