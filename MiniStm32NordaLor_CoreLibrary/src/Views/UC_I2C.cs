/*
 * Lets a user drive the board's I2C bus by hand. Each button handler reads its text boxes, calls
 * one method on the board object handed over by Init and passes the result to Run, which logs
 * either the answer text or the exception message with a timestamp. Parsing happens inside the
 * call given to Run, so bad input is logged instead of escaping the handler.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Views
{
    /// <summary>
    /// Direct I2C access: setup of the SCL/SDA pins and speed, write, read, write-read, scan and
    /// the debug state, each answer written to a log. Address and data are hex.
    /// </summary>
    public partial class UC_I2C : UserControl
    {
        private MiniStm32BoardNordaLor _board;

        public UC_I2C()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before any button is used; until then _board is null and each click logs
        /// an exception.
        /// </summary>
        public void Init(MiniStm32BoardNordaLor miniStm32)
        {
            _board = miniStm32;
        }

        private void AddLog(string info)
        {
            txt_Log.AppendText(DateTime.Now.ToString("HH:mm:ss.fff") + " | " + info + "\r\n");
        }

        /// <summary>Runs one board call and logs its answer, or the exception as the other views do.</summary>
        private void Run(string what, Func<string> action)
        {
            try
            {
                // The action runs inside the try, so hex parse errors from Address or Data are
                // logged too.
                AddLog(what + ": " + action());
            }
            catch (Exception ex)
            {
                AddLog(what + " Ex: " + ex.Message);
            }
        }

        private int Address()
        {
            // Hex digits without a 0x prefix, e.g. "A0" gives 160.
            return int.Parse(txt_Address.Text, NumberStyles.HexNumber);
        }

        private byte[] Data()
        {
            // Commas or spaces separate the bytes, e.g. "00,05,11,22" gives four bytes; empty text
            // gives an empty array.
            return txt_Data.Text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(b => byte.Parse(b, NumberStyles.HexNumber)).ToArray();
        }

        private void btn_Setup_Click(object sender, EventArgs e)
        {
            Run("Setup", () =>
            {
                // Speed is parsed as decimal, unlike address and data.
                ushort speed = ushort.Parse(txt_Speed.Text);
                _board.I2CWriteSetup(new PinInfo(txt_SclPin.Text), new PinInfo(txt_SdaPin.Text), speed);
                return string.Format("SCL={0} SDA={1} Speed={2}", txt_SclPin.Text, txt_SdaPin.Text, speed);
            });
        }

        private void btn_Write_Click(object sender, EventArgs e)
        {
            Run("Write", () => _board.I2CWrite(Address(), Data()).GetResponse(true));
        }

        private void btn_Read_Click(object sender, EventArgs e)
        {
            Run("Read", () => _board.I2CRead(Address(), (int)num_ReadCount.Value).GetResponse(true));
        }

        private void btn_WriteRead_Click(object sender, EventArgs e)
        {
            Run("WriteRead", () => _board.I2CWriteRead(Address(), (int)num_ReadCount.Value, Data()).GetResponse(true));
        }

        private void btn_Scan_Click(object sender, EventArgs e)
        {
            Run("Scan", () => _board.I2CScanSlaves((int)num_ScanSlots.Value, 0).GetResponse(true));
        }

        private void btn_Debug_Click(object sender, EventArgs e)
        {
            Run("Debug", () =>
            {
                byte[] debug = _board.I2CDebug();
                // The first byte goes through GetI2CResponseCode; the remaining bytes are shown as
                // dash-separated hex.
                return _board.GetI2CResponseCode(debug[0]) + " " + BitConverter.ToString(debug, 1);
            });
        }

        private void btn_ClearLog_Click(object sender, EventArgs e)
        {
            txt_Log.Clear();
        }
    }
}
