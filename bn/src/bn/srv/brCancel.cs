/*
 * Response tagged bnType.CANCEL that carries one integer order value; the parameterless
 * constructor leaves it at 0.
 */
using System;
namespace bn.srv
{
    [Serializable]
    public class brCancel : brData
    {
        public int mOrder;

        public brCancel(int order)
        {
            dataType = bnType.CANCEL;
            mOrder = order;
        }

        //for deseriazlization
        public brCancel()
        {
            dataType = bnType.CANCEL;
        }
    }
}
