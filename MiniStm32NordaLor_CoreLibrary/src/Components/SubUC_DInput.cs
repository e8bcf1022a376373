/*
 * Shows the logic level of one digital input pin, named by para[3] and labelled by para[2].
 * WriteConfigToBoard sets the pin to floating input and forces a read. After that, Read polls the
 * board only while the checkbox is ticked, showing High in salmon or Low in pale green.
 */
using System;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Components
{
    ///<summary>
    ///   Digital input subcomponent inside a board panel.
    ///</summary>
	public partial class SubUC_DInput : UserControl , iSubUcItems
	{
		private MiniStm32BoardNordaLor _board;

		private PinInfo _pininfo = null;

		public SubUC_DInput(MiniStm32BoardNordaLor referenceBoard, string[] para)
		{
			InitializeComponent();
			_board = referenceBoard;
			txt_Label.Text = para [2];
			_pininfo = new PinInfo (para [3]);
			label_pin.Text = para[3];
			_pininfo.EnumPinMode = PinMode.IF_In_Floating;
		}

		public void WriteConfigToBoard()
		{
			try
			{
				_board.SetPinLine( new string[] { _pininfo.PinCfg } , PinSetState.PinState_In_Float);
				Read(true);
			}
			catch( Exception )
			{
				label_Value.BackColor = System.Drawing.Color.Fuchsia;
			}
		}
		public string GetSetting()
		{
			// export list...
            return string.Format("DIN#{0}:{1}#{2}#{3}#",
                this.Location.X, this.Location.Y , txt_Label.Text ,  _pininfo.PinName);
		}

		/// <summary>
		/// Nothing is restored here: the label and pin come only from the constructor arguments.
		/// </summary>
		public void SetSetting( string[] para)
		{

		}

		public void Read(bool forceRead)
		{
			if (!chk_Active.Checked && !forceRead)
		   		return;
			try
			{
				// Read...
				bool result = _board.GetPinInputState( _pininfo.PinCfg );
				label_Value.Text = result ? "High" : "Low";
				label_Value.BackColor = result ? System.Drawing.Color.Salmon : System.Drawing.Color.PaleGreen;
			}
			catch( Exception )
			{
				// On failure the previous text stays and only the colour marks the error.
				label_Value.BackColor = System.Drawing.Color.Fuchsia;
			}
		}
		public void EditMode( bool isEditable  )
		{
			txt_Label.Enabled = isEditable;
		}
	}
}
