/*
 * Reduces the thread's UI culture to one of two interface languages, Chinese or English.
 */
using System.Globalization;

namespace PDA_Common
{
    public static class DeviceInfo
    {
        public enum LanguageType
        {
            General,
            English
        }

        /// <summary>
        /// 当前语言：中文界面为General，其他为English
        /// </summary>
        public static LanguageType CurrentLanguaeType
        {
            get
            {
                // Any Chinese culture, such as zh-CN or zh-TW, gives General; every other language
                // gives English.
                if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh")
                    return LanguageType.General;
                return LanguageType.English;
            }
        }
    }
}
