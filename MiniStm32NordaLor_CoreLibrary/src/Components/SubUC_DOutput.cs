/*
 * Drives one digital output pin low, high or to floating input (Hi-Z) from three buttons. The
 * selected state lives only in the button back colours, where Gainsboro means not selected. Each
 * click handler first resets all three buttons to Gainsboro, calls the board, then colours its own
 * button, or fuchsia if the call throws. GetSetting turns those colours into an index from 0 to 3,
 * SetSetting colours one button from that index, and WriteConfigToBoard replays the click for a
 * coloured button so the board matches the saved state.
 */
using System;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Components
{
    ///<summary>
    ///   Digital output subcomponent for board panels.
    ///   The output pin can be set to 1, 0 or Hi-Z.
    ///</summary>
	public partial class SubUC_DOutput : UserControl , iSubUcItems
	{
		private MiniStm32BoardNordaLor _board = null;
		private PinInfo _pininfo = null;

		public SubUC_DOutput(MiniStm32BoardNordaLor referenceBoard, string[] para)
		{
			InitializeComponent();
			_board = referenceBoard;
			txt_Label.Text = para [2];
			_pininfo = new PinInfo (para [3]);
			label_pin.Text = para[3];
			_pininfo.EnumPinMode = PinMode.OP_Out_PushPull;
		}
		public string GetSetting()
		{
			// export list...

			int init = 0;
			// Later checks override earlier ones, so if more than one button is coloured, the last
			// of Low, High, Hi-Z gives the index; a fuchsia button left by a failed call also
			// counts as selected.
			if( btn_Set_Low.BackColor != System.Drawing.Color.Gainsboro )
				init = 1;
			if( btn_Set_High.BackColor != System.Drawing.Color.Gainsboro )
				init = 2;
			if( btn_Set_HiZ.BackColor != System.Drawing.Color.Gainsboro )
				init = 3;

            return string.Format("DOUT#{0}:{1}#{2}#{3}#{4}#",
                this.Location.X, this.Location.Y , txt_Label.Text ,  _pininfo.PinName, init);
		}
		public void SetSetting( string[] para)
		{
			// Only colours one button and does not clear the others; "0" or any other value leaves
			// all three unselected.
			switch(para[4])
			{
				case "1":
					btn_Set_Low.BackColor = System.Drawing.Color.PaleGreen;
					break;
				case "2":
					btn_Set_High.BackColor = System.Drawing.Color.Salmon;
					break;
				case "3":
					btn_Set_HiZ.BackColor = System.Drawing.Color.Gold;
					break;
			}
		}

		private void ResetPins()
		{
			btn_Set_Low.BackColor = System.Drawing.Color.Gainsboro;
			btn_Set_High.BackColor = System.Drawing.Color.Gainsboro;
			btn_Set_HiZ.BackColor = System.Drawing.Color.Gainsboro;
		}


		void btn_Set_Low_Click(object sender, EventArgs e)
		{
			try
			{
				ResetPins();
				_board.SetDigitalPin( _pininfo  , false );
				btn_Set_Low.BackColor = System.Drawing.Color.PaleGreen;
			}
			catch( Exception )
			{
				btn_Set_Low.BackColor = System.Drawing.Color.Fuchsia;
			}
		}
		void btn_Set_High_Click(object sender, EventArgs e)
		{
			try
			{
				ResetPins();
				_board.SetDigitalPin(_pininfo, true);
				btn_Set_High.BackColor = System.Drawing.Color.Salmon;
			}
			catch( Exception )
			{
				btn_Set_High.BackColor = System.Drawing.Color.Fuchsia;
			}
		}
		void btn_Set_HiZ_Click(object sender, EventArgs e)
		{
			try
			{
				ResetPins();
				_board.SetPinLine( new string[] { _pininfo.PinCfg }, PinSetState.PinState_In_Float);
				btn_Set_HiZ.BackColor = System.Drawing.Color.Gold;
			}
			catch( Exception )
			{
				btn_Set_HiZ.BackColor = System.Drawing.Color.Fuchsia;
			}
		}

		public void WriteConfigToBoard()
		{
			try
			{
				// Replaying a click runs ResetPins, so once the first coloured button is replayed,
				// the following checks see Gainsboro and are skipped.
				if( btn_Set_Low.BackColor != System.Drawing.Color.Gainsboro )
					btn_Set_Low_Click(null, null);
				if( btn_Set_High.BackColor != System.Drawing.Color.Gainsboro )
				    btn_Set_High_Click(null, null);
				if( btn_Set_HiZ.BackColor != System.Drawing.Color.Gainsboro )
					btn_Set_HiZ_Click(null, null);
			}
			catch( Exception )
			{
				if( btn_Set_Low.BackColor != System.Drawing.Color.Gainsboro )
					btn_Set_Low.BackColor = System.Drawing.Color.Fuchsia;
				if( btn_Set_High.BackColor != System.Drawing.Color.Gainsboro )
					btn_Set_High.BackColor = System.Drawing.Color.Fuchsia;
				if( btn_Set_HiZ.BackColor != System.Drawing.Color.Gainsboro )
					btn_Set_HiZ.BackColor = System.Drawing.Color.Fuchsia;
			}
		}
		public void EditMode( bool isEditable  )
		{
			txt_Label.Enabled = isEditable;
		}

		/// <summary>
		/// Does nothing; it exists because iSubUcItems requires it.
		/// </summary>
		public void Read(bool forceRead)
		{
		}
	}
}
