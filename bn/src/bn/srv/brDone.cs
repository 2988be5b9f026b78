/*
 * Response tagged bnType.DONE that wraps one ordInf; the parameterless constructor leaves mOrder
 * null until it is filled.
 */
using nn.com;
namespace bn.srv
{
    [System.Serializable]
    public class brDone : brData
    {
        public ordInf mOrder;

        public brDone(ordInf doneOrder)
        {
            dataType = bnType.DONE;
            mOrder = doneOrder;
        }

        //for deseriazlization
        public brDone()
        {
            dataType = bnType.DONE;
        }
    }
}
