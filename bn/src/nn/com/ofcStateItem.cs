/*
 * Serializable entry pairing a registration string with an integer mGsArrive and an officeState.
 */
using System;
using System.Xml.Serialization;

namespace nn.com
{
    [Serializable()]
    public class ofcStateItem
    {
        public string mReg;
        public int mGsArrive;
        public officeState mState;

        public ofcStateItem()
        {
        }

        public ofcStateItem(string reg, int gsArrive, officeState s)
        {
            mReg = reg;
            mGsArrive = gsArrive;
            mState = s;
        }
    }
}
