/*
 * Turns payState values and orders into display labels. desc gives a full label, shortDesc a
 * two-character one, and mark gives an order's label after first checking whether its CARD flag
 * and its CHARGE state disagree. isToCard and isToCash test the same two mismatch cases that mark
 * reports before its CHARGE switch.
 */
namespace nn.com
{
    public class payStateHelper
    {
        /// <summary>
        /// A payState with no case here gives an empty string; shortDesc behaves the same way.
        /// </summary>
        public static string desc( payState stat ){
            switch (stat) {
                case payState.authCancel:
                    return "승인취소";

                case payState.card:
                    return "카드결재";

                case payState.cash:
                    return "현금영수증";

                case payState.cashcancel:
                    return "현금취소";

                case payState.phone:
                    return "폰결재";

                case payState.req:
                    return "결재요청";

                case payState.reqCancel:
                    return "요청취소";

                case payState.reqFail:
                    return "결재실패";
            }

            return "";
        }

        public static string shortDesc(payState stat) {
            switch (stat) {
                case payState.authCancel:
                    return "승취";

                case payState.card:
                    return "카결";

                case payState.cash:
                    return "현금";

                case payState.cashcancel:
                    return "현취";

                case payState.phone:
                    return "폰결";

                case payState.req:
                    return "결요";

                case payState.reqCancel:
                    return "요취";

                case payState.reqFail:
                    return "실패";
            }

            return "";
        }

		
        /// <summary>
        /// The order of checks matters. A CARD order with a non-empty DONETIME whose CHARGE is not
        /// card returns 현금전환, and a non-CARD order whose CHARGE is card returns 카드전환, before the
        /// CHARGE switch is reached. Example: CARD true, DONETIME set and CHARGE cash give 현금전환,
        /// not 현금영수증. A CARD order with CHARGE card falls through to 카드완료. Null gives an empty
        /// string.
        /// </summary>
        public static string mark( ordInf o ){
            if (o == null) {
                return "";
            }

            if (o.CARD) {
                if (o.DONETIME != null && o.DONETIME.Length > 0 && o.CHARGE != payState.card) {
                    return "현금전환";
                }
            }
            else {
                if (o.CHARGE == payState.card) {
                    return "카드전환";
                }
            }

            switch (o.CHARGE) {
                case payState.phone:
                case payState.card:
                    return "카드완료";

                case payState.req:
                    return "카드";

                case payState.cash:
                    return "현금영수증";
            }

            return "";
        }

        /// <summary>
        /// Same test as mark's 카드전환 branch; o must not be null here, unlike in mark.
        /// </summary>
        public static bool isToCard( ordInf o ){
            if (!o.CARD)
                return (o.CHARGE == payState.card);
            else
                return false;
        }

        /// <summary>
        /// True only for a CARD order with a non-empty DONETIME whose CHARGE is not card, the case
        /// mark labels 현금전환; o must not be null.
        /// </summary>
        public static bool isToCash(ordInf o) {
            if (o.CARD) {
                return (o.DONETIME != null && o.DONETIME.Length > 0 && o.CHARGE != payState.card);
            }
            else
                return false;
        }
    }
}
