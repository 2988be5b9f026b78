/*
 * Message with no fields, carrying only the snType.ALIVE tag.
 */
using System;

namespace sn.srv
{
    [Serializable]
    public class srAlive : srData
    {
        public srAlive() {
            dataType = snType.ALIVE;
        }
    }
}
