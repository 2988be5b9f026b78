/*
 * Carries a payState with the order number, phone and price it applies to. Both constructors set
 * the message type.
 */
using nn.com;
namespace bn.srv
{
    // 결제 결과
    [System.Serializable]
    public class brGstPay : brData
    {
        public payState Stat;
        public int Ord;
        public string mTel;
        public int Price;

        /// <summary>
        /// Leaves all fields at their defaults.
        /// </summary>
        public brGstPay()
        {
            dataType = bnType.GSTPAY;
        }

        public brGstPay(payState stat, int order, string tel, int price)
        {
            dataType = bnType.GSTPAY;
            Stat = stat;
            Ord = order;
            mTel = tel;
            Price = price;
        }
    }
}
