/*
 * Message of type snType.DONE wrapping one ordInf; the parameterless constructor leaves mOrder
 * null.
 */
using System;
using nn.com;

namespace sn.srv
{
    [Serializable]
    public class srDone : srData
    {
        public ordInf mOrder;

        public srDone(ordInf doneOrder) {
            dataType = snType.DONE;
            mOrder = doneOrder;
        }

        public srDone() {
            dataType = snType.DONE;
        }
    }
}
