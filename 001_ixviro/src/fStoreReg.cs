using System;
using System.Windows.Forms;
using bn.srv;
using nn.com;

namespace ixviro
{
    /// <summary>상점등록: registers or changes a store.</summary>
    public class fStoreReg : Form
    {
        public void setInfo(string id, string name, string tel, string hp, string addr, storeInf store) { }
    }
}
