/*
 * Converts ifmMsgType to and from a two-letter code. Only unEarn has its own code; every other
 * value is written as "NA", and null, "NA" or any unknown text reads back as none.
 */
using System;

namespace nn.com
{
    public class ifmMsgTypeHelper
    {
        public static String toDb(ifmMsgType type)
        {
            switch (type)
            {
                case ifmMsgType.unEarn:
                    return "UE";
            }
            return "NA";
        }

        public static ifmMsgType fromDb(String v)
        {
            if (v == null) return ifmMsgType.none;
            if ("UE".Equals(v)) return ifmMsgType.unEarn;
            return ifmMsgType.none;
        }
    }
}
