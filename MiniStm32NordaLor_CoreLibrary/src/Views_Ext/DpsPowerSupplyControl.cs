/*
 * A WinForms control that talks Modbus RTU to a power supply, sending frames either through the
 * board's UART 3 or through a serial port handed in from outside, as chosen by two radio buttons.
 * Event handlers turn button clicks, trackbar moves and Enter presses into register addresses and
 * values and call the read or write helpers. Those helpers encode a big-endian payload and pass it
 * to WriteReadFrame, which wraps it in slave address and CRC, picks the transport, and checks the
 * reply. Init must supply the board before UART 3 is used, and InitSP must supply a port before
 * direct serial can be chosen. Most handlers catch exceptions and append their message to the log
 * box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Views_Ext {
public class DpsPowerSupplyControl : UserControl {
   private MiniStm32BoardNordaLor _board;
   private SerialPort SP;
   /// <summary>
   /// Sent as the first byte of each request and required as the first byte of each reply; it is
   /// cast to byte, so values above 255 wrap.
   /// </summary>
   public int SlaveAddress { get; set; } = 1;

   private IContainer components;
   private Button btn_DPS_OutOff;
   private Button btn_DPS_OutOn;
   private Button btn_DPS_readState;
   private TextBox txt_DPS_log;
   private TrackBar track_DPS_Bright;
   private Label label1;
   private Label label2;
   private Label label3;
   private NumericUpDown num_DPS_SetVolt;
   private NumericUpDown num_DPS_SetCurr;
   private GroupBox group_Connection;
   private RadioButton rad_conn_DirectSerial;
   private RadioButton rad_conn_board_Uart3;
   private Button btn_dps_clearBuffer;
   private Button btn_DPS_readView;
   private GroupBox groupBox1;
   private TextBox txt_regRead_add;
   private Button btn_regRead_Read;
   private GroupBox groupBox2;
   private TextBox txt_regWrite_data;
   private TextBox txt_regWrite_add;
   private ComboBox cb_device;
   private Label label4;
   private NumericUpDown num_regRead_items;

   public DpsPowerSupplyControl() {
      InitializeComponent();
      // Index 1 makes the output handlers use register 18; any other index uses register 9.
      cb_device.SelectedIndex = 0;
   }

   public void Init(MiniStm32BoardNordaLor miniStm32) {
      _board = miniStm32;
   }


   public void InitSP(SerialPort serialPort) {
      SP                      = serialPort;
      // The direct-serial radio button is created disabled, so it cannot be chosen until a port
      // has been stored here.
      rad_conn_DirectSerial.Enabled = true;
   }

   /// <summary>
   /// Polls _board.IsBusy every 10 ms and calls DoEvents so the UI keeps processing messages while
   /// waiting; it throws once timeoutInSeconds have passed.
   /// </summary>
   private void WaitforBusy(int timeoutInSeconds) {
      DateTime timeout = DateTime.Now.AddSeconds(timeoutInSeconds);

      while (_board.IsBusy) {
         if (DateTime.Now.Ticks > timeout.Ticks) {
            throw new Exception(
               $"WaitforBusy timeout after '{timeoutInSeconds}'");
         }

         Application.DoEvents();
         System.Threading.Thread.Sleep(10);
      }
   }

   /// <summary>
   /// Function 0x03: the payload is start address then register count, both big-endian. The
   /// expected reply is function code, byte count and 2 bytes per register; for count 13 that is 2
   /// + 26 = 28 bytes, and WriteReadFrame reads 31.
   /// </summary>
   public UInt16[] ReadHoldingRegisters(UInt16 address, UInt16 count) {
      byte[] tx = new byte[4];

      tx[0] = (byte) (address >> 8);
      tx[1] = (byte) address;
      tx[2] = (byte) (count >> 8);
      tx[3] = (byte) count;

      byte[] rx = WriteReadFrame(0x03, tx, 2 + 2 * count);

      if (rx[0] != 0x03) {
         throw new Exception(
            $"Modbus: false function code '0x{rx[0]:X02}'");
      }

      // The byte count must be exactly twice the requested count, so the result always has count
      // entries.
      if (rx[1] != (2 * count)) {
         throw new Exception(
            $"Modbus: false length '0x{rx[1]:X02}'");
      }

      UInt16[] values = new UInt16[rx[1] / 2];

      for (int index = 0; index < values.Length; index++) {
         values[index] = toUshort(rx, 2 + index * 2);
      }

      return values;
   }

   /// <summary>
   /// Function 0x06 replies by echoing address and value, 5 bytes after the slave address; both
   /// echoes must match. "OK" is appended with no line break.
   /// </summary>
   public void WriteSingleRegister(UInt16 address, UInt16 value) {
      byte[] tx = new byte[4];

      tx[0] = (byte) (address >> 8);
      tx[1] = (byte) address;
      tx[2] = (byte) (value >> 8);
      tx[3] = (byte) value;

      byte[] rx = WriteReadFrame(0x06, tx, 5);

      if (rx[0] != 0x06) {
         throw new Exception(
            $"Modbus: false function code '0x{rx[0]:X02}'");
      }

      int rxAdd = toUshort(rx, 1);

      if (rxAdd != address) {
         throw new Exception(
            $"Modbus: false address '0x{rxAdd:X02}'");
      }

      int rxVal = toUshort(rx, 3);

      if (rxVal != value) {
         throw new Exception(
            $"Modbus: false value '0x{rxVal:X02}'");
      }
    txt_DPS_log.AppendText( "OK");
   }

   /// <summary>
   /// Function 0x10 payload: address, register quantity, byte count, then each value high byte
   /// first; two values give a 9-byte payload. The reply echoes address and quantity.
   /// </summary>
   public void WriteMultipleRegisters(UInt16 address, UInt16[] values) {
      byte[] tx = new byte[5 + 2 * values.Length];

      tx[0] = (byte) (address >> 8);
      tx[1] = (byte) address;
      tx[2] = (byte) (values.Length >> 8);
      tx[3] = (byte) values.Length;
      tx[4] = (byte) (values.Length * 2);

      for (int i = 0; i < values.Length; i++) {
         tx[5 + i * 2] = (byte) (values[i] >> 8);
         tx[6 + i * 2] = (byte) values[i];
      }

      byte[] rx = WriteReadFrame(0x10, tx, 5);

      if (rx[0] != 0x10) {
         throw new Exception(
            $"Modbus: false function code '0x{rx[0]:X02}'");
      }

      int rxAdd = toUshort(rx, 1);

      if (rxAdd != address) {
         throw new Exception(
            $"Modbus: false address '0x{rxAdd:X02}'");
      }

      int rxLength = toUshort(rx, 3);

      if (rxLength != values.Length) {
         throw new Exception(
            $"Modbus: false length '0x{rxLength:X02}'");
      }
   }

   /// <summary>
   /// Builds slave address, function, payload and CRC (low byte first), sends it on the chosen
   /// transport and reads bytes + 3, where bytes counts the reply without slave address and CRC.
   /// The 252-byte payload limit keeps the frame within 256 bytes. The returned array drops slave
   /// address and CRC, so index 0 is the function code.
   /// </summary>
   public byte[] WriteReadFrame(byte function, byte[] tx, int bytes) {
      if (tx.Length > 252) {
         throw new Exception(
            $"Modbus: too much bytes ({tx.Length})");
      }

      byte[] txBuffer = new byte[2 + tx.Length + 2];

      txBuffer[0] = (byte) SlaveAddress;
      txBuffer[1] = function;

      tx.CopyTo(txBuffer, 2);

      UInt16 crc = CalculateCrc(txBuffer, txBuffer.Length - 2);

      txBuffer[txBuffer.Length - 2] = (byte) crc;
      txBuffer[txBuffer.Length - 1] = (byte) (crc >> 8);

      byte[] rxBuffer = null;

      if (rad_conn_board_Uart3.Checked) {
         rxBuffer = _board.UartWriteRead(3, txBuffer, bytes + 3, 1);
      }

      if (rad_conn_DirectSerial.Checked) {
         SP.Write(txBuffer, 0, txBuffer.Length);
         rxBuffer = ReadDataDirectSerial(bytes + 3);
      }

      // Fewer than 3 bytes cannot hold a slave address plus CRC.
      if (rxBuffer.Length < 3) {
         throw new Exception(
            $"Modbus: get not enough bytes ({rxBuffer.Length})");
      }

      if (rxBuffer[0] != (byte) SlaveAddress) {
         throw new Exception(
            $"Modbus: false SlaveAdd ({rxBuffer[0]})");
      }

      // The CRC covers everything but the last two bytes and is compared low byte first, matching
      // how it was written into the request.
      crc = CalculateCrc(rxBuffer, rxBuffer.Length - 2);

      if (rxBuffer[rxBuffer.Length - 2] != (byte) crc ||
          rxBuffer[rxBuffer.Length - 1] != (byte) (crc >> 8)) {
         throw new Exception(
            "Modbus: CRC error");
      }

      byte[] rx = new byte[rxBuffer.Length - 3];

      Array.Copy(rxBuffer, 1, rx, 0, rxBuffer.Length - 3);

      return rx;
   }

   /// <summary>
   /// Reads one byte at a time up to the requested count; a read timeout ends the loop and returns
   /// only what arrived, which WriteReadFrame then rejects as too short or as a CRC mismatch.
   /// </summary>
   private Byte[] ReadDataDirectSerial(int bytes) {
      List<byte> buffer = new List<byte>(bytes);

      try {
         for (int i = 0; i < bytes; i++) {
            int tmp = SP.ReadByte();

            if (tmp < 0) {
               break;
            }

            buffer.Add((byte) tmp);
         }
      } catch (TimeoutException) { }

      return buffer.ToArray();
   }

   private UInt16 toUshort(byte[] buffer, int offset) {
      return (UInt16) ((buffer[offset] << 8) | (buffer[offset + 1]));
   }

   /// <summary>
   /// Modbus CRC-16: start at 0xFFFF, XOR each byte in, then shift right eight times, XORing 0xA001
   /// whenever the dropped bit was 1. The length argument lets callers leave out the CRC slot at
   /// the end of a buffer.
   /// </summary>
   private UInt16 CalculateCrc(byte[] buffer, int length) {
      UInt16 crc = 0xFFFF;

      for (int pos = 0; pos < length; pos++) {
         crc ^= buffer[pos];

         for (int i = 8; i != 0; i--) {
            if ((crc & 0x0001) != 0) {
               crc >>= 1;
               crc  ^= 0xA001;
            } else {
               crc >>= 1;
            }
         }
      }

      return crc;
   }


   /// <summary>
   /// Writes 1 to the output register picked by the device combo box.
   /// </summary>
   private void btn_DPS_OutOn_Click(object sender, EventArgs e) {
      try {
                  if (cb_device.SelectedIndex == 1)
                  {
                     WriteSingleRegister(18, 1);
                  }
                  else
                  {
                     WriteSingleRegister(9, 1);
                  }
            } catch (Exception ex) {
         txt_DPS_log.AppendText("EX: " + ex.Message);
      }
   }

   /// <summary>
   /// Writes 0 to the same device-dependent output register.
   /// </summary>
   private void btn_DPS_OutOff_Click(object sender, EventArgs e) {
      try {
                  if (cb_device.SelectedIndex == 1)
                  {
                     WriteSingleRegister(18, 0);
                  }
                  else
                  {
                     WriteSingleRegister(9, 0);
                  }
            } catch (Exception ex) {
         txt_DPS_log.AppendText("EX: " + ex.Message);
      }
   }

   private void btn_DPS_readState_Click(object sender, EventArgs e) {
      try {
         ReadDpsStatus();
      } catch (Exception ex) {
         txt_DPS_log.AppendText("EX: " + ex.Message);
      }
   }

   /// <summary>
   /// Reads registers 0 to 12 in one request and scales them: voltages and power in hundredths,
   /// currents in thousandths, so a raw 330 shows as 3.3 and 1200 as 1.2. The remaining registers
   /// are printed raw.
   /// </summary>
   private void ReadDpsStatus() {
      txt_DPS_log.Text    = "";
      UInt16[] registers = ReadHoldingRegisters(0, 13);

      txt_DPS_log.AppendText($"setVolt: {registers[0] * 0.01}\r\n");
      txt_DPS_log.AppendText($"setCurr: {registers[1] * 0.001}\r\n");

      txt_DPS_log.AppendText($"outVolt: {registers[2] * 0.01}\r\n");
      txt_DPS_log.AppendText($"outCurr: {registers[3] * 0.001}\r\n");
      txt_DPS_log.AppendText($"outPow: {registers[4] * 0.01}\r\n");
      txt_DPS_log.AppendText($"inputVolt: {registers[5] * 0.01}\r\n");

      txt_DPS_log.AppendText($"locked: {registers[6]}\r\n");//0x6
      txt_DPS_log.AppendText($"protection: {registers[7]}\r\n");//0x7
      txt_DPS_log.AppendText($"regulation: {registers[8]}\r\n");//0x8
      txt_DPS_log.AppendText($"output: {registers[9]}\r\n");//0x9
      txt_DPS_log.AppendText($"bright: {registers[10]}\r\n");//0xA

      txt_DPS_log.AppendText($"MODEL: {registers[11]}\r\n");//0xB
      txt_DPS_log.AppendText($"VERSON: {registers[12]}\r\n");//0xC
   }

   private void track_DPS_Bright_Scroll(object sender, EventArgs e) {
      SetBrightness(track_DPS_Bright.Value);
   }

   /// <summary>
   /// MouseDown sends the value already shown before any drag changes it; Scroll sends each new
   /// value. The designer limits the bar to 0..5.
   /// </summary>
   private void track_DPS_Bright_MouseDown(
      object sender, MouseEventArgs e) {
      SetBrightness(track_DPS_Bright.Value);
   }

   private void SetBrightness(int intensity) {
      try {
         WriteSingleRegister(0xA, (ushort) intensity);
      } catch (Exception ex) {
         txt_DPS_log.AppendText("EX: " + ex.Message);
      }
   }

   /// <summary>
   /// Only Return sends; both set values go out together, so Enter in either box writes voltage and
   /// current.
   /// </summary>
   private void num_DPS_SetVolt_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode != Keys.Return) {
         return;
      }

      UpdateSetValues();
   }

   private void num_DPS_SetCurr_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode != Keys.Return) {
         return;
      }

      UpdateSetValues();
   }

   /// <summary>
   /// Converts to register units by dividing by the step: 3.3 / 0.01 gives 330 and 1.2 / 0.001
   /// gives 1200. Rounding absorbs float error such as 329.99998. The designer maximum of 50 gives
   /// at most 50000, which fits UInt16.
   /// </summary>
   private void UpdateSetValues() {
      try {
         UInt16 volt = (UInt16)Math.Round((float)num_DPS_SetVolt.Value / 0.01f);
         UInt16 curr = (UInt16)Math.Round((float)num_DPS_SetCurr.Value / 0.001f);

         // Voltage and current are written as consecutive registers 0 and 1 in a single request.
         WriteMultipleRegisters(0x00, new[] { volt, curr });
      } catch (Exception ex) {
         txt_DPS_log.AppendText("EX: " + ex.Message);
      }
   }


   /// <summary>
   /// Discards pending received bytes so a stale reply is not taken as the answer to the next
   /// request. This handler has no exception handling.
   /// </summary>
   private void btn_dps_clearBuffer_Click(object sender, EventArgs e)
   {
      if (rad_conn_board_Uart3.Checked)
      {
         _board.UartRead(3,50, 0);
      }

      if (rad_conn_DirectSerial.Checked)
      {
         SP.ReadExisting();
      }
   }


   private void btn_DPS_readView_Click(object sender, EventArgs e)
   {
      try
      {
         txt_DPS_log.Text    = "";
         // Reads only registers 2 to 4, the measured output voltage, current and power, with the
         // same scaling as ReadDpsStatus.
         ushort[] registers = ReadHoldingRegisters(0x0002, 3);

         txt_DPS_log.AppendText($"outVolt: {registers[0] * 0.01}\r\n");
         txt_DPS_log.AppendText($"outCurr: {registers[1] * 0.001}\r\n");
         txt_DPS_log.AppendText($"outPow: {registers[2] * 0.01}\r\n");
      }
      catch (Exception ex)
      {
         txt_DPS_log.AppendText("EX: " + ex.Message);
      }
   }

   private void btn_regRead_Read_Click(object sender, EventArgs e)
   {
      try
      {
         // The address is parsed as decimal, and the count comes from the items box, whose minimum
         // is 1.
         ushort add = ushort.Parse(txt_regRead_add.Text);

         ushort[] registers = ReadHoldingRegisters(add, (ushort)num_regRead_items.Value);

         if (registers.Length == 1)
         {
            txt_DPS_log.AppendText($"Reg R: {add} -> {registers[0]}\r\n");
         }
         else
         {
            for (int i = 0; i < registers.Length; i++)
            {
               // Each value is labelled with its own address, start address plus offset.
               txt_DPS_log.AppendText($"Reg R: {add + i} -> {registers[i]}\r\n");
            }
         }
      }
      catch (Exception ex)
      {
         txt_DPS_log.AppendText("EX: " + ex.Message);
      }
   }

   private void txt_regWrite_add_KeyDown(object sender, KeyEventArgs e)
   {
      if (e.KeyCode != Keys.Return) { return;}

      try
      {
         // Both boxes are parsed as decimal ushort; a non-number or a value over 65535 throws and
         // is logged.
         ushort add = ushort.Parse(txt_regWrite_add.Text);
         ushort data = ushort.Parse(txt_regWrite_data.Text);

         WriteSingleRegister(add, data);
         // Logged only after WriteSingleRegister accepted the echoed reply.
         txt_DPS_log.AppendText($"Reg W: {add} -> {data}\r\n");
      }
      catch (Exception ex)
      {
         txt_DPS_log.AppendText("EX: " + ex.Message);
      }
   }

   private void txt_regWrite_data_KeyDown(object sender, KeyEventArgs e)
   {
      // Forwards so that Return in either write box performs the same write.
      txt_regWrite_add_KeyDown(sender, e);
   }

   protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
         components.Dispose();
      }

      base.Dispose(disposing);
   }

   /// <summary>
   /// Designer layout: UART 3 starts selected, direct serial starts disabled, the set-value boxes
   /// default to 3.3 and 1.2, and the read and write address boxes default to 9; all event handlers
   /// are connected here.
   /// </summary>
   private void InitializeComponent() {
      this.btn_DPS_OutOff        = new Button();
      this.btn_DPS_OutOn         = new Button();
      this.btn_DPS_readState     = new Button();
      this.txt_DPS_log           = new TextBox();
      this.track_DPS_Bright      = new TrackBar();
      this.label1                = new Label();
      this.label2                = new Label();
      this.label3                = new Label();
      this.num_DPS_SetVolt       = new NumericUpDown();
      this.num_DPS_SetCurr       = new NumericUpDown();
      this.group_Connection      = new GroupBox();
      this.btn_dps_clearBuffer   = new Button();
      this.rad_conn_DirectSerial = new RadioButton();
      this.rad_conn_board_Uart3  = new RadioButton();
      this.btn_DPS_readView      = new Button();
      this.groupBox1             = new GroupBox();
      this.btn_regRead_Read      = new Button();
      this.txt_regRead_add       = new TextBox();
      this.groupBox2             = new GroupBox();
      this.txt_regWrite_add      = new TextBox();
      this.txt_regWrite_data     = new TextBox();
      this.cb_device             = new ComboBox();
      this.num_regRead_items     = new NumericUpDown();
      this.label4                = new Label();
      ((ISupportInitialize) this.track_DPS_Bright).BeginInit();
      ((ISupportInitialize) this.num_DPS_SetVolt).BeginInit();
      ((ISupportInitialize) this.num_DPS_SetCurr).BeginInit();
      this.group_Connection.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((ISupportInitialize) this.num_regRead_items).BeginInit();
      this.SuspendLayout();

      // btn_DPS_OutOff
      this.btn_DPS_OutOff.Location                = new Point(93, 14);
      this.btn_DPS_OutOff.Name                    = "btn_DPS_OutOff";
      this.btn_DPS_OutOff.Size                    = new Size(75, 23);
      this.btn_DPS_OutOff.TabIndex                = 15;
      this.btn_DPS_OutOff.Text                    = "DC OFF";
      this.btn_DPS_OutOff.UseVisualStyleBackColor = true;
      this.btn_DPS_OutOff.Click                  += this.btn_DPS_OutOff_Click;

      // btn_DPS_OutOn
      this.btn_DPS_OutOn.Location                = new Point(12, 14);
      this.btn_DPS_OutOn.Name                    = "btn_DPS_OutOn";
      this.btn_DPS_OutOn.Size                    = new Size(75, 23);
      this.btn_DPS_OutOn.TabIndex                = 16;
      this.btn_DPS_OutOn.Text                    = "DC ON";
      this.btn_DPS_OutOn.UseVisualStyleBackColor = true;
      this.btn_DPS_OutOn.Click                  += this.btn_DPS_OutOn_Click;

      // btn_DPS_readState
      this.btn_DPS_readState.Location                = new Point(12, 63);
      this.btn_DPS_readState.Name                    = "btn_DPS_readState";
      this.btn_DPS_readState.Size                    = new Size(75, 23);
      this.btn_DPS_readState.TabIndex                = 17;
      this.btn_DPS_readState.Text                    = "Read state";
      this.btn_DPS_readState.UseVisualStyleBackColor = true;
      this.btn_DPS_readState.Click                  += this.btn_DPS_readState_Click;

      // txt_DPS_log
      this.txt_DPS_log.Location   = new Point(12, 92);
      this.txt_DPS_log.Multiline  = true;
      this.txt_DPS_log.Name       = "txt_DPS_log";
      this.txt_DPS_log.ScrollBars = ScrollBars.Both;
      this.txt_DPS_log.Size       = new Size(183, 276);
      this.txt_DPS_log.TabIndex   = 38;

      // track_DPS_Bright
      this.track_DPS_Bright.LargeChange = 1;
      this.track_DPS_Bright.Location    = new Point(198, 41);
      this.track_DPS_Bright.Maximum     = 5;
      this.track_DPS_Bright.Name        = "track_DPS_Bright";
      this.track_DPS_Bright.Size        = new Size(104, 45);
      this.track_DPS_Bright.TabIndex    = 39;
      this.track_DPS_Bright.Scroll     += this.track_DPS_Bright_Scroll;
      this.track_DPS_Bright.MouseDown  += this.track_DPS_Bright_MouseDown;

      // label1
      this.label1.AutoSize = true;
      this.label1.Location = new Point(221, 19);
      this.label1.Name     = "label1";
      this.label1.Size     = new Size(56, 13);
      this.label1.TabIndex = 40;
      this.label1.Text     = "Brightness";

      // label2
      this.label2.AutoSize = true;
      this.label2.Location = new Point(201, 95);
      this.label2.Name     = "label2";
      this.label2.Size     = new Size(44, 13);
      this.label2.TabIndex = 41;
      this.label2.Text     = "SetVolt:";

      // label3
      this.label3.AutoSize = true;
      this.label3.Location = new Point(201, 123);
      this.label3.Name     = "label3";
      this.label3.Size     = new Size(45, 13);
      this.label3.TabIndex = 41;
      this.label3.Text     = "SetCurr:";

      // num_DPS_SetVolt
      this.num_DPS_SetVolt.DecimalPlaces = 2;
      this.num_DPS_SetVolt.Increment     = 0.01m;
      this.num_DPS_SetVolt.Location      = new Point(251, 92);
      this.num_DPS_SetVolt.Maximum       = 50m;
      this.num_DPS_SetVolt.Name          = "num_DPS_SetVolt";
      this.num_DPS_SetVolt.Size          = new Size(51, 20);
      this.num_DPS_SetVolt.TabIndex      = 42;
      this.num_DPS_SetVolt.Value         = 3.3m;
      this.num_DPS_SetVolt.KeyDown      += this.num_DPS_SetVolt_KeyDown;

      // num_DPS_SetCurr
      this.num_DPS_SetCurr.DecimalPlaces = 3;
      this.num_DPS_SetCurr.Increment     = 0.001m;
      this.num_DPS_SetCurr.Location      = new Point(251, 121);
      this.num_DPS_SetCurr.Maximum       = 50m;
      this.num_DPS_SetCurr.Name          = "num_DPS_SetCurr";
      this.num_DPS_SetCurr.Size          = new Size(51, 20);
      this.num_DPS_SetCurr.TabIndex      = 42;
      this.num_DPS_SetCurr.Value         = 1.2m;
      this.num_DPS_SetCurr.KeyDown      += this.num_DPS_SetCurr_KeyDown;

      // group_Connection
      this.group_Connection.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.group_Connection.Controls.Add(this.cb_device);
      this.group_Connection.Controls.Add(this.btn_dps_clearBuffer);
      this.group_Connection.Controls.Add(this.rad_conn_DirectSerial);
      this.group_Connection.Controls.Add(this.rad_conn_board_Uart3);
      this.group_Connection.Location = new Point(365, 3);
      this.group_Connection.Name     = "group_Connection";
      this.group_Connection.Size     = new Size(119, 123);
      this.group_Connection.TabIndex = 45;
      this.group_Connection.TabStop  = false;
      this.group_Connection.Text     = "Connection";

      // btn_dps_clearBuffer
      this.btn_dps_clearBuffer.Location                = new Point(6, 65);
      this.btn_dps_clearBuffer.Name                    = "btn_dps_clearBuffer";
      this.btn_dps_clearBuffer.Size                    = new Size(107, 23);
      this.btn_dps_clearBuffer.TabIndex                = 46;
      this.btn_dps_clearBuffer.Text                    = "ClearBuffer";
      this.btn_dps_clearBuffer.UseVisualStyleBackColor = true;
      this.btn_dps_clearBuffer.Click                  += this.btn_dps_clearBuffer_Click;

      // rad_conn_DirectSerial
      this.rad_conn_DirectSerial.AutoSize                = true;
      this.rad_conn_DirectSerial.Enabled                 = false;
      this.rad_conn_DirectSerial.Location                = new Point(6, 42);
      this.rad_conn_DirectSerial.Name                    = "rad_conn_DirectSerial";
      this.rad_conn_DirectSerial.Size                    = new Size(80, 17);
      this.rad_conn_DirectSerial.TabIndex                = 1;
      this.rad_conn_DirectSerial.TabStop                 = true;
      this.rad_conn_DirectSerial.Text                    = "direct Serial";
      this.rad_conn_DirectSerial.UseVisualStyleBackColor = true;

      // rad_conn_board_Uart3
      this.rad_conn_board_Uart3.AutoSize                = true;
      this.rad_conn_board_Uart3.Checked                 = true;
      this.rad_conn_board_Uart3.Location                = new Point(6, 19);
      this.rad_conn_board_Uart3.Name                    = "rad_conn_board_Uart3";
      this.rad_conn_board_Uart3.Size                    = new Size(95, 17);
      this.rad_conn_board_Uart3.TabIndex                = 0;
      this.rad_conn_board_Uart3.TabStop                 = true;
      this.rad_conn_board_Uart3.Text                    = "Board: UART3";
      this.rad_conn_board_Uart3.UseVisualStyleBackColor = true;

      // btn_DPS_readView
      this.btn_DPS_readView.Location                = new Point(201, 149);
      this.btn_DPS_readView.Name                    = "btn_DPS_readView";
      this.btn_DPS_readView.Size                    = new Size(101, 23);
      this.btn_DPS_readView.TabIndex                = 46;
      this.btn_DPS_readView.Text                    = "Read view";
      this.btn_DPS_readView.UseVisualStyleBackColor = true;
      this.btn_DPS_readView.Click                  += this.btn_DPS_readView_Click;

      // groupBox1
      this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.num_regRead_items);
      this.groupBox1.Controls.Add(this.txt_regRead_add);
      this.groupBox1.Controls.Add(this.btn_regRead_Read);
      this.groupBox1.Location = new Point(365, 132);
      this.groupBox1.Name     = "groupBox1";
      this.groupBox1.Size     = new Size(119, 73);
      this.groupBox1.TabIndex = 47;
      this.groupBox1.TabStop  = false;
      this.groupBox1.Text     = "Read Register";

      // btn_regRead_Read
      this.btn_regRead_Read.Location                = new Point(62, 19);
      this.btn_regRead_Read.Name                    = "btn_regRead_Read";
      this.btn_regRead_Read.Size                    = new Size(51, 20);
      this.btn_regRead_Read.TabIndex                = 18;
      this.btn_regRead_Read.Text                    = "Read";
      this.btn_regRead_Read.UseVisualStyleBackColor = true;
      this.btn_regRead_Read.Click                  += this.btn_regRead_Read_Click;

      // txt_regRead_add
      this.txt_regRead_add.Location = new Point(6, 19);
      this.txt_regRead_add.Name     = "txt_regRead_add";
      this.txt_regRead_add.Size     = new Size(50, 20);
      this.txt_regRead_add.TabIndex = 19;
      this.txt_regRead_add.Text     = "9";

      // groupBox2
      this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.groupBox2.Controls.Add(this.txt_regWrite_data);
      this.groupBox2.Controls.Add(this.txt_regWrite_add);
      this.groupBox2.Location = new Point(365, 211);
      this.groupBox2.Name     = "groupBox2";
      this.groupBox2.Size     = new Size(119, 49);
      this.groupBox2.TabIndex = 47;
      this.groupBox2.TabStop  = false;
      this.groupBox2.Text     = "Write Register";

      // txt_regWrite_add
      this.txt_regWrite_add.Location = new Point(6, 19);
      this.txt_regWrite_add.Name     = "txt_regWrite_add";
      this.txt_regWrite_add.Size     = new Size(50, 20);
      this.txt_regWrite_add.TabIndex = 19;
      this.txt_regWrite_add.Text     = "9";
      this.txt_regWrite_add.KeyDown += this.txt_regWrite_add_KeyDown;

      // txt_regWrite_data
      this.txt_regWrite_data.Location = new Point(63, 19);
      this.txt_regWrite_data.Name     = "txt_regWrite_data";
      this.txt_regWrite_data.Size     = new Size(50, 20);
      this.txt_regWrite_data.TabIndex = 19;
      this.txt_regWrite_data.Text     = "1";
      this.txt_regWrite_data.KeyDown += this.txt_regWrite_data_KeyDown;

      // cb_device
      this.cb_device.DropDownStyle     = ComboBoxStyle.DropDownList;
      this.cb_device.FormattingEnabled = true;
      this.cb_device.Items.AddRange(new object[] { "DPS5005", "Xys3580" });
      this.cb_device.Location = new Point(6, 92);
      this.cb_device.Name     = "cb_device";
      this.cb_device.Size     = new Size(107, 21);
      this.cb_device.TabIndex = 47;

      // num_regRead_items
      this.num_regRead_items.Location = new Point(80, 45);
      this.num_regRead_items.Minimum  = 1m;
      this.num_regRead_items.Name     = "num_regRead_items";
      this.num_regRead_items.Size     = new Size(33, 20);
      this.num_regRead_items.TabIndex = 20;
      this.num_regRead_items.Value    = 1m;

      // label4
      this.label4.AutoSize = true;
      this.label4.Location = new Point(18, 47);
      this.label4.Name     = "label4";
      this.label4.Size     = new Size(38, 13);
      this.label4.TabIndex = 21;
      this.label4.Text     = "Items: ";

      // DpsPowerSupplyControl
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode       = AutoScaleMode.Font;
      this.BorderStyle         = BorderStyle.FixedSingle;
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btn_DPS_readView);
      this.Controls.Add(this.group_Connection);
      this.Controls.Add(this.num_DPS_SetCurr);
      this.Controls.Add(this.num_DPS_SetVolt);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.track_DPS_Bright);
      this.Controls.Add(this.txt_DPS_log);
      this.Controls.Add(this.btn_DPS_readState);
      this.Controls.Add(this.btn_DPS_OutOff);
      this.Controls.Add(this.btn_DPS_OutOn);
      this.Name = "DpsPowerSupplyControl";
      this.Size = new Size(487, 395);
      ((ISupportInitialize) this.track_DPS_Bright).EndInit();
      ((ISupportInitialize) this.num_DPS_SetVolt).EndInit();
      ((ISupportInitialize) this.num_DPS_SetCurr).EndInit();
      this.group_Connection.ResumeLayout(false);
      this.group_Connection.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((ISupportInitialize) this.num_regRead_items).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
   }
}
}
