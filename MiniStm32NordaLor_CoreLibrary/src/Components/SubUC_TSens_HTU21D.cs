/*
 * Reads temperature and relative humidity from a device at a fixed I2C address by sending two
 * one-byte commands and converting the raw 16-bit results. Read and the Read button display the
 * converted values, and WriteConfigToBoard forces one reading. Only position and label are saved,
 * and SetSetting restores nothing further.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Components
{
    public partial class SubUC_TSens_HTU21D : UserControl, iSubUcItems
    {

        MiniStm32BoardNordaLor _board;
        public byte i2cAddress = 0x80;

        public SubUC_TSens_HTU21D(MiniStm32BoardNordaLor referenceBoard, string[] para)
        {
            InitializeComponent();

            this._board = referenceBoard;

            try { txt_Label.Text = para[2]; }
            catch (Exception) { txt_Label.Text = "-"; }
        }



        public string GetSetting()
        {
            return "HTU21D#" + Location.X + ":" + Location.Y + "#" + txt_Label.Text + "#";
        }

        public void SetSetting(string[] para)
        {

        }




        public float[] ReadTempHum()
        {
            try
            {
                byte[] rxValues = _board.I2CWriteReadDirect(i2cAddress, 3, new byte[] { 0xE3 });
                // The raw value comes from reply indices 3 and 4 with the low two bits cleared.
                // Raw 0x6000 (24576) gives 0.002681 * 24576 - 46.85, about 19.04 °C.
                int SrcT = (rxValues[3] << 8 | rxValues[4]) & 0xFFFC;

                rxValues = _board.I2CWriteReadDirect(i2cAddress, 3, new byte[] { 0xE5 });
                // The low four bits are cleared. Raw 0x8000 (32768) at 19.04 °C gives 62.49 - 6 +
                // (25 - 19.04) * -0.15, about 55.59 %. The last term adjusts humidity by the
                // measured temperature.
                int SrcRH = (rxValues[3] << 8 | rxValues[4]) & 0xFFF0;

                float Temp = 0.002681f * SrcT - 46.85f;
                float Humidity = 0.001907f * SrcRH - 6 + (25.0f - Temp) * -0.15f;

                return new float[] { Temp, Humidity };
            }
            catch (Exception)
            {
                txt_value_Temp.BackColor = Color.Fuchsia;
                txt_value_Hum.BackColor = Color.Fuchsia;
                // A failed reading has no values: Read keeps the last ones and the error colour.
                throw;
            }
        }


        public void Read(bool forceRead)
        {
            // forceRead bypasses the Active checkbox, as the button and WriteConfigToBoard need.
            if (!forceRead && !chk_Active.Checked) { return; }

            try
            {
                float[] rxValues = ReadTempHum();

                txt_value_Temp.Text = string.Format("{0} °C", Math.Round(rxValues[0], 2));
                txt_value_Hum.Text = string.Format("{0} %", Math.Round(rxValues[1], 1));

                txt_value_Temp.BackColor = Color.White;
                txt_value_Hum.BackColor = Color.White;
            }
            catch (Exception)
            {
                txt_value_Temp.BackColor = Color.Fuchsia;
                txt_value_Hum.BackColor = Color.Fuchsia;
            }
        }

        public void WriteConfigToBoard()
        {
            try
            {
                Read(true);
            }
            catch (Exception)
            {
                txt_value_Temp.BackColor = Color.Fuchsia;
            }
        }


        public void EditMode(bool isEditable)
        {
            this.txt_Label.Enabled = isEditable;
        }

        private void btn_read_Click(object sender, EventArgs e)
        {
            Read(true);
        }

    }
}
