// Stand-in for the UHF reader module (R2000 or SLR5100) and its driver, which are a device and are
// not rebuilt here: a reader with one EPC Gen2 tag in its field, the tag's memory held in memory.
// Only the members that fmRWData calls.
using System;

namespace UHFReader
{
    public static class UHF
    {
        public enum UHF_TYPE
        {
            R2000,
            SLR5100
        }

        /// <summary>
        /// The module in the handheld: the environment variable UHF_TYPE, R2000 unless it says SLR5100.
        /// </summary>
        public static UHF_TYPE uhf_type = Environment.GetEnvironmentVariable("UHF_TYPE") == "SLR5100" ? UHF_TYPE.SLR5100 : UHF_TYPE.R2000;

        const byte MemoryOverrun = 0x03;
        const int EPC = 1;

        // The tag's banks, numbered as the form's bank list: RESERVED, EPC, TID, USER.
        static ushort[][] memory = NewTag();
        // The tag's private memory, which the QT reads and writes reach.
        static ushort[][] qtMemory = NewTag();
        static byte qt;

        static ushort[][] NewTag()
        {
            ushort[][] tag = new ushort[][]
            {
                new ushort[4],
                new ushort[] { 0, 0x3000, 0xE200, 0x1234, 0x5678, 0x9ABC, 0xDEF0, 0x0042 },
                new ushort[] { 0xE200, 0x3412, 0x0123, 0x4567, 0x89AB, 0xCDEF },
                new ushort[32]
            };
            UpdateCrc(tag[EPC]);
            return tag;
        }

        /// <summary>
        /// The tag's StoredCRC (EPC word 0): CRC-16 of the PC and EPC words, as the tag works it out.
        /// </summary>
        static void UpdateCrc(ushort[] epc)
        {
            int crc = 0xFFFF;
            for (int i = 1; i <= EpcWords(epc); i++)
            {
                for (int bit = 15; bit >= 0; bit--)
                {
                    bool top = ((crc >> 15) & 1) != ((epc[i] >> bit) & 1);
                    crc = (crc << 1) & 0xFFFF;
                    if (top)
                        crc ^= 0x1021;
                }
            }
            epc[0] = (ushort)~crc;
        }

        /// <summary>
        /// The PC word and the EPC words that the PC's top five bits count, as far as the bank holds.
        /// </summary>
        static int EpcWords(ushort[] epc)
        {
            return Math.Min(1 + (epc[1] >> 11), epc.Length - 1);
        }

        public static bool UHFInventorySingle(int[] uiiLen, byte[] uii)
        {
            int words = EpcWords(memory[EPC]);
            uiiLen[0] = words * 2;
            return Read(memory, EPC, 1, words, uii, null);
        }

        public static bool UHFStopGet()
        {
            return true;
        }

        public static bool UHFReadDataSingle(byte[] pwd, byte bank, int ptr, int cnt, byte[] data, byte[] uii, int[] uiiLen, byte[] errorCode)
        {
            return Read(memory, bank, ptr, cnt, data, errorCode);
        }

        public static bool UHFReadQTDataSingle(byte[] pwd, byte bank, int ptr, int cnt, byte[] data, byte[] uii, int[] uiiLen, byte[] errorCode)
        {
            return Read(qtMemory, bank, ptr, cnt, data, errorCode);
        }

        public static bool UHFWriteDataSingle(byte[] pwd, byte bank, int ptr, byte cnt, byte[] writeData, byte[] uii, byte[] status, byte[] errorCode)
        {
            return Write(memory, bank, ptr, cnt, writeData, errorCode);
        }

        public static bool UHFWriteQTDataSingle(byte[] pwd, byte bank, int ptr, byte cnt, byte[] writeData, byte[] uii, byte[] status, byte[] errorCode)
        {
            return Write(qtMemory, bank, ptr, cnt, writeData, errorCode);
        }

        public static bool UHFGetQTPara_1(byte[] para)
        {
            para[0] = qt;
            return true;
        }

        public static bool UHFSetQTPara_1(byte para)
        {
            qt = para;
            return true;
        }

        static bool InBank(ushort[][] tag, byte bank, int ptr, int cnt, byte[] errorCode)
        {
            if (bank < tag.Length && ptr >= 0 && ptr + cnt <= tag[bank].Length)
                return true;
            errorCode[0] = MemoryOverrun;
            return false;
        }

        static bool Read(ushort[][] tag, byte bank, int ptr, int cnt, byte[] data, byte[] errorCode)
        {
            if (!InBank(tag, bank, ptr, cnt, errorCode))
                return false;
            for (int i = 0; i < cnt; i++)
            {
                data[i * 2] = (byte)(tag[bank][ptr + i] >> 8);
                data[i * 2 + 1] = (byte)tag[bank][ptr + i];
            }
            return true;
        }

        static bool Write(ushort[][] tag, byte bank, int ptr, int cnt, byte[] data, byte[] errorCode)
        {
            if (!InBank(tag, bank, ptr, cnt, errorCode))
                return false;
            for (int i = 0; i < cnt; i++)
            {
                tag[bank][ptr + i] = (ushort)(data[i * 2] << 8 | data[i * 2 + 1]);
            }
            if (bank == EPC)
                UpdateCrc(tag[EPC]);
            return true;
        }
    }
}
