/*
 * Turns user input into SPI traffic on a board object that Init supplies, and shows what the board
 * sends back. It has four paths: hex arrays sent one at a time from the manual tab, paired send
 * and receive rows in the 8, 16 and 32 bit tables, a timer loop that repeats send channels and
 * filters the responses, and a signal check that reads ADC values and colours them against voltage
 * limits. Every path reads its chip select bitmask from the target box. The eight Cs labels and
 * SetSpiTarget keep that box and SpiTarget in step. The manual and table paths share the board's
 * IsBusy flag: each waits for it to clear, sets it, and clears it on every exit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Views
{
    public partial class UC_SPI : UserControl
    {
        /// <summary>
        /// Board set by Init. Every handler that talks to hardware dereferences it, so Init must
        /// run before the control receives any user input.
        /// </summary>
        private MiniStm32BoardNordaLor _board;
        public int SpiTarget = 0;
        /// <summary>
        /// Set by Close. Catch blocks check it so that failures while shutting down are not logged
        /// or shown in message boxes.
        /// </summary>
        private bool _closing = false;

        public UC_SPI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting the selected indexes here raises the designer's SelectedIndexChanged handlers.
        /// The speed box is set before the port box, so the speed text is computed once with no
        /// port selected and again for port index 1, the second port.
        /// </summary>
        public void Init(MiniStm32BoardNordaLor miniStm32)
        {
            _board = miniStm32;
            cb_hid_Spi1_ConfSpeed.SelectedIndex = 5;
            cb_hid_Spi_Port.SelectedIndex = 1;
            cb_hid_Spi_Mode.SelectedIndex = 0;
            // Overwrites the designer default with the same factor, formatted for the current
            // culture. That keeps the text parseable by the double.Parse call in the config write
            // handler.
            txt_hid_Spi1_ConfWaitTeiler.Text = 7.9521.ToString();
        }

        /// <summary>
        /// Does not dispose anything or stop the loop timer. It only flags shutdown so that later
        /// exceptions are swallowed quietly.
        /// </summary>
        public void Close()
        {
            _closing = true;
        }

        #region SPI
        /// <summary>
        /// Polls _board.IsBusy every 10 ms until it clears, and pumps the message queue meanwhile
        /// so the UI stays responsive. Once the deadline passes it throws. Callers catch that throw
        /// and report it like any other failure.
        /// </summary>
        private void WaitforBusy(int timeoutInSeconds)
        {
            DateTime t = DateTime.Now.AddSeconds(timeoutInSeconds);
            while (_board.IsBusy)
            {
                if (DateTime.Now.Ticks > t.Ticks)
                    throw new Exception(string.Format("WaitforBusy timeout after '{0}'", timeoutInSeconds));
                // Pumping messages here lets other handlers run while this one waits. That is why
                // each caller sets IsBusy itself right after the wait returns.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Shared by all eight Cs labels; each click flips the clicked label between off and on. A
        /// label turned on becomes green if its index is below the used-pin count and gold
        /// otherwise. Gold still counts as selected, because the mask below excludes only
        /// Gainsboro.
        /// </summary>
        private void lb_Cs_xAll_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                SpiTarget = 0;
                var l = (Label)sender;
                if (l.BackColor == Color.Gainsboro)
                {
                    int UsedPins = (int)num_Cs_UsedPins.Value;
                    // The line index comes from the last character of the label name, so lb_Cs_5
                    // gives 5. This works only while there are at most ten labels, each named with
                    // a one-digit suffix.
                    var sn = l.Name[l.Name.Length - 1].ToString();
                    int nr = int.Parse(sn);
                    if (nr < UsedPins)
                        l.BackColor = Color.LimeGreen;
                    else
                        l.BackColor = Color.Gold;
                }
                else
                    l.BackColor = Color.Gainsboro;
                l.Refresh();

                // Rebuilds the whole mask from all eight labels, not just the one clicked. For
                // example, labels 0 and 2 selected give 1 + 4 = 5.
                if (lb_Cs_0.BackColor != Color.Gainsboro) { SpiTarget += 1; }
                if (lb_Cs_1.BackColor != Color.Gainsboro) { SpiTarget += 2; }
                if (lb_Cs_2.BackColor != Color.Gainsboro) { SpiTarget += 4; }
                if (lb_Cs_3.BackColor != Color.Gainsboro) { SpiTarget += 8; }
                if (lb_Cs_4.BackColor != Color.Gainsboro) { SpiTarget += 16; }
                if (lb_Cs_5.BackColor != Color.Gainsboro) { SpiTarget += 32; }
                if (lb_Cs_6.BackColor != Color.Gainsboro) { SpiTarget += 64; }
                if (lb_Cs_7.BackColor != Color.Gainsboro) { SpiTarget += 128; }

                // Writing the text does not raise KeyDown, so SetSpiTarget is not called again
                // here. The label colours set above stay as they are, including any gold ones.
                txt_hid_Spi1TxTarget.Text = SpiTarget.ToString();
            }
            catch (Exception x)
            {
                txt_hid_Spi1Rx.AppendText("Ex: " + x.Message);
            }
        }

        /// <summary>
        /// Enter applies the typed mask. A value that int.Parse rejects turns the box salmon, and
        /// the labels and SpiTarget keep their previous state.
        /// </summary>
        private void txt_hid_Spi1TxTarget_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            // Suppressing the key stops the Enter keystroke from reaching the text box and
            // producing a beep or a newline.
            e.SuppressKeyPress = true;
            try
            {
                SetSpiTarget(txt_hid_Spi1TxTarget.Text);
                txt_hid_Spi1TxTarget.BackColor = Color.White;
            }
            catch (Exception)
            {
                txt_hid_Spi1TxTarget.BackColor = Color.Salmon;
            }
        }

        /// <summary>
        /// Inverse of the label click: each of the low eight bits sets one label to green or gray,
        /// and bits above bit 7 are ignored. For example, "10" (binary 1010) lights labels 1 and 3.
        /// Every selected line becomes green regardless of the used-pin count.
        /// </summary>
        public void SetSpiTarget(string target)
        {
            var t = int.Parse(target);
            lb_Cs_0.BackColor = ((t & 1) == 1) ? Color.LimeGreen : Color.Gainsboro;
            lb_Cs_1.BackColor = (((t >> 1) & 1) == 1) ? Color.LimeGreen : Color.Gainsboro;
            lb_Cs_2.BackColor = (((t >> 2) & 1) == 1) ? Color.LimeGreen : Color.Gainsboro;
            lb_Cs_3.BackColor = (((t >> 3) & 1) == 1) ? Color.LimeGreen : Color.Gainsboro;
            lb_Cs_4.BackColor = (((t >> 4) & 1) == 1) ? Color.LimeGreen : Color.Gainsboro;
            lb_Cs_5.BackColor = (((t >> 5) & 1) == 1) ? Color.LimeGreen : Color.Gainsboro;
            lb_Cs_6.BackColor = (((t >> 6) & 1) == 1) ? Color.LimeGreen : Color.Gainsboro;
            lb_Cs_7.BackColor = (((t >> 7) & 1) == 1) ? Color.LimeGreen : Color.Gainsboro;
            SpiTarget = t;
        }

        /// <summary>
        /// Sends the pin names of the first N chip select boxes, where N is the used-pin count (1
        /// to 8 per the designer limits). Each name goes through PinInfo, and its PinCfg strings go
        /// to the board in index order.
        /// </summary>
        private void btn_Cs_WriteSetup_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> pins = new List<string>();
                int UsedCs = (int)num_Cs_UsedPins.Value;

                for (int i = 0; i < UsedCs; i++)
                {
                    string s = "-";
                    switch (i)
                    {
                        case 0: s = txt_CsPin_0.Text; break;
                        case 1: s = txt_CsPin_1.Text; break;
                        case 2: s = txt_CsPin_2.Text; break;
                        case 3: s = txt_CsPin_3.Text; break;
                        case 4: s = txt_CsPin_4.Text; break;
                        case 5: s = txt_CsPin_5.Text; break;
                        case 6: s = txt_CsPin_6.Text; break;
                        case 7: s = txt_CsPin_7.Text; break;
                    }

                    var pi = new PinInfo(s);
                    pins.Add(pi.PinCfg);
                }

                // The request is logged before it is sent. A send that throws therefore still
                // leaves this line in the log, followed by the exception text.
                txt_hid_Spi1Rx.AppendText(string.Format("Cs_WriteSetup: [{0}] {1}\r\n", UsedCs, string.Join(",", pins)));
                _board.SetSpiCsPinLine(pins.ToArray());
            }
            catch (Exception x)
            {
                txt_hid_Spi1Rx.AppendText("Ex: " + x.Message);
            }
        }

        /// <summary>
        /// The chip select panel lives on the first tab, so showing it also switches to that tab to
        /// make it visible.
        /// </summary>
        private void chk_CsSetup_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_CsSetup.Visible = chk_CsSetup.Checked;
            if (groupBox_CsSetup.Visible)
                tabControl_SPI.SelectedIndex = 0;
        }

        /// <summary>
        /// Sends the space-separated hex bytes to the current target and appends "Tx8: sent -&gt;
        /// received" to the receive log. For example, "ff 14 0" is sent as FF 14 00. An empty
        /// token, such as one left by a double space, fails TryParse and aborts the send before any
        /// transmission.
        /// </summary>
        private void Txt_hid_Spi1TxArray8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            e.SuppressKeyPress = true;
            try
            {
                // A wait longer than three seconds throws. The catch then clears IsBusy, even
                // though another handler set it.
                WaitforBusy(3);
                _board.IsBusy = true;

                int sel = int.Parse(txt_hid_Spi1TxTarget.Text);

                // Only trailing whitespace is trimmed. The array length is the token count, and
                // that count is also passed as the block count.
                var s = txt_hid_Spi1TxArray8.Text.TrimEnd().Split(' ');
                byte[] txArray = new byte[s.Length];
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("Tx8: ");
                for (int i = 0; i < txArray.Length; i++)
                {
                    if (!byte.TryParse(s[i], System.Globalization.NumberStyles.HexNumber, null, out txArray[i]))
                        throw new Exception("Can't parse '" + s[i] + "' to a byte");
                    sb.Append(txArray[i].ToString("X02") + " ");
                }
                // The sent half of the line is written before the transmission, so a failure
                // appends its error text to the same line.
                txt_hid_Spi1Rx.AppendText(sb.ToString() + " -> ");

                var ret = _board.TransmissionSpi8(sel, txArray.Length, txArray);

                // A null response logs "<NULL>" and ends the line. IsBusy is cleared here because
                // this return skips the clear at the end of the method.
                if (ret == null)
                {
                    txt_hid_Spi1Rx.AppendText("<NULL>\r\n");
                    _board.IsBusy = false;
                    return;
                }

                sb = new System.Text.StringBuilder();
                for (int i = 0; i < ret.Length; i++)
                {
                    sb.Append(ret[i].ToString("X02") + " ");
                }
                txt_hid_Spi1Rx.AppendText(sb.ToString() + "\r\n");
            }
            catch (Exception x)
            {
                _board.IsBusy = false;
                if (_closing)
                    return;

                txt_hid_Spi1Rx.AppendText("Error: " + x.Message + "\r\n");
            }
            // Reached after success or after a logged error. It clears IsBusy a second time on the
            // error path, which has no effect beyond the first clear.
            _board.IsBusy = false;
        }

        /// <summary>
        /// 16 bit version of the byte sender. Each token must parse as hex into a ushort, so a
        /// token over FFFF aborts the send. Values are logged as four hex digits.
        /// </summary>
        private void Txt_hid_Spi1TxArray16_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            e.SuppressKeyPress = true;
            try
            {
                WaitforBusy(3);
                _board.IsBusy = true;

                int sel = int.Parse(txt_hid_Spi1TxTarget.Text);

                var s = txt_hid_Spi1TxArray16.Text.TrimEnd().Split(' ');
                ushort[] txArray = new ushort[s.Length];

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("Tx16: ");
                for (int i = 0; i < txArray.Length; i++)
                {
                    if (!ushort.TryParse(s[i], System.Globalization.NumberStyles.HexNumber, null, out txArray[i]))
                        throw new Exception("Can't parse '" + s[i] + "' to a ushort");
                    sb.Append(txArray[i].ToString("X04") + " ");
                }
                txt_hid_Spi1Rx.AppendText(sb.ToString() + " -> ");

                var ret = _board.TransmissionSpi16(sel, txArray.Length, txArray);

                if (ret == null)
                {
                    txt_hid_Spi1Rx.AppendText("<NULL>\r\n");
                    _board.IsBusy = false;
                    return;
                }

                sb = new System.Text.StringBuilder();
                for (int i = 0; i < ret.Length; i++)
                {
                    sb.Append(ret[i].ToString("X04") + " ");
                }
                txt_hid_Spi1Rx.AppendText(sb.ToString() + "\r\n");
            }
            catch (Exception x)
            {
                _board.IsBusy = false;
                if (_closing)
                    return;

                txt_hid_Spi1Rx.AppendText("Error: " + x.Message + "\r\n");
            }
            _board.IsBusy = false;
        }

        /// <summary>
        /// 32 bit version of the byte sender. Each token must parse as hex into a UInt32. Values
        /// are logged as eight hex digits, so "F00000" appears as 00F00000.
        /// </summary>
        private void Txt_hid_Spi1TxArray32_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            e.SuppressKeyPress = true;
            try
            {
                WaitforBusy(3);
                _board.IsBusy = true;

                int sel = int.Parse(txt_hid_Spi1TxTarget.Text);

                var s = txt_hid_Spi1TxArray32.Text.TrimEnd().Split(' ');
                UInt32[] txArray = new UInt32[s.Length];

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("Tx32: ");
                for (int i = 0; i < txArray.Length; i++)
                {
                    if (!UInt32.TryParse(s[i], System.Globalization.NumberStyles.HexNumber, null, out txArray[i]))
                        throw new Exception("Can't parse '" + s[i] + "' to a UInt32");
                    sb.Append(txArray[i].ToString("X08") + " ");
                }
                txt_hid_Spi1Rx.AppendText(sb.ToString() + " -> ");

                var ret = _board.TransmissionSpi32(sel, txArray.Length, txArray);

                if (ret == null)
                {
                    txt_hid_Spi1Rx.AppendText("<NULL>\r\n");
                    _board.IsBusy = false;
                    return;
                }

                sb = new System.Text.StringBuilder();
                for (int i = 0; i < ret.Length; i++)
                {
                    sb.Append(ret[i].ToString("X08") + " ");
                }
                txt_hid_Spi1Rx.AppendText(sb.ToString() + "\r\n");
            }
            catch (Exception x)
            {
                _board.IsBusy = false;
                if (_closing)
                    return;

                txt_hid_Spi1Rx.AppendText("Error: " + x.Message + "\r\n");
            }
            _board.IsBusy = false;
        }

        /// <summary>
        /// Builds the config from the form and sends it to the board with SetSpiConfig. The speed
        /// argument is the combo index (0 to 7), not the divider shown, so index 5 stands for 64.
        /// </summary>
        private void btn_hid_Spi1_ConfWrite_Click(object sender, EventArgs e)
        {
            try
            {
                WaitforBusy(3);
                _board.IsBusy = true;

                // Port index 0 or 1 becomes port number 1 or 2.
                byte spiPort = (byte)(cb_hid_Spi_Port.SelectedIndex + 1);

                // mode
                byte mode = 0;
                // The mode number is the text before the underscore, so "10_LsbFirst" gives mode
                // 10 and "2_MsbFirst" gives 2. If no mode is selected, SelectedItem is null and
                // the handler fails into the message box.
                string m = cb_hid_Spi_Mode.SelectedItem.ToString().Split('_')[0];
                mode = byte.Parse(m);

                // bit count
                byte bits = 8;
                // Only 8 or 16 can be chosen here; 32 bit transfers do not change this setting.
                if (rad_hid_Spi1_ConfBits8.Checked) { bits = 8; }
                if (rad_hid_Spi1_ConfBits16.Checked) { bits = 16; }

                // wait timeout
                ushort waitTimeout = 0;
                // The timeout stays 0 unless enabled. Otherwise it is the typed value times the
                // factor, rounded to a whole number: 50 × 7.9521 = 397.605, which is sent as 398.
                if (chk_hid_Spi1_ConfWait.Checked)
                {
                    var v1 = double.Parse(txt_hid_Spi1_ConfWait.Text);
                    var v2 = double.Parse(txt_hid_Spi1_ConfWaitTeiler.Text);
                    waitTimeout = (ushort)Math.Round(v1 * v2, 0);                    
                }

                _board.SetSpiConfig(spiPort, mode, bits, (byte)cb_hid_Spi1_ConfSpeed.SelectedIndex, waitTimeout);
                txt_hid_Spi1Rx.AppendText(string.Format("Write Spi1Config: spiPort={0} Mode={1} Bits={2} Speed={3} WaitAfterBlock_µS={4}\r\n",
                    spiPort, mode, bits,  cb_hid_Spi1_ConfSpeed.SelectedIndex, waitTimeout));
                _board.IsBusy = false;
            }
            catch (Exception x)
            {
                _board.IsBusy = false;
                if (_closing)
                    return;

                System.Windows.Forms.MessageBox.Show(x.Message, "Write Spi config Fail");
            }
        }

        /// <summary>
        /// Reads the board's config array and logs its fields. The code expects at least seven
        /// entries: port, mode, bits, speed index, chip select count, and a 16 bit wait value split
        /// over two bytes.
        /// </summary>
        private void btn_hid_Spi1_ConfRead_Click(object sender, EventArgs e)
        {
            try
            {
                WaitforBusy(3);
                _board.IsBusy = true;

                var anw = _board.GetSpiConfig();

                // The wait value is big-endian: anw[5] is the high byte. For example, 0x01 and
                // 0x8E give 0x018E = 398.
                ushort waitTimeout = (ushort)((anw[5] << 8) | anw[6]);

                txt_hid_Spi1Rx.AppendText(string.Format("Read SpiConfig: spiPort={0} Mode={1} Bits={2} Speed={3} WaitAfterBlock_µS={4} NumberOfCS={5}\r\n",
                    anw[0], anw[1], anw[2], anw[3], waitTimeout, anw[4]));
                if (anw[4] == 0)
                    txt_hid_Spi1Rx.AppendText("### WARNING ### there is no CS line defined\r\n");

                _board.IsBusy = false;
            }
            catch (Exception x)
            {
                _board.IsBusy = false;
                if (_closing)
                    return;

                // The caption says "Write" even though this handler reads. Failures from either
                // direction therefore show the same title.
                System.Windows.Forms.MessageBox.Show(x.Message, "Write Spi config Fail");
            }
        }

        /// <summary>
        /// Sends a fixed config whose port is 0 and mode is 0xFF, rather than anything read from
        /// the form.
        /// </summary>
        private void btn_hid_Spi1_off_Click(object sender, EventArgs e)
        {
            try
            {
                WaitforBusy(3);
                _board.IsBusy = true;

                _board.SetSpiConfig(0, 0xff, 0, 0, 0);
                txt_hid_Spi1Rx.AppendText("Write Spi1Config: OFF\r\n");

                _board.IsBusy = false;
            }
            catch (Exception x)
            {
                _board.IsBusy = false;
                if (_closing)
                    return;

                System.Windows.Forms.MessageBox.Show(x.Message, "Write Spi config Fail");
            }
        }

        /// <summary>
        /// Each toggle adds or removes the same method. Checked and unchecked states therefore
        /// alternate, so at most one subscription exists at a time.
        /// </summary>
        private void chk_spi_manualLogAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_spi_manualLogAll.Checked)
                _board.Event_SpiLogAll += _board_Event_SpiLogAll;
            else
                _board.Event_SpiLogAll -= _board_Event_SpiLogAll;
        }

        /// <summary>
        /// A null payload is written as nothing, so a null never reaches AppendText.
        /// </summary>
        private void _board_Event_SpiLogAll(string info)
        {
            txt_hid_Spi1Rx.AppendText(info == null ? "" : info);
        }

        private void btn_log_clear_Click(object sender, EventArgs e)
        {
            txt_hid_Spi1Rx.Text = "";
        }

        /// <summary>
        /// Pushes the checkbox state into a board flag. Whatever the board does with the flag
        /// happens on its side; this control only sets it.
        /// </summary>
        private void chk_log_FilterSingleZero_CheckedChanged(object sender, EventArgs e)
        {
            _board.isSpiFilterSingleZero = chk_log_FilterSingleZero.Checked;
        }

        /// <summary>
        /// Grays out the pin boxes beyond the used count. A value of 3 leaves boxes 0 to 2 white
        /// and 3 to 7 gray. Only the colour changes, and Write setup ignores the gray boxes.
        /// </summary>
        private void num_Cs_UsedPins_ValueChanged(object sender, EventArgs e)
        {
            int pins = (int)num_Cs_UsedPins.Value;
            txt_CsPin_7.BackColor = pins > 7 ? Color.White : Color.Gainsboro;
            txt_CsPin_6.BackColor = pins > 6 ? Color.White : Color.Gainsboro;
            txt_CsPin_5.BackColor = pins > 5 ? Color.White : Color.Gainsboro;
            txt_CsPin_4.BackColor = pins > 4 ? Color.White : Color.Gainsboro;
            txt_CsPin_3.BackColor = pins > 3 ? Color.White : Color.Gainsboro;
            txt_CsPin_2.BackColor = pins > 2 ? Color.White : Color.Gainsboro;
            txt_CsPin_1.BackColor = pins > 1 ? Color.White : Color.Gainsboro;
            txt_CsPin_0.BackColor = pins > 0 ? Color.White : Color.Gainsboro;
        }

        /// <summary>
        /// Shows the resulting SPI clock as base clock divided by the selected divider. The base is
        /// 36 MHz when the second port (index 1) is selected and 72 MHz otherwise. For example,
        /// divider 8 gives 9 MHz on the first port and 4.5 MHz on the second.
        /// </summary>
        private void cb_hid_Spi1_ConfSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no divider selected, SelectedItem is null and ToString throws. The catch
                // then puts the exception text in the speed box instead of a frequency.
                var t = double.Parse(cb_hid_Spi1_ConfSpeed.SelectedItem.ToString());
                double f = 72.0 / t;
                if (cb_hid_Spi_Port.SelectedIndex == 1)
                    f = 36.0 / t;

                txt_hid_Spi1_ConfSpeed.Text = Math.Round(f, 3) + " MHz";
            }
            catch (Exception x)
            {
                txt_hid_Spi1_ConfSpeed.Text = "Ex: " + x.Message;
            }
        }

        /// <summary>
        /// The base clock depends on the port, so changing the port recomputes the speed text
        /// through the same handler.
        /// </summary>
        private void cb_hid_Spi_Port_SelectedIndexChanged(object sender, EventArgs e)
        {
            cb_hid_Spi1_ConfSpeed_SelectedIndexChanged(sender, e);
        }
        #endregion SPI

        #region SPI Table
        /// <summary>
        /// Sends one table transfer: it builds a MOSI row from the data tokens and a MISO row from
        /// the response, in the two rows CommonPrepareTable returns. The block count box, not the
        /// token count, sets how many values go out.
        /// </summary>
        private void txtSpiMasterTransData8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.SuppressKeyPress = true;
            try
            {
                WaitforBusy(3);
                _board.IsBusy = true;

                int blocks = 0;
                // A block count that is not a number turns its box salmon and ends the handler
                // before any rows or columns are added. IsBusy is cleared first because this
                // return skips the normal clear.
                if (int.TryParse(txtSpiTransCnt8.Text, out blocks) == false)
                {
                    txtSpiTransCnt8.BackColor = Color.Salmon;
                    _board.IsBusy = false;
                    return;
                }
                else
                {
                    txtSpiTransCnt8.BackColor = Color.White;
                }

                string target = txt_hid_Spi1TxTarget.Text;
                int sel = int.Parse(target);

                // Must run before the cells are filled: it makes sure at least blocks + 2 columns
                // exist and appends the row pair that the indexes below refer to.
                int tableRow = CommonPrepareTable(DGVSpiTrans8, 8, blocks, target);

                // Transmit:
                string[] c = txtSpiMasterTransData8.Text.TrimEnd().Split(' ');
                byte[] txArray = new byte[blocks];

                // first row: MOSI (send)
                for (int i = 0; i < blocks; i++)
                {
                    // When the count exceeds the tokens, the extra blocks are sent as 0 and shown
                    // as 0. With count 3 and "a5 14", the third block is 00.
                    if (i >= c.Length)
                    {
                        DGVSpiTrans8.Rows[tableRow].Cells[i + 2].Value = 0;
                        continue;
                    }

                    long v = 0;
                    // The token is parsed as a hex UInt32 and then cut to the low byte. "1ff"
                    // therefore shows as 1ff in the MOSI cell but is sent as FF.
                    v = Convert.ToUInt32(c[i], 16);
                    DGVSpiTrans8.Rows[tableRow].Cells[i + 2].Value = v.ToString("x02");

                    txArray[i] = (byte)v;
                }

                // Transmission
                byte[] spiResponse = _board.TransmissionSpi8(sel, blocks, txArray);
                // A null response leaves the MISO row empty and skips the scroll to the new rows.
                if (spiResponse == null)
                {
                    _board.IsBusy = false;
                    return;
                }

                // second row: MISO (receive)
                for (int i = 0; i < spiResponse.Length; i++)
                {
                    // Stops filling MISO cells once the index reaches the first row's cell count
                    // minus one. This limits how many response values are written into the grid.
                    if (DGVSpiTrans8.Rows[0].Cells.Count - 1 == i)
                        break;

                    DataGridViewRow rowTx = DGVSpiTrans8.Rows[tableRow + 1];

                    rowTx.Cells[i + 2].Value = spiResponse[i].ToString("X02");

                    // Response entries beyond what was sent get no loopback colouring.
                    if (txArray.Length <= i)
                        continue;

                    if (chkSpicolorLoopback.Checked)
                    {
                        // Marks a cell yellow when the received byte equals the sent byte. Values
                        // 00 and FF are excluded because an idle or unconnected line often reads
                        // as one of them.
                        if (spiResponse[i] == txArray[i] && spiResponse[i] != 0 && spiResponse[i] != 0xff)
                        {
                            rowTx.Cells[i + 2].Style.BackColor = Color.Yellow;
                        }
                    }
                }

                // Scrolls so that the pair just added is the first visible row.
                DGVSpiTrans8.FirstDisplayedScrollingRowIndex = tableRow;

                _board.IsBusy = false;
            }
            catch (Exception ex)
            {
                _board.IsBusy = false;
                if (_closing)
                    return;

                System.Windows.Forms.MessageBox.Show(ex.Message, "Exeption SPI_8 Transmission");
            }
        }

        private void btnSpiMasterTransClear8_Click(object sender, EventArgs e)
        {
            CommonClearTable(DGVSpiTrans8);
        }

        /// <summary>
        /// 16 bit version of the table transfer. Values are shown as four hex digits, and 0 and
        /// 0xFFFF are excluded from the loopback colouring.
        /// </summary>
        private void txtSpiMasterTransData16_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.SuppressKeyPress = true;
            try
            {
                WaitforBusy(3);
                _board.IsBusy = true;

                int blocks = 0;
                if (int.TryParse(txtSpiTransCnt16.Text, out blocks) == false)
                {
                    txtSpiTransCnt16.BackColor = Color.Salmon;
                    _board.IsBusy = false;
                    return;
                }
                else
                {
                    txtSpiTransCnt16.BackColor = Color.White;
                }

                string target = txt_hid_Spi1TxTarget.Text;
                int sel = int.Parse(target);

                int tableRow = CommonPrepareTable(DGVSpiTrans16, 16, blocks, target);

                // Transmit:
                string[] c = txtSpiMasterTransData16.Text.TrimEnd().Split(' ');
                ushort[] txArray = new ushort[blocks];

                // first row: MOSI (send)
                for (int i = 0; i < blocks; i++)
                {
                    if (i >= c.Length)
                    {
                        DGVSpiTrans16.Rows[tableRow].Cells[i + 2].Value = 0;
                        continue;
                    }

                    long v = 0;
                    v = Convert.ToUInt32(c[i], 16);
                    DGVSpiTrans16.Rows[tableRow].Cells[i + 2].Value = v.ToString("x04");

                    // The parsed UInt32 is cut to its low 16 bits, so "12345" is sent as 2345.
                    txArray[i] = (ushort)v;
                }

                // Transmission
                ushort[] spiResponse = _board.TransmissionSpi16(sel, blocks, txArray);

                if (spiResponse == null)
                {
                    _board.IsBusy = false;
                    return;
                }
                // second row: MISO (receive)
                for (int i = 0; i < spiResponse.Length; i++)
                {
                    if (DGVSpiTrans16.Rows[0].Cells.Count - 1 == i)
                        break;

                    DataGridViewRow rowTx = DGVSpiTrans16.Rows[tableRow + 1];

                    rowTx.Cells[i + 2].Value = spiResponse[i].ToString("X04");

                    if (txArray.Length <= i)
                        continue;
                    if (chkSpicolorLoopback.Checked)
                    {
                        if (spiResponse[i] == txArray[i] && spiResponse[i] != 0 && spiResponse[i] != 0xffff)
                        {
                            rowTx.Cells[i + 2].Style.BackColor = Color.Yellow;
                        }
                    }
                }

                DGVSpiTrans16.FirstDisplayedScrollingRowIndex = tableRow;

                _board.IsBusy = false;
            }
            catch (Exception ex)
            {
                _board.IsBusy = false;
                if (_closing)
                    return;

                System.Windows.Forms.MessageBox.Show(ex.Message, "Exeption SPI_16 Transmission");
            }
        }

        private void btnSpiMasterTransClear16_Click(object sender, EventArgs e)
        {
            CommonClearTable(DGVSpiTrans16);
        }

        /// <summary>
        /// 32 bit version of the table transfer. Values are shown as eight hex digits, and 0 and
        /// 0xFFFFFFFF are excluded from the loopback colouring.
        /// </summary>
        private void txtSpiMasterTransData32_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.SuppressKeyPress = true;
            try
            {
                WaitforBusy(3);
                _board.IsBusy = true;

                int blocks = 0;
                if (int.TryParse(txtSpiTransCnt32.Text, out blocks) == false)
                {
                    txtSpiTransCnt32.BackColor = Color.Salmon;
                    _board.IsBusy = false;
                    return;
                }
                else
                {
                    txtSpiTransCnt32.BackColor = Color.White;
                }

                string target = txt_hid_Spi1TxTarget.Text;
                int sel = int.Parse(target);

                int tableRow = CommonPrepareTable(DGVSpiTrans32, 32, blocks, target);

                // Transmit:
                string[] c = txtSpiMasterTransData32.Text.TrimEnd().Split(' ');
                UInt32[] txArray = new UInt32[blocks];

                // first row: MOSI (send)
                for (int i = 0; i < blocks; i++)
                {
                    if (i >= c.Length)
                    {
                        DGVSpiTrans32.Rows[tableRow].Cells[i + 2].Value = 0;
                        continue;
                    }

                    long v = 0;
                    // Convert.ToUInt32 throws on values over FFFFFFFF. The catch shows that in a
                    // message box before anything is sent.
                    v = Convert.ToUInt32(c[i], 16);
                    DGVSpiTrans32.Rows[tableRow].Cells[i + 2].Value = v.ToString("x08");

                    txArray[i] = (UInt32)v;
                }

                // Transmission
                UInt32[] spiResponse = _board.TransmissionSpi32(sel, blocks, txArray);
                if (spiResponse == null)
                {
                    _board.IsBusy = false;
                    return;
                }

                // second row: MISO (receive)
                for (int i = 0; i < spiResponse.Length; i++)
                {
                    if (DGVSpiTrans32.Rows[0].Cells.Count - 1 == i)
                        break;

                    DataGridViewRow rowTx = DGVSpiTrans32.Rows[tableRow + 1];

                    rowTx.Cells[i + 2].Value = spiResponse[i].ToString("X08");

                    if (txArray.Length <= i)
                        continue;
                    if (chkSpicolorLoopback.Checked)
                    {
                        if (spiResponse[i] == txArray[i] && spiResponse[i] != 0 && spiResponse[i] != 0xffffffff)
                        {
                            rowTx.Cells[i + 2].Style.BackColor = Color.Yellow;
                        }
                    }
                }

                DGVSpiTrans32.FirstDisplayedScrollingRowIndex = tableRow;

                _board.IsBusy = false;
            }
            catch (Exception ex)
            {
                _board.IsBusy = false;
                if (_closing)
                    return;

                System.Windows.Forms.MessageBox.Show(ex.Message, "Exeption SPI_32 Transmission");
            }
        }
        #endregion SPI Table

        #region SPI Table Common
        private void btnSpiMasterTransClear32_Click(object sender, EventArgs e)
        {
            CommonClearTable(DGVSpiTrans32);
        }

        /// <summary>
        /// Clears columns as well as rows, so the next transfer rebuilds the grid with the current
        /// block count and bit width.
        /// </summary>
        private void CommonClearTable(DataGridView dgv)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
        }

        /// <summary>
        /// 1st add the columns, 2nd add TX row (returns index of TX row), 3rd add RX row
        /// </summary>
        private int CommonPrepareTable(DataGridView dgv, int transmissionLength, int cnt, string target)
        {
            // On an empty grid it creates the Direction and Target columns and one column per
            // block, with widths scaled to the bit width. Later calls only add block columns when
            // the count grows and never remove any. A grid built for 5 blocks therefore keeps 5
            // columns when later sends use 3.
            if (dgv.Columns.Count == 0)
            {
                dgv.Rows.Clear();
                dgv.Columns.Clear();

                dgv.Columns.Add("Dir", "Direction");
                dgv.Columns.Add("tar", "Target");
                dgv.Columns[1].Width = 40;
                dgv.Columns[1].CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                for (int i = 0; i < cnt; i++)
                {
                    DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = "Block" + i;
                    textBoxColumn.HeaderText = "" + i;
                    textBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    switch (transmissionLength)
                    {
                        case 8: textBoxColumn.Width = 22; break;
                        case 16: textBoxColumn.Width = 33; break;
                        case 32: textBoxColumn.Width = 52; break;
                    }

                    dgv.Columns.Add(textBoxColumn);
                }
            }
            else
            {
                // check for missing colums
                if (dgv.Columns.Count < cnt + 2)
                {
                    // New columns start right after the existing block columns. For example, 2
                    // fixed plus 3 block columns with cnt 5 adds Block3 and Block4.
                    int l = dgv.Columns.Count - 2;
                    for (int i = l; i < cnt; i++)
                    {
                        DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
                        textBoxColumn.Name = "Block" + i;
                        textBoxColumn.HeaderText = "" + i;
                        textBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        switch (transmissionLength)
                        {
                            case 8: textBoxColumn.Width = 22; break;
                            case 16: textBoxColumn.Width = 33; break;
                            case 32: textBoxColumn.Width = 52; break;
                        }

                        dgv.Columns.Add(textBoxColumn);
                    }
                }
            }

            // Rows always come in MOSI/MISO pairs, so half the row count gives the number of
            // transfers already shown. With 4 rows, the new pair is labelled 3 and starts at index
            // 4, which is the value returned.
            int inCont = dgv.Rows.Count / 2;
            int ra = dgv.Rows.Count;
            // Rows.Add fills the first two cells, Direction and Target, and leaves the block cells
            // for the caller.
            dgv.Rows.Add(string.Format("{0} MOSI (send)", inCont + 1), target);
            dgv.Rows.Add(string.Format("{0} MISO (recive)", inCont + 1), target);
            dgv.Rows[ra].Cells[0].Style.ForeColor = Color.Red;
            dgv.Rows[ra + 1].Cells[0].Style.ForeColor = Color.Blue;

            return ra;
        }
        #endregion SPI Table Common

        #region Loop SPI Send
        /// <summary>
        /// Tick counter written into every loop log line. It is reset to 0 by both Start and Stop.
        /// </summary>
        int loopCnt = 0;
        /// <summary>
        /// Last response of each of the five repeating channels, compared against the next one
        /// under the "changed" filter. Start resets every slot to an empty string, so the first
        /// response of each channel always counts as a change.
        /// </summary>
        string[] loopLastRx = new string[5];

        private void btn_loop_ClearLog_Click(object sender, EventArgs e)
        {
            txt_loop_log.Text = "";
        }

        /// <summary>
        /// Applies the new interval right away, even while the loop is running. The numeric box
        /// limits it to 100 to 10000 ms.
        /// </summary>
        private void num_loop_TimerMs_ValueChanged(object sender, EventArgs e)
        {
            timer_loop.Interval = (int)num_loop_TimerMs.Value;
        }

        /// <summary>
        /// Writes one line in the format "HH:mm:ss:fff | tick | text".
        /// </summary>
        private void LoopLog(string info)
        {
            txt_loop_log.AppendText(string.Format("{0} | {1} | {2}\r\n",
                    DateTime.Now.ToString("HH:mm:ss:fff"), loopCnt, info));
        }

        private void btn_loop_stop_Click(object sender, EventArgs e)
        {
            timer_loop.Stop();
            btn_loop_Start.BackColor = Color.Gainsboro;
            btn_loop_Start.Refresh();
            LoopLog("stop");
            loopCnt = 0;
        }

        /// <summary>
        /// Resets the counter and the stored responses before starting the timer, so a restart
        /// never compares against responses from an earlier run.
        /// </summary>
        private void btn_loop_Start_Click(object sender, EventArgs e)
        {
            LoopLog("start");
            btn_loop_Start.BackColor = Color.LimeGreen;
            loopCnt = 0;
            for (int i = 0; i < loopLastRx.Length; i++)
                loopLastRx[i] = "";
            timer_loop.Start();
        }

        /// <summary>
        /// Runs on the UI thread at each timer interval. The gold colour marks a tick in progress,
        /// and Refresh paints it before the transfers block the UI thread.
        /// </summary>
        private void timer_loop_Tick(object sender, EventArgs e)
        {
            loopCnt++;
            btn_loop_Start.BackColor = Color.Gold;
            btn_loop_Start.Refresh();

            // Each send-once channel fires at most once and then unchecks itself. These run before
            // the repeating channels within the same tick.
            if (chk_loop_sendOnce1.Checked)
            {
                // A tag starting with "#" is passed in place of a stored response. Under the
                // "changed" filter, LoopTransmission logs it with the response and does not keep
                // that response.
                string log = "#Once1";
                LoopTransmission(txt_loop_SendOnce1.Text, ref log);
                chk_loop_sendOnce1.Checked = false;
            }
            if (chk_loop_sendOnce2.Checked)
            {
                string log = "#Once2";
                LoopTransmission(txt_loop_SendOnce2.Text, ref log);
                chk_loop_sendOnce2.Checked = false;
            }
            if (chk_loop_sendOnce3.Checked)
            {
                string log = "#Once3";
                LoopTransmission(txt_loop_SendOnce3.Text, ref log);
                chk_loop_sendOnce3.Checked = false;
            }

            // Each repeating channel passes its own slot in loopLastRx by reference, so
            // LoopTransmission can both compare against the previous response and store the new
            // one.
            if (chk_loop_send1.Checked)
            {
                LoopTransmission(txt_loop_Send1.Text, ref loopLastRx[0]);
            }
            if (chk_loop_send2.Checked)
            {
                LoopTransmission(txt_loop_Send2.Text, ref loopLastRx[1]);
            }
            if (chk_loop_send3.Checked)
            {
                LoopTransmission(txt_loop_Send3.Text, ref loopLastRx[2]);
            }
            if (chk_loop_send4.Checked)
            {
                LoopTransmission(txt_loop_Send4.Text, ref loopLastRx[3]);
            }
            if (chk_loop_send5.Checked)
            {
                LoopTransmission(txt_loop_Send5.Text, ref loopLastRx[4]);
            }

            // if not stop during run
            if (timer_loop.Enabled)
            {
                btn_loop_Start.BackColor = Color.LimeGreen;
                btn_loop_Start.Refresh();
            }
        }

        /// <summary>
        /// Sends one command at the selected width and logs the result according to the selected
        /// receive filter. A failure becomes the text "Ex: ..." and is filtered and stored like any
        /// other response.
        /// </summary>
        private void LoopTransmission(string command, ref string lastRx)
        {
            string response = "";

            try
            {
                if (rad_loop_8bit.Checked)
                    response = LoopTransmisssion_8(command);
                if (rad_loop_16bit.Checked)
                    response = LoopTransmisssion_16(command);
                if (rad_loop_32bit.Checked)
                    response = LoopTransmisssion_32(command);
            }
            catch (Exception ex)
            {
                response = "Ex: " + ex.Message;
            }

            if (rad_loop_RxFilter_ShowAll.Checked)
            {
                LoopLog(command + " -> " + response);
            }

            if (rad_loop_RxFilter_Lastchanged.Checked)
            {
                // A "#" value marks a send-once call: the tag and the response are logged, and the
                // return leaves the caller's string unchanged.
                if (lastRx.StartsWith("#"))
                {
                    LoopLog(lastRx + " -> " + response);
                    return;
                }
                else if (response != lastRx)
                {
                    LoopLog("Changed -> " + response);
                }
            }

            if (rad_loop_RxFilter_Contains.Checked)
            {
                // A plain substring test on the formatted hex text. For example, "1234" matches a
                // response containing "1234" anywhere in it, including across a space-separated
                // boundary if the filter text contains a space.
                if (response.Contains(txt_loop_RxFilter_Contains.Text))
                {
                    LoopLog("Contains -> " + response);
                }
            }

            // Stores the new response for the next comparison. Under the other two filters the
            // value is stored as well, even though nothing reads it there.
            lastRx = response;
        }

        /// <summary>
        /// The block count from the loop tab is sent separately from the token count, so the two
        /// can differ. Each token is parsed as hex and cut to the low byte. Returns the response as
        /// space-separated two-digit hex, or "" for a null response.
        /// </summary>
        private string LoopTransmisssion_8(string command)
        {
            int nrOfBlocks = int.Parse(txt_loop_blocks.Text);
            int sel = int.Parse(txt_hid_Spi1TxTarget.Text);

            // Nothing is trimmed here. A trailing or doubled space gives an empty token, and
            // Convert.ToUInt32 rejects it with an exception that LoopTransmission reports.
            var s = command.Split(' ');
            byte[] txArray = new byte[s.Length];
            for (int i = 0; i < s.Length; i++)
            {
                long tmp = Convert.ToUInt32(s[i], 16);
                txArray[i] = (byte)tmp;
            }

            var ret = _board.TransmissionSpi8(sel, nrOfBlocks, txArray);

            if (ret == null)
                return "";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ret.Length; i++)
                sb.Append(ret[i].ToString("X2") + " ");

            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// 16 bit version of the loop sender. Each token is cut to its low 16 bits, and values come
        /// back as four-digit hex.
        /// </summary>
        private string LoopTransmisssion_16(string command)
        {
            int nrOfBlocks = int.Parse(txt_loop_blocks.Text);
            int sel = int.Parse(txt_hid_Spi1TxTarget.Text);

            var s = command.Split(' ');
            ushort[] txArray = new ushort[s.Length];
            for (int i = 0; i < s.Length; i++)
            {
                long tmp = Convert.ToUInt32(s[i], 16);
                txArray[i] = (ushort)tmp;
            }

            var ret = _board.TransmissionSpi16(sel, nrOfBlocks, txArray);

            if (ret == null)
                return "";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ret.Length; i++)
                sb.Append(ret[i].ToString("X4") + " ");

            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// 32 bit version of the loop sender. The values come back as eight-digit hex, joined by
        /// single spaces.
        /// </summary>
        private string LoopTransmisssion_32(string command)
        {
            int nrOfBlocks = int.Parse(txt_loop_blocks.Text);
            int sel = int.Parse(txt_hid_Spi1TxTarget.Text);

            var s = command.Split(' ');
            uint[] txArray = new uint[s.Length];
            for (int i = 0; i < s.Length; i++)
            {
                long tmp = Convert.ToUInt32(s[i], 16);
                txArray[i] = (uint)tmp;
            }

            var ret = _board.TransmissionSpi32(sel, nrOfBlocks, txArray);

            if (ret == null)
                return "";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ret.Length; i++)
                sb.Append(ret[i].ToString("X8") + " ");

            return sb.ToString().TrimEnd();
        }
        #endregion Loop SPI Send

        #region SignalCheck
        /// <summary>
        /// Runs three measurement rounds. Each round sets a sense mode, logs the board's
        /// LastModeSet, and reads twelve ADC values, four per checked signal. Within each group of
        /// four, index 0 goes to Low, 2 to High, 1 to InPullDown and 3 to InPullUp. The third round
        /// covers only two signals, so its last four values are not used.
        /// </summary>
        private void ExecuteSignalCheck()
        {
            _board.SetSensedMasterSignalCheck(2, Mode_Set.AdcMaSenseDone1);
            txt_SignalCheckLog.Text += string.Format("{0},", _board.LastModeSet);
            UInt16[] adc = _board.GetAdcArrayReadout(12);
            // Fewer than twelve values aborts the check. Rows from earlier rounds stay in the
            // grid, and the caller logs the message without colouring anything.
            if (adc.Length < 12)
                throw new Exception("Not enough ADC entries, got only '" + string.Join(",", adc) + "'");
            dgv_SignalState.Rows.Add("B13", "B0", "SPI2 CLK", adc[0], adc[2], adc[1], adc[3]);
            dgv_SignalState.Rows.Add("B14", "A7", "SPI2 MISO", adc[4], adc[6], adc[5], adc[7]);
            dgv_SignalState.Rows.Add("B15", "B0", "SPI2 MOSI", adc[8], adc[10], adc[9], adc[11]);


            _board.SetSensedMasterSignalCheck(1, Mode_Set.AdcMaSenseDone2);
            txt_SignalCheckLog.Text += string.Format("{0},", _board.LastModeSet);
            adc = _board.GetAdcArrayReadout(12);
            if (adc.Length < 12)
                throw new Exception("Not enough ADC entries, got only '" + string.Join(",", adc) + "'");
            dgv_SignalState.Rows.Add("B12", "B1", "CS Out_0", adc[0], adc[2], adc[1], adc[3]);
            dgv_SignalState.Rows.Add("B3", "A5", "CS Out_1", adc[4], adc[6], adc[5], adc[7]);
            dgv_SignalState.Rows.Add("B4", "A4", "CS Out_2", adc[8], adc[10], adc[9], adc[11]);


            _board.SetSensedMasterSignalCheck(1, Mode_Set.AdcMaSenseDone3);
            txt_SignalCheckLog.Text += string.Format("{0},", _board.LastModeSet);
            adc = _board.GetAdcArrayReadout(12);
            if (adc.Length < 12)
                throw new Exception("Not enough ADC entries, got only '" + string.Join(",", adc) + "'");
            dgv_SignalState.Rows.Add("B5", "A3", "CS Out_3", adc[0], adc[2], adc[1], adc[3]);
            dgv_SignalState.Rows.Add("B9", "A0", "CS Out_4", adc[4], adc[6], adc[5], adc[7]);
        }

        /// <summary>
        /// The column layout sets the expected state: Low State and InPullDown (cells 3 and 5)
        /// should read low, and High State and InPullUp (cells 4 and 6) should read high.
        /// </summary>
        private void ExecuteSignalCheckColors()
        {
            foreach (DataGridViewRow r in dgv_SignalState.Rows)
            {
                SetSignalCheckCellColor(r.Cells[3], false);
                SetSignalCheckCellColor(r.Cells[4], true);
                SetSignalCheckCellColor(r.Cells[5], false);
                SetSignalCheckCellColor(r.Cells[6], true);
            }
        }

        /// <summary>
        /// Converts a raw 12 bit reading to volts, replaces the cell's number with a text showing
        /// both, and colours the cell. A reading over the green limit is green, over the yellow
        /// limit gold, and otherwise salmon, with the comparisons reversed for low cells. With a
        /// ReferenceVoltage of 3.3, a reading of 4000 gives 3.22 V, green under the default 2.7 V
        /// high limit.
        /// </summary>
        private void SetSignalCheckCellColor(DataGridViewCell cell, bool shouldBeHigh)
        {
            try
            {
                // The cell must still hold the raw number. After this method rewrites the text,
                // running it again on the same cell fails to parse and colours the cell fuchsia.
                // The check button therefore clears the grid before each run.
                var v = double.Parse(cell.Value.ToString());
                double volt = (v / 4096.0) * _board.ReferenceVoltage;
                cell.Value = string.Format("{0} V ({1} {2})", Math.Round(volt, 2), v, shouldBeHigh ? "H" : "L");
                if (shouldBeHigh)
                {
                    if (volt > (double)num_SignalCheck_GrHigh.Value)
                    {
                        cell.Style.BackColor = Color.PaleGreen;
                        return;
                    }
                    else if (volt > (double)num_SignalCheck_YHigh.Value)
                    {
                        cell.Style.BackColor = Color.Gold;
                        return;
                    }
                    else
                    {
                        cell.Style.BackColor = Color.Salmon;
                        return;
                    }
                }
                else
                {
                    // Low readings use below-limit tests. With the defaults of 0.1 V green and 0.5
                    // V yellow, a reading of 0.3 V is gold.
                    if (volt < (double)num_SignalCheck_GrLow.Value)
                    {
                        cell.Style.BackColor = Color.PaleGreen;
                        return;
                    }
                    else if (volt < (double)num_SignalCheck_YLow.Value)
                    {
                        cell.Style.BackColor = Color.Gold;
                        return;
                    }
                    else
                    {
                        cell.Style.BackColor = Color.Salmon;
                        return;
                    }
                }

            }
            catch (Exception e)
            {
                // A missing or unparseable value shows as a fuchsia cell with the exception text
                // as its tooltip, so a single bad cell does not stop the others from being
                // coloured.
                cell.ToolTipText = "Ex: " + e.Message;
                cell.Style.BackColor = Color.Fuchsia;
            }
        }

        /// <summary>
        /// Unlike the transfer handlers, it does not wait: if the board is busy the click is
        /// ignored without any message. Clearing the grid and log first ensures every row and
        /// colour shown comes from this run.
        /// </summary>
        private void btn_SignalCheck_Click(object sender, EventArgs e)
        {
            if (_board.IsBusy)
                return;

            _board.IsBusy = true;

            dgv_SignalState.Rows.Clear();
            txt_SignalCheckLog.Text = "";
            dgv_SignalState.Refresh();

            try
            {
                ExecuteSignalCheck();
                ExecuteSignalCheckColors();
            }
            catch (Exception x)
            {
                txt_SignalCheckLog.Text += "Err:" + x.Message;
            }
            _board.IsBusy = false;
        }
        #endregion SignalCheck
    }
}
