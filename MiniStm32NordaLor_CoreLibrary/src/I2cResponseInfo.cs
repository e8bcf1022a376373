/*
 * Decodes one I2C status reply from the board into a state code, write and read counts and the
 * payload bytes, and formats the result as a log line. The parsing constructor copies the whole
 * frame, reads a three-byte header at the start index and takes the payload that follows it.
 * GetResponse then prints that result, or "<NULL>" when no frame was given. The parameterless
 * constructor leaves the state byte at 0, which callers take to mean no reply.
 */
using System;
using System.Linq;
using System.Text;

namespace MiniStm32NordaLor_CoreLibrary
{
    /// <summary>
    /// Container for I2C Status
    /// </summary>
    public class I2cResponseInfo
    {
        /// <summary>
        /// Each value is the raw state byte of the reply. A byte with no named member still casts,
        /// and it prints as its number.
        /// </summary>
        public enum I2cStateType
        {
            Undefined = 0,              // used to check constructor -> all data sent there
            CFG_HW_OFF = 0x61,
            CFG_HW_DONE = 0x62,
            INIT_HW = 0x63,
            BEGIN = 0x64,
            WAIT_CLK_STR = 0x65,
            SEND_STOP = 0x66,
            SEND_ADD = 0x67,
            SEND_R_BYTE = 0x68,
            SEND_W_BYTE = 0x69,
            DONE = 0x9B,

            BUS_UNLOCKED = 0x9C,
            SLAVE_NAC = 0xC9,
            TIMEOUT = 0xCA,
            SLAVE_W_NAC = 0xCB,
            SEQUENCE_FAIL = 0xCC,
            TIMEOUT_START_DATA_LOW = 0xCD,
            TIMEOUT_START_CLK_LOW = 0xCE,
            BUS_STILL_LOCKED = 0xCF,
            UNKNOWN = 0xFF,
        };

        public byte[] RawRxData = null;

        public I2cStateType I2cState = I2cStateType.Undefined;
        public byte I2cStateByte = 0;
        private int TransmittedBytes_W=0;
        private int TransmittedBytes_R=0;
        public byte[] ResponseArray = null;
        private string nullResponse = "";

        public I2cResponseInfo()
        {
        }

        /// <summary>
        /// Frame layout from startindex is: state byte, written count, read count, then the
        /// payload. Example: the frame 9B 02 03 A B C D E read from index 0 gives DONE, W=2, R=3
        /// and a five-byte payload.
        /// </summary>
        public I2cResponseInfo(byte[] data,int startindex,string mode)
        {
            if(data==null)
            {
                nullResponse = "<NULL>";
            }
            else
            {
                RawRxData = new byte[data.Length];
                Array.Copy(data, RawRxData, data.Length);

                int i = startindex;
                try
                {
                    I2cStateByte = data[i];
                    I2cState = (I2cStateType)data[i];
                }
                catch (Exception)
                {
                    I2cState = I2cStateType.Undefined;
                }

                i++;
                TransmittedBytes_W = data[i++];
                TransmittedBytes_R = data[i++];

                int maxDatacount = TransmittedBytes_W + TransmittedBytes_R;
                
                //overwrite in send&receive modes
                switch(mode)
                {
                    // In "WR" mode only the read count is kept, so the same example frame yields
                    // just A B C.
                    case "WR":
                        maxDatacount = TransmittedBytes_R;
                        break;
                }

                //overwrite with data end
                if(maxDatacount+i>data.Length)
                {
                    maxDatacount = data.Length-i;
                }
                ResponseArray = new byte[maxDatacount];
                Array.Copy(data, i, ResponseArray, 0, ResponseArray.Length);
            }

        }

        /// <summary>
        /// Builds "[state byte in decimal]StateName: " and then each payload byte, e.g. "[155]DONE:
        /// 0A 0B " in hex mode. Every byte, including the last, is followed by a space.
        /// </summary>
        public string GetResponse(bool isHexMode)
        {
            if(!string.IsNullOrEmpty(nullResponse))
            {
                return nullResponse;
            }

            StringBuilder sb = new StringBuilder(100);
            sb.Append(string.Format("[{0}]", I2cStateByte));
            sb.Append(I2cState);
            sb.Append(": ");
            for (int i = 0; i < ResponseArray.Length; i++)
            {
                if(isHexMode)
                {
                    sb.Append(ResponseArray[i].ToString("X02") + " ");
                }
                else
                {
                    sb.Append(string.Format("{0} ", ResponseArray[i]));
                }
            }
            return sb.ToString();
        }
    }
}
