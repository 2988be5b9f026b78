/*
 * Payload tagged bnType.SU that carries a single agent string, set by the two-argument
 * constructor.
 */
using System;
namespace bn.srv
{
    [Serializable]
    public class bnSu : bnData
    {
        public String mAgent;

        public bnSu()
        {
            dataType = bnType.SU;
        }

        public bnSu(String agent, bool blank)
        {
            dataType = bnType.SU;
            mAgent = agent; 
        }

    }
}
