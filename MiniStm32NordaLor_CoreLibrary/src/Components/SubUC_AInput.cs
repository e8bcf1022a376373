/*
 * Shows one analog pin as a labelled ADC reading, either raw or converted to volts or mA. The
 * constructor takes the label from para[2] and the pin name from para[3]. GetSetting writes the
 * label and pin back with the control's position and the chosen unit index, and SetSetting
 * restores that index from para[4]. WriteConfigToBoard switches the pin to analog input and forces
 * one Read; after that, Read only touches the board while the checkbox is ticked. A failed board
 * call turns the value box fuchsia, and the next successful read turns it white again.
 */
using System;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Components
{
    ///<summary>
    ///   Analog input subcomponent inside a board panel.
    ///</summary>
	public partial class SubUC_AInput : UserControl , iSubUcItems
	{
		private MiniStm32BoardNordaLor _board;

		private PinInfo _pininfo = null;

		public SubUC_AInput(MiniStm32BoardNordaLor referenceBoard, string[] para)
		{
			InitializeComponent();
			_board = referenceBoard;
			txt_Label.Text = para [2];
			_pininfo = new PinInfo (para [3]);
			label_pin.Text = para[3];
			_pininfo.EnumPinMode = PinMode.IA_In_Analog;
            // Starts in raw count mode, so Read shows the unconverted ADC value until SetSetting
            // or the user picks another unit.
            cb_ValueType.SelectedIndex = 0;
		}

		public string GetSetting()
		{
			// export list...
            return string.Format("AIN#{0}:{1}#{2}#{3}#{4}#",
                this.Location.X, this.Location.Y , txt_Label.Text ,  _pininfo.PinName, cb_ValueType.SelectedIndex);
		}

		public void SetSetting( string[] para)
		{
			// Any value other than "0", "1" or "2" leaves the current unit unchanged.
			switch(para[4])
            {
                case "0":
                    cb_ValueType.SelectedIndex = 0;
                    break;
                case "1":
                    cb_ValueType.SelectedIndex = 1;
                    break;
                case "2":
                    cb_ValueType.SelectedIndex = 2;
                    break;
            }
		}

		public void Read(bool forceRead)
		{
			if (!chk_Active.Checked && !forceRead)
		   		return;
			try
			{
				// Read...
                ushort adcValue = _board.GetPinAdc(_pininfo.PinCfg);
                switch(cb_ValueType.SelectedIndex)
                {
                    case 1: // Volt
                        {
                            // Scales the count by ReferenceVoltage / 4095; with ReferenceVoltage
                            // 3.3 and a count of 2048 this gives about 1.6504, shown as "1.65 V".
                            double voltage = _board.ReferenceVoltage / 4095 * adcValue;
                            txt_value.Text = string.Format("{0} V", Math.Round(voltage,2));
                            break;
                        }
                    case 2: // mA
                        {
                            double voltage = _board.ReferenceVoltage / 4095 * adcValue;
                            // Takes the same voltage, multiplies it by 1000 and rounds to whole
                            // units, so the 1.6504 example shows "1650 mA".
                            txt_value.Text = string.Format("{0} mA", Math.Round(voltage * 1000,0));
                            break;
                        }
                    default:
                        {
                            txt_value.Text = adcValue.ToString();
                            break;
                        }
                }
				txt_value.BackColor = System.Drawing.Color.White;
			}
			catch( Exception )
			{
				txt_value.BackColor = System.Drawing.Color.Fuchsia;
			}
		}

		public void WriteConfigToBoard()
		{
			try
			{
				_board.SetPinLine( new string[] { _pininfo.PinCfg } , PinSetState.PinState_In_Analog);
				Read(true);
			}
			catch( Exception )
			{
				txt_value.BackColor = System.Drawing.Color.Fuchsia;
			}
		}
		public void EditMode( bool isEditable  )
		{
			txt_Label.Enabled = isEditable;
		}
	}
}
