/*
 * Message object of type bnType.OFCSTATE carrying an officeState value, an int delay and a store
 * string. Both constructors set the type tag, so an empty instance still carries it.
 */
using System;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class bnOfcState : bnData
    {
        public officeState mState;
        public int mOfcDelay; //office-store 시간 

        public string mStore;

        public bnOfcState() {
            dataType = bnType.OFCSTATE;
        }

        public bnOfcState(officeState state, int ofcDelay, string store) {
            dataType = bnType.OFCSTATE;
            mState = state;
            mOfcDelay = ofcDelay;
            mStore = store;
        }
    }
}
