/*
 * Reads and writes one 16-bit register of an I2C device at an address the user types in. The
 * address and register text boxes are parsed into add and reg on every change. Both read and write
 * send reg as two bytes, high byte first. Transfers happen only from the buttons, because the
 * periodic Read and WriteConfigToBoard are empty. The panel folds to a fixed height: double-click
 * toggles it in edit mode, and leaving edit mode or restoring settings folds it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Components
{
    public partial class SubUC_I2cRW : UserControl, iSubUcItems
    {
        MiniStm32BoardNordaLor _board;

        /// <summary>
        /// Folded height in pixels. The unfolded height is captured from the designer size in the
        /// constructor, before anything folds the panel.
        /// </summary>
        int collapsed = 82;
        int expanded;

        /// <summary>
        /// Last successfully parsed device address and register. A failed parse keeps the previous
        /// value.
        /// </summary>
        int add;
        int reg;

        public SubUC_I2cRW(MiniStm32BoardNordaLor referenceBoard, string[] para)
        {
            InitializeComponent();

            this._board = referenceBoard;

            this.txt_Label.Text = para[2];

            TryParseAddress(para[3]);

            cb_ValueType.SelectedIndex = 0;

            expanded = this.Height;
        }

        public string GetSetting()
        {
            // Saved as "I2CRW#x:y#label#address#register|valueType|writeData#". The constructor
            // restores the address from para[3], and SetSetting restores the rest from para[4].
            return "I2CRW#" + Location.X + ":" + Location.Y + "#" + txt_Label.Text + "#" + txt_add.Text + "#" + txt_Register.Text + "|" + cb_ValueType.SelectedIndex + "|" + txt_DataWrite.Text + "#";
        }
        public void SetSetting(string[] para)
        {
            try
            {
                string[] subInfo = para[4].Split('|');
                TryParseRegister(subInfo[0]);
                cb_ValueType.SelectedIndex = int.Parse(subInfo[1]);
                txt_DataWrite.Text = subInfo[2];

                Height = collapsed;
            }
            catch (Exception)
            {
                txt_Data.Text = "-";
            }
        }

        public void WriteConfigToBoard()
        {
        }


        public void EditMode(bool isEditable)
        {
            // Acts only on an actual change, so repeated calls with the same flag do not fold the
            // panel again.
            if (txt_Label.Enabled != isEditable)
            {
                if (isEditable)
                {
                    txt_Label.Enabled = true;
                    txt_Register.Enabled = true;
                }
                else
                {
                    txt_Label.Enabled = false;
                    txt_Register.Enabled = false;
                    Height = collapsed;
                }
            }
        }


        public void Read(bool forceRead)
        {
        }

        public void doRead()
        {
            try
            {
                byte[] request = new byte[2];
                // Splits reg big-endian, so 0x1234 becomes {0x12, 0x34}.
                request[0] = (byte)((reg >> 8) & 0xFF);
                request[1] = (byte)((reg >> 0) & 0xFF);

                byte[] rxValues = _board.I2CWriteReadDirect(add, 2, request);

                // The value is read from reply indices 3 and 4, so a shorter reply shows "-"
                // instead of throwing.
                if (rxValues.Length < 5)
                {
                    txt_Data.Text = "-";
                    return;
                }

                int tempInt;
                switch (cb_ValueType.SelectedIndex)
                {
                    case 0:
                        // Bytes 0x01 and 0xF4 give 0x01F4, shown as "0x01F4" here and as "500" in
                        // decimal mode.
                        tempInt = (rxValues[3] << 8) | rxValues[4];
                        txt_Data.Text = "0x" + tempInt.ToString("X04");
                        break;
                    case 1:
                        tempInt = (rxValues[3] << 8) | rxValues[4];
                        txt_Data.Text = string.Format("{0}", tempInt);
                        break;
                }

                btn_Read.BackColor = Color.Gainsboro;
            }
            catch (Exception)
            {
                btn_Read.BackColor = Color.Fuchsia;
            }
        }

        private void btn_Read_Click(object sender, EventArgs e)
        {
            doRead();
        }

        private void TryParseRegister(string register)
        {
            try
            {
                // Only a lowercase "0x" prefix selects hex. "0x1A" parses as 26, while "1A" fails
                // and turns the box Salmon.
                if (register.StartsWith("0x"))
                { reg = int.Parse(register.Remove(0, 2), System.Globalization.NumberStyles.HexNumber); }
                else
                { reg = int.Parse(register); }

                txt_Register.Text = register;
                txt_Register.BackColor = Color.White;
            }
            catch (Exception)
            {
                txt_Register.BackColor = Color.Salmon;
            }
        }

        private void TryParseAddress(string address)
        {
            try
            {
                if (address.StartsWith("0x"))
                { add = int.Parse(address.Remove(0, 2), System.Globalization.NumberStyles.HexNumber); }
                else
                { add = int.Parse(address); }

                txt_add.Text = address;
                txt_add.BackColor = Color.White;
            }
            catch (Exception)
            {
                txt_add.BackColor = Color.Salmon;
            }
        }

        private void txt_Register_TextChanged(object sender, EventArgs e)
        {
            TryParseRegister(txt_Register.Text);
        }

        private void txt_add_TextChanged(object sender, EventArgs e)
        {
            TryParseAddress(txt_add.Text);
        }

        private void SubUC_I2cR_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (txt_Label.Enabled)
            {
                // Toggles only while editing. Outside edit mode a double-click does nothing.
                if (Height == collapsed)
                {
                    Height = expanded;
                }
                else
                {
                    Height = collapsed;
                }
            }
        }

        /// <summary>
        /// Builds register high, register low, data high, data low, so register 0x0010 with data
        /// "1000" gives {0x00, 0x10, 0x03, 0xE8}. Only the low 16 bits of each value are kept, and
        /// text that does not parse throws to the caller.
        /// </summary>
        private byte[] InputDataToTxArray_16bit()
        {
            int data = 0;
            if (txt_DataWrite.Text.StartsWith("0x"))
            { data = int.Parse(txt_DataWrite.Text.Remove(0, 2), System.Globalization.NumberStyles.HexNumber); }
            else
            { data = int.Parse(txt_DataWrite.Text); }

            return (new byte[] { (byte)((reg >> 8) & 0xFF), (byte)((reg >> 0) & 0xFF)
    , (byte)((data >> 8) & 0xFF), (byte)((data >> 0) & 0xFF)
});
        }

        private void btn_Write_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] data = null;
                // Both entries build the same four bytes. Whether the write text is read as hex or
                // decimal depends on its "0x" prefix, not on this selection.
                switch (cb_ValueType.SelectedIndex)
                {
                    case 0:
                        data = InputDataToTxArray_16bit();
                        break;
                    case 1:
                        data = InputDataToTxArray_16bit();
                        break;
                }
                _board.I2CWriteDirect(add, data);

                btn_Write.BackColor = Color.Gainsboro;
            }
            catch (Exception)
            {
                // Fuchsia marks a parse or board failure. A later successful write restores
                // Gainsboro.
                btn_Write.BackColor = Color.Fuchsia;
            }
        }
    }
}
