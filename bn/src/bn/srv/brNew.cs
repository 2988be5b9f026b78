/*
 * NEW message wrapping a single ordInf; the parameterless constructor leaves mOrder null.
 */
using nn.com;

namespace bn.srv
{
    [System.Serializable]
    public class brNew : brData
    {
        public ordInf mOrder;

        public brNew(ordInf newOrd)
        {
            this.dataType = bnType.NEW;
            this.mOrder = newOrd;
        }

        public brNew()
        {
            this.dataType = bnType.NEW;
        }
    }
}
