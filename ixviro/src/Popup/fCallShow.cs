using nn.com;

namespace ixviro.Popup
{
    /// <summary>전체 동시콜 제한: the office config item cmd_callshow.</summary>
    public class fCallShow : fCfgNumber
    {
        public fCallShow() : base("전체 동시콜 제한", cfgDefine.Command.CMD_CALLSHOW)
        {
        }

        protected override int current()
        {
            return Global.OfcCfg.CallShow;
        }
    }
}
