/*
 * Converts between changeState values and their string names, and maps cancel-type changes to
 * order states. toState and fromState agree on eleven names, so a state in that set survives a
 * round trip through a string. Every other state becomes the string "none", which toState reads
 * back as changeState.none.
 */
namespace nn.com
{
    public class changeStateHelper
    {
        /// <summary>
        /// Matching is exact and case-sensitive. An unknown string, a differently cased one, or
        /// null falls through to none; for example, "gsDelay1" gives gsDelay1, but "GsDelay1" gives
        /// none.
        /// </summary>
        static public changeState toState(string state)
        {
            switch (state) { 
                case "cancelAssign" :
                    return changeState.cancelAssign;
                case "normalDone" :
                    return changeState.normalDone;
                case "cardDone" :
                    return changeState.cardDone;
                case "cancel" :
                    return changeState.cancel;
                case "cancelOrder" :
                    return changeState.cancelOrder;
                case "gsDelay1" :
                    return changeState.gsDelay1;
                case "gsDelay2" :
                    return changeState.gsDelay2;
                case "storeDelay1":
                    return changeState.storeDelay1;
                case "storeDelay2":
                    return changeState.storeDelay2;
                case "dlDelay1":
                    return changeState.dlDelay1;
                case "dlDelay2":
                    return changeState.dlDelay2;
            }
            return changeState.none;
        }

        /// <summary>
        /// States without a name here, such as cancelLocal, cancelStore, gsChange and the
        /// gsPickupDelay values, break out to "none". For example, gsPickupDelay5 gives "none", and
        /// toState turns that into none, so the distinction is lost.
        /// </summary>
        static public string fromState(changeState state)
        {
            switch (state) { 
                case changeState.cancelAssign :
                    return "cancelAssign";
                case changeState.normalDone :
                    return "normalDone";
                case changeState.cardDone :
                    return "cardDone";
                case changeState.cancel :
                    return "cancel";
                case changeState.cancelLocal :
                    break;
                case changeState.cancelStore :
                    break;
                case changeState.gsChange :
                    break;
                case changeState.cancelOrder:
                    return "cancelOrder";
                case changeState.gsDelay1 :
                    return "gsDelay1";
                case changeState.gsDelay2 :
                    return "gsDelay2";
                case changeState.gsPickupDelayClear :
                    break;
                case changeState.gsPickupDelay0 :
                    break;
                case changeState.gsPickupDelay5 :
                    break;
                case changeState.gsPickupDelay10 :
                    break;
                case changeState.gsPickupDelay15 :
                    break;
                case changeState.gsPickupDelay20 :
                    break;
                case changeState.storeDelay1:
                    return "storeDelay1";
                case changeState.storeDelay2:
                    return "storeDelay2";
                case changeState.dlDelay1:
                    return "dlDelay1";
                case changeState.dlDelay2:
                    return "dlDelay2";
            }
            return "none";
        }

        /// <summary>
        /// Only cancel, cancelLocal and cancelStore have order-state equivalents. cancelAssign,
        /// cancelOrder and every other state give ordState.none.
        /// </summary>
        static public ordState toCancelOrdState(changeState state) {
            switch (state) {
                case changeState.cancel :
                    return ordState.cancel;
                case changeState.cancelLocal:
                    return ordState.cancelLocal;
                case changeState.cancelStore:
                    return ordState.cancelStore;
                default :
                    break;
            }
            return ordState.none;
        }
    }
}
