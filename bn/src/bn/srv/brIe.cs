/*
 * Defines two message classes. bnIeSum carries a start/end range tagged bnType.IESUMMARY, and bnIe
 * carries a range, a gs number and a store under a type chosen by the caller.
 */
using System;
using nn.com;

namespace bn.srv
{
    [Serializable]
    public class bnIeSum : bnData
    {
        public string Start;
        public string End;

        public bnIeSum() {
            dataType = bnType.IESUMMARY;
        }

        public bnIeSum(string start, string end) {
            dataType = bnType.IESUMMARY;
            Start = start;
            End = end;
        }
    }

    [Serializable]
    public class bnIe : bnData
    {
        public int Gs = 0;
        public string Store;
        public string Start;
        public string End;

        /// <summary>
        /// Leaves dataType unset here, unlike the other constructor and both bnIeSum constructors.
        /// </summary>
        public bnIe() {
            
        }

        public bnIe(int type, string start, string end, int gs, string store ) {
            dataType = type;
            Start = start;
            End = end;
            Gs = gs;
            Store = store;
        }
    }
}
