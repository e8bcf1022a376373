/*
 * A serial terminal window for a microcontroller board, built on a SerialPort named SP that is
 * polled by a timer. Each board module control gets the shared _board object. When the board
 * raises its transmission event, TransmissionUart frames the text, writes it and pumps UI messages
 * until the timer tick has put a CR into _sbReceived or the timeout expires. All traffic is echoed
 * into two rich text boxes: a text view and a byte view. Selecting the flash-loader tab stops the
 * form's own port handling and switches the parity, which leaves the port to the flash-loader
 * control.
 */
using MiniStm32NordaLor_CoreLibrary;
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SerialTool_STM32Mini
{
    public partial class SerialForm : Form
    {
        #region Felder / Konstanten
        //Blockbox-Zugriff

        MiniStm32BoardNordaLor _board = new MiniStm32BoardNordaLor(ConnectionType.UART);

        /// <summary>
        /// Colours for the header line, sent data and received data in both log views.
        /// </summary>
        private Color colTimeStamp = Color.Silver;
        private Color colTxSend = Color.Red;
        private Color colRxGet = Color.Blue;

        /// <summary>
        /// Used by LogRs232_AppedTime, which writes a new header line only when the direction
        /// differs from the last one logged.
        /// </summary>
        enum direction
        {
            undefined,
            Rx_Get,
            Tx_Send
        }
        /// <summary>
        /// Starts as undefined, so the first Rx_Get or Tx_Send log call always writes a header.
        /// </summary>
        private direction _lastDirection = direction.undefined;

        /// <summary>
        /// Receive buffer shared by the poll timer (appends), the send paths (clear before writing)
        /// and the wait loop in TransmissionUart (looks for CR).
        /// </summary>
        private StringBuilder _sbReceived = new StringBuilder();
        private double _voltCountStep = 0;
        //synchron wait variables
        private bool _wait4Response = false;

        /// <summary>
        /// Port name read from config and compared with each scanned name of the form "COM"+n; an
        /// empty value therefore never matches.
        /// </summary>
        string _startupPort = "";

        /// <summary>
        /// if flashloader is active... false by default
        /// </summary>
        private bool _skipSerialPortEvents = false;

        #endregion Felder / Konstanten
        #region Konstruktor/Form-Actions
        /// <summary>
        /// Sets the thread culture to en-GB after InitializeComponent. The port encoding is
        /// Encoding.Default, the same encoding the log methods use to turn text into bytes. The
        /// transmission event is subscribed before the module controls get the same _board
        /// instance.
        /// </summary>
        public SerialForm()
        {
            InitializeComponent();
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-GB");
            SP.Encoding = Encoding.Default;


            _board.Event_Transmission_Text += _board_Event_Transmission_Text;


            //Init Modules
            uC_PinMap1.Init(_board);
            uC_ADC1.Init(_board);
            uC_SPI1.Init(_board);
            uC_RgbLed1.Init(_board);
            uC_I2C1.Init(_board);
            uC_Script1.Init(_board);
            uC_I2C_Slaves1.Init(_board);
            uC_StepperMotion1.Init(_board);

        }


        /// <summary>
        /// Any error from closing the port during shutdown is swallowed, so it cannot block the
        /// form from closing.
        /// </summary>
        private void SerialForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (SP.IsOpen) SP.Close();
            }
            catch (Exception)
            {
                //Egal
            }
        }
        #endregion Konstruktor/Form-Actions

        /// <summary>
        /// Answers the board's transmission event with the reply text. On an exception it logs the
        /// message and returns an empty string, so the board never sees the exception.
        /// </summary>
        private string _board_Event_Transmission_Text(string arg)
        {
            try
            {
                return TransmissionUart(arg);

            }
            catch (Exception e)
            {
                LogRs232_AppedTextOnly("Transmission_Text:" + e.Message, Color.Fuchsia);
            }
            return "";
        }

        private void SerialForm_Shown(object sender, EventArgs e)
        {
            // Setting the index fires CB_RS232_baud_SelectedIndexChanged, which copies that preset
            // into txt_rs232_baud. A SerialBaud config value then overwrites it.
            CB_RS232_baud.SelectedIndex = 4;

            string configBaudrate = FromAppConfig("SerialBaud", "");
            if (!string.IsNullOrEmpty(configBaudrate))
            {
                txt_rs232_baud.Text = configBaudrate;
            }

            //Port from Config
            _startupPort = FromAppConfig("SerialPort", "");

            // Both offsets fall back to 0. A missing key still logs a conversion message, because
            // the int overload parses an empty string.
            uC_PinMap1.SetReferenceOffsets(FromAppConfig("OffsetVoltageReferenceCounts", 0),
                                            FromAppConfig("OffsetTemperatureCounts", 0));

            // Must come after the baud text and _startupPort are set, because the scan parses the
            // one and matches against the other.
            btn_rs232_refresh_Click(null, null);

            //FlashLoader
            uC_FlashLoaderStm321.Init(SP, true, true);
        }

        /// <summary>
        /// Returns the appSettings value, or defaultValue when the key is missing or reading the
        /// config throws. A throw is also logged.
        /// </summary>
        private string FromAppConfig(string nameOf_AppConfig_Entry, string defaultValue)
        {
            try
            {
                return System.Configuration.ConfigurationManager.AppSettings[nameOf_AppConfig_Entry] ?? defaultValue;
            }
            catch (Exception ex)
            {
                LogRs232_AppedText("FromAppConfig('" + nameOf_AppConfig_Entry + "')->" + ex.Message,
                                        Color.Fuchsia);
            }
            return defaultValue;
        }
        /// <summary>
        /// Reads the key as a string with an empty default, so a missing key and a non-numeric
        /// value both end up logged and return defaultValue. Example: no "SerialSearchStop" entry
        /// gives "", TryParse fails, one line is logged and 99 comes back.
        /// </summary>
        private int FromAppConfig(string nameOf_AppConfig_Entry, int defaultValue)
        {
            var tmp = FromAppConfig(nameOf_AppConfig_Entry, "");
            int result = 0;
            if (int.TryParse(tmp, out result))
                return result;

            LogRs232_AppedText("FromAppConfig('" + nameOf_AppConfig_Entry + "')->Can't convert '" + tmp + "' to integer.",
                                    Color.Fuchsia);
            return defaultValue;
        }


        /// <summary>
        /// Reading happens on the UI thread via this timer, not through the DataReceived event.
        /// Bytes go into _sbReceived even when traffic display is skipped, so TransmissionUart
        /// still sees replies.
        /// </summary>
        private void timer_PollSerial_Tick(object sender, EventArgs e)
        {
            // While the flash-loader tab is active, bytes stay in the port for that control to
            // read.
            if (_skipSerialPortEvents) return;
            if (!SP.IsOpen || SP.BytesToRead == 0) return;

            string rx = SP.ReadExisting();
            _sbReceived.Append(rx);
            if (CHK_RS232_SkipShowTraffic.Checked) return;

            // Writes an "Rx_Get" header only if the previous log entry was not also received data,
            // so consecutive chunks run on one line.
            LogRs232_AppedTime(direction.Rx_Get);
            LogRs232_AppedText(rx, colRxGet);

        }

        /// <summary>
        /// SerialPort raises this on a worker thread. The handler re-invokes itself on the UI
        /// thread, where InvokeRequired is false and the else branch writes to the log.
        /// </summary>
        private void SP_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            if (_skipSerialPortEvents) return;

            if (InvokeRequired)
            {
                try
                {

                    Invoke(new System.IO.Ports.SerialErrorReceivedEventHandler(SP_ErrorReceived),
                                        new object[] { sender, e });
                }
                catch (System.Exception err)
                {
                    MessageBox.Show(err.ToString(), "SP_ErrorReceived");
                }
            }
            else
            {
                LogRs232_AppedTime(direction.Rx_Get);
                LogRs232_AppedText("SP_ErrorReceived: " + e.ToString(), Color.Fuchsia);

            }
        }

        /// <summary>
        /// Same marshalling as SP_ErrorReceived. On the UI thread it logs the event and then
        /// refreshes the CD, CTS and DSR indicators.
        /// </summary>
        private void SP_PinChanged(object sender, System.IO.Ports.SerialPinChangedEventArgs e)
        {
            if (_skipSerialPortEvents) return;

            if (InvokeRequired)
            {
                try
                {

                    Invoke(new System.IO.Ports.SerialPinChangedEventHandler(SP_PinChanged),
                                        new object[] { sender, e });
                }
                catch (System.Exception err)
                {
                    MessageBox.Show(err.ToString(), "SP_PinChanged");
                }
            }
            else
            {
                LogRs232_AppedTime(direction.Rx_Get);
                LogRs232_AppedText("SP_PinChanged: " + e.ToString(), Color.DarkMagenta);
                Pin_Changed();
            }
        }

        private delegate void Dele_void();
        /// <summary>
        /// Lime means the line is currently held and Gainsboro means it is not. Also called after
        /// opening the port so the labels start correct.
        /// </summary>
        private void Pin_Changed()
        {
            if (SP.CDHolding) label_CD.BackColor = Color.Lime;
            else label_CD.BackColor = Color.Gainsboro;

            if (SP.CtsHolding) label_CTS.BackColor = Color.Lime;
            else label_CTS.BackColor = Color.Gainsboro;

            if (SP.DsrHolding) label_DSR.BackColor = Color.Lime;
            else label_DSR.BackColor = Color.Gainsboro;
        }


        /// <summary>
        /// Sends one framed command and blocks the caller until a reply containing CR arrives or
        /// timeoutSeconds pass. Returns the whole buffer, CR included, or the literal strings "Port
        /// not open!" or "Timeout!". Callers cannot tell these strings apart from reply text.
        /// Example: with 3 seconds the deadline is now plus 30,000,000 ticks, at 10,000,000 ticks
        /// per second.
        /// </summary>
        private string TransmissionUart(string tx, double timeoutSeconds = 3)
        {
            if (!SP.IsOpen)
            {
                LogRs232_AppedTextOnly("Port not open...", System.Drawing.Color.Gray);
                return "Port not open!";
            }

            _wait4Response = true; //Timeout!

            string txMSG = "";
            if (CHK_RS232_UseStartByte.Checked)
                txMSG = ((char)num_RS232_Startbyte.Value).ToString();
            txMSG += tx;

            if (CHK_RS232_UseEndByte.Checked)
                txMSG += ((char)num_RS232_Endbyte.Value);

            // Cleared before writing so that leftover bytes from earlier traffic cannot satisfy
            // the CR check below.
            _sbReceived.Clear();

            if (!CHK_RS232_SkipShowTraffic.Checked)
            {
                LogRs232_AppedTime(direction.Tx_Send);
                LogRs232_AppedText(txMSG, colTxSend);
            }
            // Written with SP.Encoding (Encoding.Default), the same encoding the log uses to show
            // the bytes.
            SP.Write(txMSG);

            //Auf Antwort warten
            long ticksTimeout;
            DateTime ableitung = DateTime.Now;
            ableitung = ableitung.AddSeconds(timeoutSeconds);
            ticksTimeout = ableitung.Ticks;

            while (_wait4Response)
            {
                // Polling runs on the UI thread, so without DoEvents the timer tick could never
                // fill _sbReceived and every call would time out. It also lets other UI handlers
                // run in the middle of this wait.
                Application.DoEvents();

                // A CR anywhere in the buffer ends the wait. Any bytes after it that arrived in
                // the same poll are returned too.
                if (_sbReceived.ToString().Contains('\r'))
                    break;

                ableitung = DateTime.Now;
                if (ableitung.Ticks > ticksTimeout)
                {
                    return "Timeout!";
                }

                // Short pause between checks so the loop does not keep a core busy between timer
                // ticks.
                Thread.Sleep(10);
            }


            return _sbReceived.ToString();
        }


        #region RS232 Events

        /// <summary>
        /// Scans ports by trying to open each one. The scan needs the port closed and a non-zero
        /// baud rate. Ports that throw on Open are skipped silently, and each found port is closed
        /// again. The exception is the configured startup port when SerialPortAutoOpenIfFound is
        /// "1": it stays open, the button is switched to its open state and the scan ends early.
        /// </summary>
        private void btn_rs232_refresh_Click(object sender, EventArgs e)
        {
            if (SP.IsOpen)
            {
                MessageBox.Show("Port is open, can't scan...");
                return;
            }
            CB_RS232_Port.Items.Clear();

            int iBaud = 0;
            // A failed parse leaves 0, so non-numeric text and an explicit 0 are rejected the same
            // way.
            int.TryParse(txt_rs232_baud.Text, out iBaud);

            if (iBaud == 0)
            {
                MessageBox.Show("Baudrate (" + txt_rs232_baud.Text + ") konnte nicht erkannt werden.");
                return;
            }

            SP.BaudRate = iBaud;

            int startFromIndex = 0;
            int comStart = FromAppConfig("SerialSearchSart", 1);
            int comStop = FromAppConfig("SerialSearchStop", 99);
            LogRs232_AppedTextOnly(string.Format("Search Com ports from '{0}' to '{1}'",
                                         comStart,
                                         comStop),
                                     Color.Gray);

            // The stop value is exclusive: the defaults 1 and 99 probe COM1 through COM98.
            for (int ii = comStart; ii < comStop; ii++)
            {
                SP.PortName = "COM" + ii.ToString();
                try
                {
                    SP.Open();
                    if (SP.IsOpen)
                    {
                        CB_RS232_Port.Items.Add(SP.PortName);

                        //COM-PORT FROM APPCONFIG FOUND?
                        if (SP.PortName == _startupPort)
                        {
                            // The startup port's index is remembered and selected after the scan
                            // even when auto-open is off.
                            startFromIndex = CB_RS232_Port.Items.Count - 1;

                            //OPEN IF EXPECTED
                            string chk = FromAppConfig("SerialPortAutoOpenIfFound", "0");
                            if (chk == "1")
                            {
                                CB_RS232_Port.SelectedIndex = startFromIndex;
                                LogRs232_AppedText("Found specified Port, skip search...", System.Drawing.Color.Green);

                                BTN_RS232_Open.ForeColor = System.Drawing.Color.LimeGreen;
                                BTN_RS232_Open.Text = "Close";
                                // Returns with SP still open, skipping the close, the placeholder
                                // check and the final selection below.
                                return;
                            }
                        }

                        SP.Close();
                    }

                }
                catch (Exception)
                { }

            }

            // The placeholder does not start with "COM", which BTN_RS232_Open_Click treats as "no
            // port selected".
            if (CB_RS232_Port.Items.Count == 0)
            {
                CB_RS232_Port.Items.Add("Keine Ports gefunden.");
            }
            // With no startup port found this selects index 0, which is the first port found or
            // the placeholder.
            CB_RS232_Port.SelectedIndex = startFromIndex;
        }

        /// <summary>
        /// Starts a new line in both views with the direction name and time, but only when the
        /// direction changes. The text view gets date and time, the byte view time only. Setting
        /// SelectionColor first makes the header appear in colTimeStamp.
        /// </summary>
        private void LogRs232_AppedTime(direction dir)
        {

            if (_lastDirection == dir) return;

            _lastDirection = dir;
            TXTR_Text.SelectionColor = colTimeStamp;
            TXTR_Byte.SelectionColor = colTimeStamp;

            switch (dir)
            {
                case direction.undefined:
                    TXTR_Text.SelectedText += "\r\n" + string.Format("{0:dd.MM.yyyy HH:mm:ss}", DateTime.Now) + "\t";
                    TXTR_Byte.SelectedText += "\r\n" + string.Format("{0:HH:mm:ss}", DateTime.Now) + "\t";
                    break;

                default:
                    TXTR_Text.SelectedText += string.Format("\r\n{0} {1}\t", dir, string.Format("{0:dd.MM.yyyy HH:mm:ss}", DateTime.Now));
                    TXTR_Byte.SelectedText += string.Format("\r\n{0} {1}\t", dir, string.Format("{0:HH:mm:ss}", DateTime.Now));
                    break;
            }
        }

        /// <summary>
        /// Writes text to both views. The bytes come from Encoding.Default; the text view shows
        /// each byte cast to a char and the byte view shows its number. Example with the
        /// special-character option on, "A\r" gives the byte column "65 13 " and the text column
        /// "A&lt;CR&gt;". With it off and hex on, it gives "41 0D " and "A\r".
        /// </summary>
        private void LogRs232_AppedText(string text, System.Drawing.Color color)
        {
            var sb = new System.Text.StringBuilder(60);
            var sbText = new System.Text.StringBuilder(30);
            char[] txtArr;

            try
            {
                txtArr = text.ToCharArray();

                //convert string to byte array
                byte[] bytes = System.Text.Encoding.Default.GetBytes(txtArr);

                // Special-character mode names NUL, TAB, LF, CR and DEL in the text view. Their
                // byte values always appear in decimal here, whatever the hex option says.
                if (CHK_RS232_Sonderzeichen.Checked)
                {
                    foreach (var item in bytes)
                    {
                        switch (item)
                        {
                            case 0x00:   //NUL
                                sb.Append("0 ");
                                sbText.Append("<NULL>");
                                break;
                            case 0x09:   //TAB
                                sb.Append("9 ");
                                sbText.Append("<TAB>");
                                break;
                            case 0x0A:  //LF
                                sb.Append("10 ");
                                sbText.Append("<LF>");
                                break;
                            case 0x0D:  //CR
                                sb.Append("13 ");
                                sbText.Append("<CR>");
                                break;
                            case 0x7f:  //DELETE
                                sb.Append("127 ");
                                sbText.Append("<DEL>");
                                break;

                            default:
                                sb.Append(item.ToString() + " ");
                                // Casting a byte to char maps it to U+0000–U+00FF, so non-ASCII
                                // bytes are shown by code, not decoded through Encoding.Default.
                                sbText.Append((char)item);
                                break;
                        }
                    }
                }
                else
                {
                    if (CHK_RS232_Hexadecimal.Checked)
                        foreach (var item in bytes)
                        {
                            if (item > 0)
                            {
                                // "X02" gives two uppercase hex digits, for example 10 becomes
                                // "0A".
                                sb.Append(item.ToString("X02") + " ");
                                sbText.Append((char)item);
                            }
                            else
                            {
                                sb.Append("00 ");
                                // In both non-special modes a zero byte is shown as the character
                                // '0' in the text view.
                                sbText.Append('0');
                            }
                        }
                    else
                        foreach (var item in bytes)
                        {
                            if (item > 0)
                            {
                                sb.Append(item.ToString() + " ");
                                sbText.Append((char)item);
                            }
                            else
                            {
                                sb.Append("0 ");
                                sbText.Append('0');
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                // On a conversion failure nothing is written to either view.
                MessageBox.Show(ex.Message, "Fehler beim Umwandeln in Bytes");
                return;
            }

            TXTR_Text.SelectionColor = color;
            TXTR_Text.AppendText(sbText.ToString());
            TXTR_Text.ScrollToCaret();

            TXTR_Byte.SelectionColor = color;
            TXTR_Byte.AppendText(sb.ToString());
            TXTR_Byte.ScrollToCaret();
        }
        /// <summary>
        /// Writes text only to the text view, with no byte column and no header line. It is used
        /// for status and error messages. Its hex and decimal branches give the same output, with
        /// zero bytes turned into '0'.
        /// </summary>
        private void LogRs232_AppedTextOnly(string text, System.Drawing.Color color)
        {
            var sb = new System.Text.StringBuilder(30);
            char[] txtArr;
            try
            {
                txtArr = text.ToCharArray();

                //convert string to byte array
                byte[] bytes = System.Text.Encoding.Default.GetBytes(txtArr);

                if (CHK_RS232_Sonderzeichen.Checked)
                    foreach (var item in bytes)
                    {
                        switch (item)
                        {
                            case 0x00:   //NUL
                                sb.Append("<NULL>");
                                break;
                            case 0x09:   //TAB
                                sb.Append("<TAB>");
                                break;
                            case 0x0A:  //LF
                                sb.Append("<LF>");
                                break;
                            case 0x0D:  //CR
                                sb.Append("<CR>");
                                break;
                            case 0x7f:  //DELETE
                                sb.Append("<DEL>");
                                break;
                            default:
                                sb.Append((char)item);
                                break;
                        }
                    }
                else
                {
                    if (CHK_RS232_Hexadecimal.Checked)
                        foreach (var item in bytes)
                        {

                            if (item > 0)
                            {
                                sb.Append((char)item);
                            }
                            else
                            {
                                sb.Append('0');
                            }
                        }
                    else
                        foreach (var item in bytes)
                        {

                            if (item > 0)
                            {
                                sb.Append((char)item);
                            }
                            else
                            {
                                sb.Append('0');
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler beim Umwandeln in Bytes");
                return;
            }

            TXTR_Text.SelectionColor = color;
            // Inserts at the current selection rather than calling AppendText as
            // LogRs232_AppedText does.
            TXTR_Text.SelectedText += sb.ToString();
            TXTR_Text.ScrollToCaret();
        }

        /// <summary>
        /// Copies the chosen preset into the text box, which is what the open and scan code
        /// actually parse.
        /// </summary>
        private void CB_RS232_baud_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_rs232_baud.Text = CB_RS232_baud.SelectedItem.ToString();
        }

        /// <summary>
        /// The button's colour is the only record of the RTS state: Lime means enabled, and
        /// clicking toggles both the line and the colour.
        /// </summary>
        private void btn_rs232_RTS_Click(object sender, EventArgs e)
        {
            if (btn_rs232_RTS.BackColor == System.Drawing.Color.Lime)
            {
                SP.RtsEnable = false;
                btn_rs232_RTS.BackColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                SP.RtsEnable = true;
                btn_rs232_RTS.BackColor = System.Drawing.Color.Lime;
            }
        }

        /// <summary>
        /// Same colour-as-state toggle as RTS, applied to DTR.
        /// </summary>
        private void btn_rs232_DTR_Click(object sender, EventArgs e)
        {
            if (btn_rs232_DTR.BackColor == System.Drawing.Color.Lime)
            {
                SP.DtrEnable = false;
                btn_rs232_DTR.BackColor = System.Drawing.Color.Gainsboro;
            }
            else
            {
                SP.DtrEnable = true;
                btn_rs232_DTR.BackColor = System.Drawing.Color.Lime;
            }
        }

        /// <summary>
        /// ForeColor LimeGreen marks the port as open; the click opens or closes based on it. If no
        /// "COM" entry is selected it rescans first and gives up if there is still none. A bad baud
        /// text or a failed Open is caught, colours the button red and shows the message.
        /// </summary>
        private void BTN_RS232_Open_Click(object sender, EventArgs e)
        {
            if (!Convert.ToString(CB_RS232_Port.SelectedItem).StartsWith("COM"))
            {
                btn_rs232_refresh_Click(null, null);
                if (!Convert.ToString(CB_RS232_Port.SelectedItem).StartsWith("COM"))
                    return;
            }

            switch (BTN_RS232_Open.ForeColor == System.Drawing.Color.LimeGreen)
            {
                case false:
                    try
                    {
                        SP.BaudRate = int.Parse(txt_rs232_baud.Text);
                        SP.PortName = CB_RS232_Port.SelectedItem.ToString();
                        SP.Open();
                        if (SP.IsOpen)
                        {
                            BTN_RS232_Open.ForeColor = System.Drawing.Color.LimeGreen;
                            BTN_RS232_Open.Text = "Close";
                        }
                        else
                        {
                            BTN_RS232_Open.ForeColor = System.Drawing.Color.Red;
                        }

                        // Refreshes the pin indicators whether or not the open succeeded.
                        Pin_Changed();
                    }
                    catch (Exception ex)
                    {
                        BTN_RS232_Open.ForeColor = System.Drawing.Color.Red;
                        MessageBox.Show(ex.Message, "Fehler beim öffnen des Ports");

                    }

                    break;
                // The UI is reset to "Open" before closing, and if Close throws the port list is
                // rescanned.
                case true:

                    BTN_RS232_Open.Text = "Open";
                    BTN_RS232_Open.ForeColor = System.Drawing.Color.Black;
                    try
                    {
                        SP.Close();
                    }
                    catch (Exception)
                    {
                        btn_rs232_refresh_Click(null, null);
                    }
                    break;

            }
        }

        /// <summary>
        /// Sends the box text framed with the optional start and end bytes when Enter is pressed.
        /// It does not wait, so any reply is shown later by the poll timer. SuppressKeyPress stops
        /// the Enter key from reaching the text box.
        /// </summary>
        private void TXT_Send_S_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != System.Windows.Forms.Keys.Return) return;

            e.SuppressKeyPress = true;
            if (!SP.IsOpen)
            {
                LogRs232_AppedTextOnly("Port not open...", System.Drawing.Color.Gray);
                return;
            }

            string txMSG = "";
            _sbReceived.Clear();

            if (CHK_RS232_UseStartByte.Checked)
                txMSG = ((char)num_RS232_Startbyte.Value).ToString();
            txMSG += TXT_Send_S.Text;

            if (CHK_RS232_UseEndByte.Checked)
                txMSG += ((char)num_RS232_Endbyte.Value);
            SP.Write(txMSG);
            LogRs232_AppedTime(direction.Tx_Send);
            LogRs232_AppedText(txMSG, colTxSend);
        }

        /// <summary>
        /// Same send-on-Enter behaviour as TXT_Send_S, for the second text box.
        /// </summary>
        private void TXT_Send_S2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != System.Windows.Forms.Keys.Return) return;

            e.SuppressKeyPress = true;
            if (!SP.IsOpen)
            {
                LogRs232_AppedTextOnly("Port not open...", System.Drawing.Color.Gray);
                return;
            }

            string txMSG = "";
            _sbReceived.Clear();

            if (CHK_RS232_UseStartByte.Checked)
                txMSG = ((char)num_RS232_Startbyte.Value).ToString();
            txMSG += TXT_Send_S2.Text;

            if (CHK_RS232_UseEndByte.Checked)
                txMSG += ((char)num_RS232_Endbyte.Value);
            SP.Write(txMSG);
            LogRs232_AppedTime(direction.Tx_Send);
            LogRs232_AppedText(txMSG, colTxSend);
        }

        /// <summary>
        /// Same send-on-Enter behaviour as TXT_Send_S, for the third text box.
        /// </summary>
        private void TXT_Send_S3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != System.Windows.Forms.Keys.Return) return;

            e.SuppressKeyPress = true;
            if (!SP.IsOpen)
            {
                LogRs232_AppedTextOnly("Port not open...", System.Drawing.Color.Gray);
                return;
            }

            string txMSG = "";
            _sbReceived.Clear();

            if (CHK_RS232_UseStartByte.Checked)
                txMSG = ((char)num_RS232_Startbyte.Value).ToString();
            txMSG += TXT_Send_S3.Text;

            if (CHK_RS232_UseEndByte.Checked)
                txMSG += ((char)num_RS232_Endbyte.Value);
            SP.Write(txMSG);
            LogRs232_AppedTime(direction.Tx_Send);
            LogRs232_AppedText(txMSG, colTxSend);
        }

        /// <summary>
        /// Builds "#", the type, a value count, "|", the command number, "," and the
        /// comma-separated payload. The count is payload items plus one for the command number.
        /// Example: type "X", command 37 and payload "65,50" give "#X3|37,65,50". An empty payload
        /// still splits into one item, so the count is 2.
        /// </summary>
        private void txt_generic_send_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != System.Windows.Forms.Keys.Return)
                return;

            if (!SP.IsOpen)
            {
                LogRs232_AppedTextOnly("Port not open...", System.Drawing.Color.Gray);
                return;
            }
            // Reached only with the port open. When the port is closed, the Enter key press is not
            // suppressed.
            e.SuppressKeyPress = true;

            string txMSG = "#" + txt_generic_Type.Text;
            _sbReceived.Clear();

            if (CHK_RS232_UseStartByte.Checked)
                txMSG = ((char)num_RS232_Startbyte.Value).ToString() + txMSG;
            string[] arr = txt_generic_send.Text.Split(',');
            txMSG = string.Format("{0}{1}|{2},{3}", txMSG, arr.Length + 1,          //X26|3,25
                                                    num_generic_commandNr.Value,    //37 Index THose
                                                    txt_generic_send.Text);         //65,50

            if (CHK_RS232_UseEndByte.Checked)
                txMSG += ((char)num_RS232_Endbyte.Value);
            SP.Write(txMSG);
            LogRs232_AppedTime(direction.Tx_Send);
            LogRs232_AppedText(txMSG, colTxSend);
        }

        /// <summary>
        /// Sends the new baud rate to the board as four bytes, highest first, then closes and
        /// reopens the port at that rate. Example: 115200 = 0x0001C200 gives 0,1,194,0, so the
        /// message is "#S6|21,1,0,1,194,0,". The first send waits for a reply or the timeout before
        /// the port closes.
        /// </summary>
        private void btn_rs232_changeBaud_Click(object sender, EventArgs e)
        {
            try
            {
                string baudstr = CB_RS232_baudChange.SelectedItem.ToString();
                int baudNr = int.Parse(baudstr);

                byte a = (byte)(baudNr >> 24 & 0xFF);
                byte b = (byte)(baudNr >> 16 & 0xFF);
                byte c = (byte)(baudNr >> 8 & 0xFF);
                byte d = (byte)(baudNr >> 0 & 0xFF);

                TransmissionUart(string.Format("#S6|21,1,{0},{1},{2},{3},", a, b, c, d));

                SP.Close();

                // Resetting ForeColor makes BTN_RS232_Open_Click take its open branch below.
                BTN_RS232_Open.ForeColor = System.Drawing.Color.Black;

                // Uses the same index in both baud lists, so their items must be in the same
                // order. The SelectedIndexChanged handler then puts the new rate into
                // txt_rs232_baud, which the reopen parses.
                CB_RS232_baud.SelectedIndex = CB_RS232_baudChange.SelectedIndex;
                Application.DoEvents();

                BTN_RS232_Open_Click(null, null);
                TransmissionUart("#X10|1,");
            }
            catch (Exception ex)
            {
                LogRs232_AppedText(ex.Message, System.Drawing.Color.Red);
            }
        }

        private void BTN_RS232_Clear_Click(object sender, EventArgs e)
        {
            TXTR_Text.Clear();
            TXTR_Byte.Clear();
        }

        /// <summary>
        /// Shows the save dialog twice, once for each view. Each is saved as RTF, and cancelling
        /// one dialog skips only that file.
        /// </summary>
        private void BTN_RS232_Save_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = "rs232_Text.rtf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TXTR_Text.SaveFile(saveFileDialog1.FileName);
            }

            saveFileDialog1.FileName = "rs232_Byte.rtf";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TXTR_Byte.SaveFile(saveFileDialog1.FileName);
            }
        }


        #endregion RS232 Events

        #region Direct Actions

        #region Read all board Info
        /// <summary>
        /// Passes the GPIO checkbox to the pin-map control. Errors are written both to the serial
        /// log and to the pin-map control's log.
        /// </summary>
        private void btn_GetBoardInformations_Click(object sender, EventArgs e)
        {
            try
            {
                uC_PinMap1.RefreshBoardInfo(chk_ReadGpio.Checked);
            }
            catch (Exception ex)
            {
                LogRs232_AppedTextOnly("btn_GetBoardInformations_Click:" + ex.Message, Color.Fuchsia);
                uC_PinMap1.AddToLog("Ex: " + ex.Message);
            }
        }


        #endregion Read all board Info

        #region ADC

        /// <summary>
        /// Same error handling as the board-info button, for the ADC read.
        /// </summary>
        private void btn_Adc_ReadAll_Click(object sender, EventArgs e)
        {
            try
            {
                uC_ADC1.AdcReadDynamic();
            }
            catch (Exception ex)
            {
                LogRs232_AppedTextOnly("btn_Adc_ReadAll_Click:" + ex.Message, Color.Fuchsia);
                uC_PinMap1.AddToLog("Ex: " + ex.Message);
            }
        }

        #endregion ADC



        #region RGB-LED
        #endregion RGB-LED

        #region Diverses
        #endregion Diverses

        #endregion Direct Actions

        /// <summary>
        /// Selecting the flash-loader tab sets _skipSerialPortEvents, which stops the poll timer
        /// and the error and pin handlers, raises the receive threshold and switches to even
        /// parity. Any other tab restores a threshold of 1 and no parity.
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            _skipSerialPortEvents = tabControlMain.SelectedTab == TP_FlashLoader;

            // Mono's SerialPort throws NotImplementedException here; the value only tunes
            // DataReceived, which Mono never raises (the port is polled).
            if (Type.GetType("Mono.Runtime") == null)
                SP.ReceivedBytesThreshold = _skipSerialPortEvents ? 1000 : 1;
            SP.Parity = _skipSerialPortEvents ? System.IO.Ports.Parity.Even : System.IO.Ports.Parity.None;
        }
    }

}
