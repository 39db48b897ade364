/*
 * Turns an even-length hex string into bytes, two digits per byte, and rejects anything else.
 */
using System;
using System.Text.RegularExpressions;

namespace PDA_Common
{
    public static class DataConvert
    {
        /// <summary>
        /// 十六进制字符串转字节数组，每两个字符一个字节
        /// </summary>
        public static byte[] HexStringToByteArray(string hex)
        {
            // Spaces, odd length and non-hex characters throw FormatException; "0A1b" gives 0x0A,
            // 0x1B.
            if (!Regex.IsMatch(hex, "^([0-9A-Fa-f]{2})*$"))
                throw new FormatException("Not a hex string: " + hex);
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }
    }
}
