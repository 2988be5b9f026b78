/*
 * Payload with no fields of its own, tagged bnType.HELPERLIST by its constructor.
 */
using System;
namespace bn.srv
{
    [Serializable]
    public class bnHelper : bnData
    {
        public bnHelper()
        {
            dataType = bnType.HELPERLIST;
        }
     }
}
