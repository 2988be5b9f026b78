using System;
namespace nn.office
{
    /// <summary>
    /// Two-letter codes for the relay header, one per partner service. The values are sent on the
    /// wire, so changing one breaks matching on the other end.
    /// </summary>
    public class headerDefine
    {
        /// <summary>
        /// Htong
        /// </summary>
        public const String Htong = "HT";

        /// <summary>
        /// Bedalo
        /// </summary>
        public const String Bedalo = "BD";

        /// <summary>
        /// Wncall
        /// </summary>
        public const String Wncall = "WN";

        /// <summary>
        /// Cacall
        /// </summary>
        public const String Cacall = "CC";

        /// <summary>
        /// Bab114
        /// </summary>
        public const String Bab114 = "BB";

        /// <summary>
        /// Bestcall
        /// </summary>
        public const String BestCall = "BC";

        /// <summary>
        /// Burego
        /// </summary>
        public const String Burego = "BG";

        public headerDefine()
        {
        }
    }
}
