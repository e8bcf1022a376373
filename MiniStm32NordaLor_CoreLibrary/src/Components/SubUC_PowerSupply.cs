/*
 * Drives one digital output pin on or off and samples one analog input pin, showing the sample as
 * a raw count, volts or milliamps. The colour of each button is the only record of the output
 * state. GetSetting saves it as 0, 1 or 2, and SetSetting restores only the colour.
 * WriteConfigToBoard replays the matching click handler to drive the pin again, sets the input pin
 * to analog and takes a forced reading, so it must run after SetSetting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Components
{
    public partial class SubUC_PowerSupply : UserControl, iSubUcItems
    {
        MiniStm32BoardNordaLor _board;
        PinInfo _pininfoOut;
        PinInfo _pininfoIn;

        /// <summary>
        /// The para fields match GetSetting's output: para[2] is the label, para[3] the output pin,
        /// and para[4] is "inputPin|valueType|state". Only the input pin is taken from para[4]
        /// here.
        /// </summary>
        public SubUC_PowerSupply(MiniStm32BoardNordaLor referenceBoard, string[] para)
        {
            InitializeComponent();

            this._board = referenceBoard;

            this.txt_Label.Text = para[2];

            this.label_pinOut.Text = para[3];
            _pininfoOut = new PinInfo(para[3]);
            _pininfoOut.EnumPinMode = PinMode.OP_Out_PushPull;

            cb_ValueType.SelectedIndex = 0;

            string[] subInfo = para[4].Split('|');
            label_pinIn.Text = subInfo[0];
            _pininfoIn = new PinInfo(subInfo[0]);
            _pininfoIn.EnumPinMode = PinMode.IA_In_Analog;
        }

        /// <summary>
        /// Any colour other than Gainsboro counts as set, including Fuchsia after a failed click.
        /// If both buttons are coloured, the high check runs last and state 2 wins. Example output:
        /// "POWER#10:20#Main#&lt;out&gt;#&lt;in&gt;|1|2#".
        /// </summary>
        public string GetSetting()
        {
            int state = 0;
            if (btn_Set_Low.BackColor != Color.Gainsboro) { state = 1; }
            if (btn_Set_High.BackColor != Color.Gainsboro) { state = 2; }

            return string.Format("POWER#{0}:{1}#{2}#{3}#{4}|{5}|{6}#", Location.X, Location.Y, txt_Label.Text, _pininfoOut.PinName, _pininfoIn.PinName, cb_ValueType.SelectedIndex, state);
        }

        public void SetSetting(string[] para)
        {
            try
            {
                string[] subInfo = para[4].Split('|');
                _pininfoIn = new PinInfo(subInfo[0]);
                _pininfoIn.EnumPinMode = PinMode.IA_In_Analog;
                cb_ValueType.SelectedIndex = int.Parse(subInfo[1]);

                // For "0" or unknown text no case matches, so both buttons stay cleared. The pin is
                // not driven here.
                ResetPins();
                switch (subInfo[2])
                {
                    case "1":
                        btn_Set_Low.BackColor = Color.PaleGreen;
                        break;
                    case "2":
                        btn_Set_High.BackColor = Color.Salmon;
                        break;
                }
            }
            catch (Exception)
            {
                txt_value.Text = "-";
            }
        }

        public void Read(bool forceRead)
        {
            // forceRead bypasses the Active checkbox so that WriteConfigToBoard always samples.
            if (!forceRead && !chk_Active.Checked) { return; }

            try
            {
                ushort adcValue = _board.GetPinAdc(_pininfoIn.PinCfg);

                switch (cb_ValueType.SelectedIndex)
                {
                    case 1:
                        // Linear scaling against ReferenceVoltage: with a reference of 3.3 and a
                        // count of 2048, 3.3 / 4095 * 2048 is about 1.65, shown as "1.65 V".
                        double volt = _board.ReferenceVoltage / 4095d * adcValue;
                        txt_value.Text = string.Format("{0} V", Math.Round(volt, 2));
                        break;
                    case 2:
                        // The same voltage times 1000, rounded to a whole number, so a count of
                        // 2048 at 3.3 shows "1650 mA".
                        double voltCurrent = _board.ReferenceVoltage / 4095d * adcValue;
                        txt_value.Text = string.Format("{0} mA", Math.Round(voltCurrent * 1000d, 0));
                        break;
                    default:
                        txt_value.Text = adcValue.ToString();
                        break;
                }

                txt_value.BackColor = Color.White;
            }
            catch (Exception)
            {
                txt_value.BackColor = Color.Fuchsia;
            }
        }

        public void WriteConfigToBoard()
        {
            try
            {
                // If both colours are set, the low handler runs first and the high handler then
                // resets it, leaving the output high.
                if (btn_Set_Low.BackColor != Color.Gainsboro) { btn_Set_Low_Click(null, null); }
                if (btn_Set_High.BackColor != Color.Gainsboro) { btn_Set_High_Click(null, null); }

                _board.SetPinLine(new string[] { _pininfoIn.PinCfg }, PinSetState.PinState_In_Analog);

                Read(true);
            }
            catch (Exception)
            {
                txt_value.BackColor = Color.Fuchsia;
            }
        }

        public void EditMode(bool isEditable)
        {
            this.txt_Label.Enabled = isEditable;
        }

        /// <summary>
        /// Clearing both colours before each click keeps at most one button marked, so GetSetting
        /// encodes a single state.
        /// </summary>
        private void ResetPins()
        {
            btn_Set_Low.BackColor = Color.Gainsboro;
            btn_Set_High.BackColor = Color.Gainsboro;
        }

        private void btn_Set_Low_Click(object sender, EventArgs e)
        {
            try
            {
                ResetPins();
                _board.SetDigitalPin(_pininfoOut, false);
                btn_Set_Low.BackColor = Color.PaleGreen;
            }
            catch (Exception)
            {
                // Only this button turns Fuchsia on failure. Because it is no longer Gainsboro,
                // GetSetting still saves state 1.
                btn_Set_Low.BackColor = Color.Fuchsia;
            }
        }

        private void btn_Set_High_Click(object sender, EventArgs e)
        {
            try
            {
                ResetPins();
                _board.SetDigitalPin(_pininfoOut, true);
                btn_Set_High.BackColor = Color.Salmon;
            }
            catch (Exception)
            {
                btn_Set_High.BackColor = Color.Fuchsia;
            }
        }
    }
}
