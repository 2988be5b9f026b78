using nn.com;

namespace ixviro.Popup
{
    /// <summary>전체 배정제한: the office config item cmd_aslmit.</summary>
    public class fAllAsLimit : fCfgNumber
    {
        public fAllAsLimit() : base("전체 배정제한", cfgDefine.Command.CMD_GSASLMIT)
        {
        }

        protected override int current()
        {
            return Global.OfcCfg.AllAsLimit;
        }
    }
}
