/*
 * Two separator strings declared const, so their values are compiled into each place that uses
 * them.
 */
namespace nn.nn.com
{
    public class constants
    {
        public const string SepCrMsgItem = ":@";
        public const string SepCrMsgTime = ":~";
    }
}
