/*
 * Holds the read/write screen's texts, one string property per text. ModelAdapter.ToModel fills
 * each property from the language-file element of the same name, so a renamed property needs its
 * element renamed, and a property with no element stays null.
 */
namespace ModelForUI.UHF
{
    /// <summary>
    /// 数据读写界面的文字
    /// </summary>
    public class m_fmRWData
    {
        public string Title { get; set; }
        public string btReadData { get; set; }
        public string btnReadEpc { get; set; }
        public string btWriteData { get; set; }
        public string btnSetting { get; set; }
        public string labwritemsg { get; set; }
        public string lbBankMemory { get; set; }
        public string lbBankMemory_tip { get; set; }
        public string lbLength { get; set; }
        public string lbLength_tip { get; set; }
        public string lbAddr { get; set; }
        public string lbAddr_tip { get; set; }
        public string lbPwd { get; set; }
        public string lbPwd_tip { get; set; }
        public string btnHide { get; set; }
        public string btnReturn { get; set; }
        /// <summary>
        /// A format string with one placeholder, filled with the character count of the write box.
        /// </summary>
        public string CurrentLength { get; set; }
        public string InputPWD { get; set; }
        public string Msg_IsHex { get; set; }
        public string WriteNotNull { get; set; }
        /// <summary>
        /// A format string whose placeholder gets the required number of hex digits, four per word.
        /// </summary>
        public string InputDataLen { get; set; }
        /// <summary>
        /// A format string whose placeholder gets the data written.
        /// </summary>
        public string WriteAny_S { get; set; }
        /// <summary>
        /// A prefix; the tests expect the error code to follow it as 0x and two hex digits, for
        /// example 0x03.
        /// </summary>
        public string Error { get; set; }
        public string EPCRead_S { get; set; }
        public string EPCRead_F { get; set; }
        public string Read_S { get; set; }
        public string SelectBlock { get; set; }
        public string InputReadLen { get; set; }
        public string InputNotNull { get; set; }
        public string InputAddr { get; set; }
        public string AddrNotNull { get; set; }
        public string AddrNum { get; set; }
        public string BlockNotNull { get; set; }
        public string BlockNum { get; set; }
        public string PwdNotNull { get; set; }
        public string Pwd_len_8 { get; set; }
        public string Pwd_Error { get; set; }
    }
}
