/*
 * Drives the real SerialForm through its private fields and event handlers, found by reflection,
 * against the board that StandIn runs behind the COM7 link. xUnit builds one ProgramFixture for
 * the whole Program class, so every test shares a single form, port and StandIn log. State left by
 * one test is seen by the next: the port is closed and reopened, baud and SPI setup change, and
 * logs keep growing. Pump must follow each action whose result arrives asynchronously, because
 * replies, timers and board log lines are only handled while the message loop runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MiniStm32NordaLor_CoreLibrary.Views;
using SerialTool_STM32Mini;
using Xunit;

namespace Tests
{
    /// <summary>The running program: SerialForm started as Main starts it, its port on the stand-in's COM7.</summary>
    public sealed class ProgramFixture : IDisposable
    {
        /// <summary>
        /// Built in a field initializer, so it runs before the constructor body: the COM7 link
        /// already exists in StandIn.Folder when the current directory moves there.
        /// </summary>
        public readonly StandIn StandIn = new StandIn();
        public readonly SerialForm Form;
        /// <summary>
        /// Snapshots taken once at start-up, because later tests clear TXTR_Text and close and
        /// reopen the port.
        /// </summary>
        public readonly string StartLog;
        public readonly bool StartPortOpen;
        /// <summary>
        /// Captured before the constructor changes the current directory, so Dispose can restore
        /// it.
        /// </summary>
        readonly string _startFolder = Environment.CurrentDirectory;

        public ProgramFixture()
        {
            Environment.CurrentDirectory = StandIn.Folder;   // COM7 is found by its relative name, as under Windows
            Form = new SerialForm();
            Form.Show();
            // Gives the form's start-up work half a second of message processing before its log
            // and port are read.
            Program.Pump(500);
            StartLog = Program.Get<Control>(Form, "TXTR_Text").Text;
            StartPortOpen = Program.Get<System.IO.Ports.SerialPort>(Form, "SP").IsOpen;
        }

        public void Dispose()
        {
            // The form is closed and disposed before StandIn kills socat and deletes the folder
            // that holds the COM7 link.
            Form.Close();
            Form.Dispose();
            Environment.CurrentDirectory = _startFolder;
            StandIn.Dispose();
        }
    }

    /// <summary>
    /// xUnit makes a new Program for each test, but each one gets the same fixture, so _form is
    /// always the single shared window.
    /// </summary>
    public class Program : IClassFixture<ProgramFixture>
    {
        readonly ProgramFixture _app;
        readonly SerialForm _form;

        public Program(ProgramFixture app)
        {
            _app = app;
            _form = app.Form;
        }

        /// <summary>
        /// Processes queued Windows Forms messages, including timer ticks, until the wall-clock
        /// time is up. Pump(400) runs roughly 40 rounds of DoEvents followed by a 10 ms sleep.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>
        /// Reads an instance field by name, public or private. A name that matches no field gives
        /// null from GetField, so the call throws.
        /// </summary>
        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static void Call(object owner, string method, params object[] args)
        {
            // The runtime types of the arguments select the method overload, so no argument may be
            // null.
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(owner, args);
        }

        static void Click(object owner, string handler)
        {
            // Calls an (object, EventArgs) handler directly, as a button click would.
            Call(owner, handler, new object(), EventArgs.Empty);
        }

        internal static void Enter(object owner, string handler)
        {
            // Calls a KeyDown handler with the Return key, the key these text boxes send on.
            Call(owner, handler, new object(), new KeyEventArgs(Keys.Return));
        }

        string Text(object owner, string control)
        {
            return Get<Control>(owner, control).Text;
        }

        /// <summary>Runs the action while a short timer closes each message box that it shows.</summary>
        static void ClosingMessageBoxes(Action action)
        {
            // Every 300 ms it closes the first open form that is modal. Ticks can fire while
            // action is blocked, because a modal box pumps messages itself.
            var close = new System.Windows.Forms.Timer { Interval = 300 };
            close.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal)?.Close();
            close.Start();
            action();
            close.Stop();
        }

        bool BoardLogged(string text)
        {
            // Waits for the board's stderr lines to arrive. StandIn.Log is never cleared, so lines
            // written during earlier tests also match.
            Pump(300);
            return _app.StandIn.Log.Any(line => line.Contains(text));
        }

        [Fact]
        public void Start_OpensTheConfiguredPort()
        {
            Assert.True(_app.StartPortOpen);
            Assert.Equal("COM7", Get<System.IO.Ports.SerialPort>(_form, "SP").PortName);
            Assert.Contains("Found specified Port", _app.StartLog);
        }

        [Fact]
        public void Terminal_SendsAndLogsTheReply()
        {
            // Sent raw through the terminal box. The form's log must show both the Rx_Get entry
            // and the reply text.
            Get<TextBox>(_form, "TXT_Send_S2").Text = "#X3|5,";
            Enter(_form, "TXT_Send_S2_KeyDown");
            Pump(400);
            Assert.Contains("Rx_Get", Text(_form, "TXTR_Text"));
            Assert.Contains("#X3|05", Text(_form, "TXTR_Text"));
            // With the hex option on, the reply also appears byte by byte in TXTR_Byte.
            Get<CheckBox>(_form, "CHK_RS232_Hexadecimal").Checked = true;
            Get<TextBox>(_form, "txt_generic_Type").Text = "Q";
            Enter(_form, "txt_generic_send_KeyDown");
            Pump(400);
            Assert.Contains("#E|type!", Text(_form, "TXTR_Text"));
            Assert.Contains("23 45 7C", Text(_form, "TXTR_Byte"));   // "#E|" in hex

            Click(_form, "btn_rs232_DTR_Click");
            Assert.True(Get<System.IO.Ports.SerialPort>(_form, "SP").DtrEnable);
            Click(_form, "BTN_RS232_Clear_Click");
            Assert.Equal("", Text(_form, "TXTR_Text"));

            // Kept so the later asserts look at the same SerialPort object after it is closed and
            // reopened.
            var port = Get<System.IO.Ports.SerialPort>(_form, "SP");
            Click(_form, "BTN_RS232_Open_Click");   // close
            Get<TextBox>(_form, "txt_rs232_baud").Text = "x";
            ClosingMessageBoxes(() =>
            {
                Click(_form, "btn_rs232_refresh_Click");   // refused baud: the port list stays empty
                Click(_form, "BTN_RS232_Open_Click");      // with no port chosen: scans again
            });
            // The bad baud leaves the port closed through both the refresh and the open attempt.
            Assert.False(port.IsOpen);
            // A valid baud plus a refresh reopens the port, so later tests find it open again.
            Get<TextBox>(_form, "txt_rs232_baud").Text = "115200";
            Click(_form, "btn_rs232_refresh_Click");
            Assert.True(port.IsOpen);
        }

        [Fact]
        public void Terminal_ChangesTheBoardsBaud()
        {
            var change = Get<ComboBox>(_form, "CB_RS232_baudChange");
            // The board logs the new UART1 rate, and the form's port must follow it, still open.
            change.SelectedItem = "4500000";
            Click(_form, "btn_rs232_changeBaud_Click");
            Assert.True(BoardLogged("UART1 baud 4500000"));
            var port = Get<System.IO.Ports.SerialPort>(_form, "SP");
            Assert.True(port.IsOpen);
            Assert.Equal(4500000, port.BaudRate);
        }

        [Fact]
        public void Gpio_ReadsBoardInformations()
        {
            // The result goes to the pin-map control's log. It must hold the firmware, the
            // temperature and rows for pins from A9 through C15.
            Click(_form, "btn_GetBoardInformations_Click");
            string log = Text(Get<UC_PinMap>(_form, "uC_PinMap1"), "txt_Log");
            Assert.Contains("Firmware: 1.0.3", log);
            Assert.Contains("Temp: 24.9", log);
            Assert.Contains("A9  AP_Alt_PushPull", log);
            Assert.Contains("C15 ", log);
        }

        [Fact]
        public void Adc_ReadsPinsIntoGridAndChart()
        {
            var adc = Get<UC_ADC>(_form, "uC_ADC1");
            Get<TextBox>(adc, "txt_Adc_ReadAllPins").Text = "A1,B12,";
            // The grid keeps one row per listed pin, while the chart's first series gains one
            // point per read. Two reads of A1 and B12 give 2 rows and 2 points, and the third read
            // gives 3 points.
            Click(_form, "btn_Adc_ReadAll_Click");
            Click(_form, "btn_Adc_ReadAll_Click");
            var grid = Get<DataGridView>(adc, "dgv_Adc_All");
            Assert.Equal(2, grid.Rows.Count);
            var chart = Get<System.Windows.Forms.DataVisualization.Charting.Chart>(adc, "chart1");
            Assert.Equal(2, chart.Series[0].Points.Count);
            Get<TextBox>(adc, "txt_Adc_ReadAllPins").Text = "A1,B12";   // the same pins without the last comma
            Click(_form, "btn_Adc_ReadAll_Click");
            Assert.Equal(3, chart.Series[0].Points.Count);
            Click(adc, "btn_read_PinCfg_Click");
            // The pin configuration read-back must begin with the count and the first pin.
            Assert.StartsWith("2,A1,BC,", Text(adc, "txt_readPinCfg"));
        }

        [Fact]
        public void Spi_ConfigTransfersAndNotInitialisedError()
        {
            var spi = Get<UC_SPI>(_form, "uC_SPI1");
            // With SPI1 switched off, a transfer must report SpiNotInitialised instead of data.
            Click(spi, "btn_hid_Spi1_off_Click");
            Get<TextBox>(spi, "txt_hid_Spi1TxArray8").Text = "A5 5A";
            Enter(spi, "Txt_hid_Spi1TxArray8_KeyDown");
            Assert.Contains("SpiNotInitialised", Text(spi, "txt_hid_Spi1Rx"));

            // The configuration write and chip-select setup must both come before the transfer,
            // which then echoes A5 5A.
            Click(spi, "btn_hid_Spi1_ConfWrite_Click");
            Click(spi, "btn_Cs_WriteSetup_Click");
            Enter(spi, "Txt_hid_Spi1TxArray8_KeyDown");
            Assert.Contains("Tx8: A5 5A  -> A5 5A", Text(spi, "txt_hid_Spi1Rx"));
            Click(spi, "btn_hid_Spi1_ConfRead_Click");
            Assert.Contains("spiPort=2 Mode=0 Bits=8 Speed=5", Text(spi, "txt_hid_Spi1Rx"));
            Get<TextBox>(spi, "txtSpiTransCnt8").Text = "5";   // more blocks than values: padded with 0
            Get<TextBox>(spi, "txtSpiMasterTransData8").Text = "aa bb";
            Enter(spi, "txtSpiMasterTransData8_KeyDown");
            // Row 1 holds the MISO values. Cells 2 to 6 are the five blocks set by
            // txtSpiTransCnt8.
            var miso = Get<DataGridView>(spi, "DGVSpiTrans8").Rows[1].Cells;
            Assert.Equal("AA BB 00 00 00", string.Join(" ", Enumerable.Range(2, 5).Select(i => miso[i].Value)));

            // The loop runs for about 1.2 s of pumped timer ticks and must log at least one
            // changed reading.
            Click(spi, "btn_loop_Start_Click");
            Pump(1200);
            Click(spi, "btn_loop_stop_Click");
            Assert.Contains("Changed -> 1000 1100 0000", Text(spi, "txt_loop_log"));
            Get<TextBox>(spi, "txt_loop_blocks").Text = "";
            Click(spi, "timer_loop_Tick");   // an empty block count is logged, not thrown
            Assert.Contains("Changed -> Ex: ", Text(spi, "txt_loop_log"));
        }

        [Fact]
        public void I2c_WriteReadScanAndBadPin()
        {
            var i2c = Get<UC_I2C>(_form, "uC_I2C1");
            // Every result is appended to the same txt_Log. The bad SCL pin is set last, so only
            // Setup sees it.
            Click(i2c, "btn_Write_Click");
            Click(i2c, "btn_WriteRead_Click");
            Click(i2c, "btn_Scan_Click");
            Get<TextBox>(i2c, "txt_SclPin").Text = "Z9";
            Click(i2c, "btn_Setup_Click");
            string log = Text(i2c, "txt_Log");
            Assert.Contains("WriteRead: [155]DONE: 11 22", log);
            Assert.Contains("Scan: [155]DONE: 80 A0", log);
            Assert.Contains("Setup Ex: #E|27 bad pin!", log);
        }

        [Fact]
        public void Script_RunsItsCommands()
        {
            // SPI is configured first, so the script's SPI8 line has an initialised SPI to use.
            Click(Get<UC_SPI>(_form, "uC_SPI1"), "btn_hid_Spi1_ConfWrite_Click");
            var script = Get<UC_Script>(_form, "uC_Script1");
            // The lines cover a trailing comment, an indented comment line and one unknown
            // command. The asserts show that the run continues past the unknown command to log it.
            Get<TextBox>(script, "txtScriptContent").Text = "SPITARGET:1\nSPI8:D,10,20\nSLEEP:50\nLED:255,0,16,8 #red\n   # indented comment\nDOUT:OP,B3,H\nI2C:R,A0,02\nBLINK:1\n";
            Click(script, "btnScriptFileToItems_Click");
            Click(script, "btnScriptRun_Click");
            // The run finishes while messages are pumped, so its log is read only after 2.5 s.
            Pump(2500);
            string log = Text(script, "rtxt_log");
            Assert.Contains("Spi8(DEC): 10,20, -> 10,20,", log);
            Assert.Contains("I2C(1): 160,2, -> [155]DONE:", log);
            Assert.Contains("Command 'BLINK' not known", log);
            Assert.True(BoardLogged("PIN B3 PinState_Out_PushPull_High"));
        }

        [Fact]
        public void Motion_MovesAndReportsStatus()
        {
            var motion = Get<MiniStm32NordaLor_CoreLibrary.Views_Ext.UC_StepperMotion>(_form, "uC_StepperMotion1");
            Get<NumericUpDown>(motion, "num_Motor").Value = 2;
            // After a 400 ms pause the status must show READY with stepsToMove=0 for motor 2.
            Click(motion, "btn_Move_Click");
            Pump(400);
            Click(motion, "btn_Status_Click");
            Assert.Contains("READY (2) config=2 stepsToMove=0 LR=0 UD=0 Foc=400", Text(motion, "txt_Log"));
        }

        [Fact]
        public void RgbLed_SendsTableAndOff()
        {
            var led = Get<UC_RgbLed>(_form, "uC_RgbLed1");
            Click(led, "Btn_RGB_SetcolorClick");
            Assert.True(BoardLogged("LED each: 100,100,100 0,100,0 100,0,0"));   // R and G swapped
            // Left button held at (0, 0), the colour map's top-left corner.
            Call(led, "PicBox_LEDMouseMove", new object(), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(BoardLogged("LED all 8: 5,255,0"));   // colour map, top left: red 255, green 5
            Click(led, "btn_RainBowLoop_Click");
            Assert.True(BoardLogged("LED rainbow"));
        }

        [Fact]
        public void I2cSlaves_LoadsAllItemTypesAndReads()
        {
            var gui = Get<UC_GUI>(_form, "uC_I2C_Slaves1");
            // The form's setup folder next to the executable must already exist.
            Assert.True(Directory.Exists(Path.Combine(Application.StartupPath, "GuiSetup")));
            string file = Path.Combine(_app.StandIn.Folder, "gui.txt");
            // Eleven lines: READTIMER is a setting, and the other ten each create one control. The
            // panel therefore holds exactly 10.
            File.WriteAllText(file, "READTIMER#False#\r\nDOUT#10:10#Lamp#A11#0#\r\nDIN#230:10#Button#B0#\r\nSDOUT#450:10#Relay#B12#A2#2\r\n" +
                "POWER#10:120#Supply#B13#A3|0|0#\r\nAIN#230:120#Poti#A1#0#\r\nHTU21D#450:120#Climate#\r\nI2CRW#10:240#Reg#0xA0#0x0005|0|0x1234#\r\n" +
                "I2CW#230:240#Write#0xA0#0x0010|0|0xBEEF#\r\nI2CR#450:240#Read#0xA0#0x0010|0#\r\nCOL#10:400#Led#2#255-128-0#\r\n");   // as written on Windows
            Assert.True(gui.LoadGuiFile(file, false));
            var panel = Get<Panel>(gui, "panel_items");
            Assert.Equal(10, panel.Controls.Count);
            Click(gui, "tbtn_Configure_Click");
            Click(gui, "tbtn_ReadAll_Click");
            Assert.True(BoardLogged("I2C 80 W E3"));
            // COL sets LED index 2, the third triple, to 255-128-0, which the board logs with red
            // and green swapped.
            Assert.True(BoardLogged("LED each: 0,0,0 0,0,0 128,255,0"));
            Assert.True(BoardLogged("PIN B12 PinState_Out_PushPull_High"));   // SDOUT state read from the last field

            // Exactly one HTU21D item must exist, or Single throws.
            var climate = panel.Controls.OfType<MiniStm32NordaLor_CoreLibrary.Components.SubUC_TSens_HTU21D>().Single();
            string reading = Text(climate, "txt_value_Temp");
            // With the port closed, a read must leave the value unchanged and mark the box
            // Fuchsia. The second click reopens the port for later tests.
            Click(_form, "BTN_RS232_Open_Click");   // port closed: no reading
            Click(climate, "btn_read_Click");
            Click(_form, "BTN_RS232_Open_Click");
            Assert.Equal(reading, Text(climate, "txt_value_Temp"));
            Assert.Equal(System.Drawing.Color.Fuchsia, Get<TextBox>(climate, "txt_value_Temp").BackColor);

            // The controls are compared element by element and by reference, so both content and
            // order are checked.
            var before = panel.Controls.Cast<Control>().ToArray();
            // Index 0 of the item-type list is DOUT.
            Get<ComboBox>(gui, "cb_ItemType").SelectedIndex = 0;   // DOUT
            Get<TextBox>(gui, "txt_ItemPin").Text = "x";
            ClosingMessageBoxes(() => Click(gui, "btn_ItemAdd_Click"));   // refused pin: its message box, and the items stay in their order
            Assert.Equal(before, panel.Controls.Cast<Control>());
            Get<TextBox>(gui, "txt_ItemPin").Text = "B12";
            Click(gui, "btn_ItemAdd_Click");
            Assert.Equal(before, panel.Controls.Cast<Control>().Skip(1));   // the new item in front
        }

        [Fact]
        public void FlashLoader_FlashesVerifiesAndRuns()
        {
            var tabs = Get<TabControl>(_form, "tabControlMain");
            tabs.SelectedTab = Get<TabPage>(_form, "TP_FlashLoader");
            var loader = Get<FlashLibStm32Uart.UC_FlashLoaderStm32>(_form, "uC_FlashLoaderStm321");
            string file = Path.Combine(_app.StandIn.Folder, "fw.bin");
            // 2000 bytes, each (i * 7) truncated to a byte.
            File.WriteAllBytes(file, Enumerable.Range(0, 2000).Select(i => (byte)(i * 7)).ToArray());
            Get<TextBox>(loader, "txt_FirmwarePath").Text = file;
            // With 1024-byte pages counted from 0x08000000, offset 0xC00 is byte 3072, which is
            // page 3. The last byte, 3072 + 1999 = 5071, is on page 4, hence "Erased pages 3..4".
            Get<ComboBox>(loader, "cb_PageSize").SelectedItem = "1024";
            Get<TextBox>(loader, "txt_Address").Text = "0x08000C00";
            Enter(loader, "txt_Address_KeyDown");
            try
            {
                Assert.True(loader.RunSingleSequence());
                Assert.Contains("Erased pages 3..4", Text(loader, "txtLog"));
                // The board wrote its read-back into StandIn.Folder, the working directory socat
                // gives it, and it must match the file byte for byte.
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(_app.StandIn.Folder, "DownloadedBinary.bin")));
                Get<TextBox>(loader, "txt_FirmwarePath").Text = Path.Combine(_app.StandIn.Folder, "missing.bin");
                Assert.False(loader.RunSingleSequence());
                Assert.Contains("ERROR:", Text(loader, "txtLog"));
            }
            finally
            {
                // Runs in finally, so a failed assert still sends the flasher to its base address
                // and returns the shared form to its first tab.
                loader.Flasher.StepExecute(loader.Flasher.BaseAddress);
                tabs.SelectedIndex = 0;
            }
        }
    }
}
