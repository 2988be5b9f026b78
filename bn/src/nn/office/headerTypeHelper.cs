/*
 * Reads a header identifier from a file and maps it to one of seven headerType values.
 */
using System;
using nn.util;

namespace nn.office
{
        public class headerTypeHelper
        {
                /// <summary>
                /// A missing file, a null read, or any unlisted code all fall back to htong, so
                /// this never fails and never returns null.
                /// </summary>
                public static headerType fromFile(String path)
                {
                        String data = IoHelper.readFile(path);
                        // Trim drops surrounding whitespace, so a file holding a known code
                        // followed by a newline still matches.
                        data = data == null ? null : data.Trim();

                        if (data != null)
                        {
                                // The string switch compares exactly and case-sensitively with the
                                // headerDefine constants, so text that differs only in letter case
                                // falls through to the default below.
                                switch (data)
                                {
                                case headerDefine.Htong:
                                        return headerType.htong;
                                case headerDefine.Bedalo:
                                        return headerType.bedalo;
                                case headerDefine.Wncall:
                                        return headerType.wncall;
                                case headerDefine.Cacall:
                                        return headerType.cacall;
                                case headerDefine.Bab114:
                                        return headerType.bab114;
                                case headerDefine.BestCall:
                                        return headerType.bestcall;
                                case headerDefine.Burego:
                                        return headerType.burego;
                                }
                        }
                        return headerType.htong;
                }
        }
}
