/*
 * Tells whether a key code is Escape, the key that closes a screen.
 */
using System.Windows.Forms;

namespace PDA_Common
{
    public static class SystemHelper
    {
        /// <summary>
        /// 是否为关闭键（Esc）
        /// </summary>
        public static bool isClose(int keyValue)
        {
            return keyValue == (int)Keys.Escape;
        }
    }
}
