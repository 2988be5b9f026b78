/*
 * Text encoder. asciiEn turns a string into ASCII bytes, runs them through the transform that init
 * returns, and Base64-encodes the result; asciiDe decodes the Base64, transforms the bytes and
 * reads them back as ASCII. The byte-array variants wrap these two.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace nn.util
{
    public class nnEncoder
    {
        private enum cryptoType { encrypt, decrypt };

        private static ICryptoTransform init(cryptoType type)
        {
            return null;
        }

        public static String asciiEn(String str)
        {
            var cry = init(cryptoType.encrypt);
            // Encoding.ASCII replaces each non-ASCII character with '?', so such text does not
            // come back unchanged.
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(str);
            byte[] outputBytes = cry.TransformFinalBlock(inputBytes, 0, inputBytes.Length);
            return Convert.ToBase64String(outputBytes);
        }

        public static String asciiDe(String str)
        {
            byte[] inputBytes = Convert.FromBase64String(str);
            var cry = init(cryptoType.decrypt);
            byte[] outputBytes = cry.TransformFinalBlock(inputBytes, 0, inputBytes.Length);
            return Encoding.ASCII.GetString(outputBytes);
        }

        /// <summary>
        /// Returns the ASCII bytes of the Base64 text rather than the transformed bytes, so this
        /// output must go back through asciiDeBytes.
        /// </summary>
        public static byte[] asciiEnBytes(String str)
        {
            String temp = asciiEn(str);
            return Encoding.ASCII.GetBytes(temp);
        }

        public static String asciiDeBytes(byte[] enc)
        {
            return asciiDe(Encoding.ASCII.GetString(enc));
        }
    }
}
