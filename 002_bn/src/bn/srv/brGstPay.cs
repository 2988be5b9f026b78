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

        public brGstPay()
        {
            dataType = 1051;
        }

        public brGstPay(payState stat, int order, string tel, int price)
        {
            dataType = 1051;
            Stat = stat;
            Ord = order;
            mTel = tel;
            Price = price;
        }
    }
}
