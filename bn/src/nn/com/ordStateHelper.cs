/*
 * Converts ordState to and from enum-name text and display labels. ToString and from work with the
 * enum names, toArray and to(int) share one index scheme, and the two desc overloads build the
 * label for a state or for an order.
 */
using System;

namespace nn.com
{
    public class ordStateHelper
    {
        public static String ToString(ordState state)
        {
            return state.ToString();
        }

        /// <summary>
        /// Matching is exact and case-sensitive, and only the six listed names map; null,
        /// "Register" or any other text yields none.
        /// </summary>
        public static ordState from(String state)
        {
            if (state == null) return ordState.none;

            switch (state)
            {
                case "register":
                    return ordState.register;
                case "delivery":
                    return ordState.delivery;
                case "complete":
                    return ordState.complete;
                case "card":
                    return ordState.card;
                case "cancel":
                    return ordState.cancel;
                case "assignCancel":
                    return ordState.assignCancel;
                case "none":
                    return ordState.none;
                default:
                    return ordState.none;
            }
        }

        /// <summary>
        /// Index i lines up with to(i): index 0 maps to none, and the labels at 1 to 4 equal
        /// desc(to(i)).
        /// </summary>
        public static String[] toArray()
        {
            return new String[] { "전체", "등록", "배정", "완료", "카드", "취소" };
        }

        /// <summary>
        /// Any index outside 1 to 5, including 0 and negatives, returns none.
        /// </summary>
        public static ordState to(int i)
        {
            switch (i)
            {
                case 1:
                    return ordState.register;
                case 2:
                    return ordState.delivery;
                case 3:
                    return ordState.complete;
                case 4:
                    return ordState.card;
                case 5:
                    return ordState.cancel;
                default:
                    return ordState.none;
            }
        }

        /// <summary>
        /// A state with no case here, such as none, returns the empty string.
        /// </summary>
        public static String desc(ordState state)
        {
            switch (state)
            {
                case ordState.register:
                    return "등록";
                case ordState.delivery:
                    return "배정";
                case ordState.complete:
                    return "완료";
                case ordState.cancel:
                    return "지사취소";
                case ordState.cancelLocal:
                    return "지점취소";
                case ordState.cancelStore:
                    return "상점취소";
                case ordState.card:
                    return "카드";
                case ordState.assignCancel:
                    return "배정취소";
            }
            return "";
        }

        /// <summary>
        /// Puts a card or authCancel charge marker before desc(o.STATE). For example, a card charge
        /// on a complete order gives the card prefix followed by the complete label, and a none
        /// state leaves just the prefix; a null o throws on the first read.
        /// </summary>
        public static String desc(ordInf o)
        {
            var pre = "";
            if (o.CHARGE == payState.card)
            {
                pre = "카드 ";
            }
            else if (o.CHARGE == payState.authCancel)
            {
                pre = "승인취소 ";
            }

            return pre + desc(o.STATE);
        }
    }
}
