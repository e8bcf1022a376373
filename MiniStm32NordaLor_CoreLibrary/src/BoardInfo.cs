/*
 * Parses a fixed-layout status record from a byte array into public fields, reading big-endian
 * values in order through one cursor that starts at the caller's offset. The parameterless
 * constructor keeps the field defaults.
 */
using System;

namespace MiniStm32NordaLor_CoreLibrary
{
    public class BoardInfo
    {
        public byte InitType = 0;
        public byte[] FirmwareVersion = new byte[3];
        public string UniqeID = "";
        public UInt32 MainLoopCount = 0;
        public UInt32 ActiveSeconds = 0;

        public BoardInfo()
        {

        }

        public BoardInfo(byte[] data, int indexoffset)
        {
            // A null array leaves every field at its default, while an array too short for 25
            // bytes after the offset throws IndexOutOfRangeException.
            if (data == null)
                return;

            int i = indexoffset;
            byte check = data[i++];

            InitType = data[i++];
            FirmwareVersion[0] = data[i++];
            FirmwareVersion[1] = data[i++];
            FirmwareVersion[2] = data[i++];

            // Twelve bytes form six big-endian words, e.g. 0x12 then 0x0A gives 0x120A, printed
            // "120A", separated by spaces.
            UInt16[] UniqeIDWords = new UInt16[6];
            UniqeIDWords[0] |= (UInt16)(data[i++] << 8);
            UniqeIDWords[0] |= data[i++];
            UniqeIDWords[1] |= (UInt16)(data[i++] << 8);
            UniqeIDWords[1] |= data[i++];
            UniqeIDWords[2] |= (UInt16)(data[i++] << 8);
            UniqeIDWords[2] |= data[i++];
            UniqeIDWords[3] |= (UInt16)(data[i++] << 8);
            UniqeIDWords[3] |= data[i++];
            UniqeIDWords[4] |= (UInt16)(data[i++] << 8);
            UniqeIDWords[4] |= data[i++];
            UniqeIDWords[5] |= (UInt16)(data[i++] << 8);
            UniqeIDWords[5] |= data[i++];
            UniqeID = UniqeIDWords[0].ToString("X04") + " " + UniqeIDWords[1].ToString("X04") + " " + UniqeIDWords[2].ToString("X04") + " " + UniqeIDWords[3].ToString("X04") + " " + UniqeIDWords[4].ToString("X04") + " " + UniqeIDWords[5].ToString("X04");

            // Most significant byte first: 00 00 01 2C gives 300.
            MainLoopCount |= (UInt32)data[i++] << 24;
            MainLoopCount |= (UInt32)data[i++] << 16;
            MainLoopCount |= (UInt32)data[i++] << 8;
            MainLoopCount |= data[i++];

            // Same byte order; these are the last four bytes read.
            ActiveSeconds |= (UInt32)data[i++] << 24;
            ActiveSeconds |= (UInt32)data[i++] << 16;
            ActiveSeconds |= (UInt32)data[i++] << 8;
            ActiveSeconds |= data[i++];
        }
    }
}
