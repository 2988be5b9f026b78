/*
 * Maps entType values to and from two string forms: lower-case names (from and toString) and short
 * database codes (toDb and fromDb).
 */
using System.Linq;

namespace nn.com
{
    public class entTypeHelper
    {
        /// <summary>
        /// Instance method, unlike the others. It returns the enum member name as is, so agentx
        /// gives "agentx", while from expects "agent".
        /// </summary>
        public string toString(entType type) {
            return type.ToString();
        }

        /// <summary>
        /// Matching is exact and case-sensitive. "agent" maps to entType.agentx, and any other
        /// string, including null, gives entType.none.
        /// </summary>
        public static entType from(string type) {
            switch (type) {
                case "gs":
                    return entType.gs;

                case "local":
                    return entType.local;

                case "agent":
                    return entType.agentx;

                case "branch":
                    return entType.branch;

                case "store":
                    return entType.store;

                case "callMan":
                    return entType.callMan;
            }

            return entType.none;
        }

        /// <summary>
        /// Codes are one letter except callMan, which is "CM". A value with no case here, such as
        /// entType.none, gives an empty string.
        /// </summary>
        public static string toDb(entType type) {
            switch (type) {
                case entType.gs:
                    return "G";

                case entType.agentx:
                    return "A";

                case entType.local:
                    return "L";

                case entType.branch:
                    return "B";

                case entType.store:
                    return "S";

                case entType.callMan:
                    return "CM";
            }

            return "";
        }

        /// <summary>
        /// Inverse of toDb: each code toDb returns maps back to the value it came from. An empty
        /// string or an unknown code gives entType.none.
        /// </summary>
        public static entType fromDb(string type) {
            switch (type) {
                case "G":
                    return entType.gs;

                case "A":
                    return entType.agentx;

                case "L":
                    return entType.local;

                case "B":
                    return entType.branch;

                case "S":
                    return entType.store;

                case "CM":
                    return entType.callMan;
            }

            return entType.none;
        }
    }
}
