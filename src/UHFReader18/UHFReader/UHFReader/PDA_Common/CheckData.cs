/*
 * Validates typed hex, accepting digits, both letter cases, spaces and the empty string.
 */
using System.Text.RegularExpressions;

namespace PDA_Common
{
    public static class CheckData
    {
        /// <summary>
        /// 是否只含十六进制字符和空格
        /// </summary>
        public static bool isHex(string str)
        {
            return Regex.IsMatch(str, "^[0-9A-Fa-f ]*$");
        }
    }
}
