/*
 * Sends text or byte lists to one UART port of a MiniStm32BoardNordaLor and logs what comes back
 * in txt_rx_log. Init must run before any handler, since it sets _board, hooks receive events for
 * port 1 or 3, and stores the port used in every board call. Writes, reads and write-reads
 * coordinate through the board's IsBusy flag: plain writes and polled reads skip when it is set,
 * while write-read and manual read wait for it through WaitforBusy. Received data arrives either
 * through events into AddToLog or through ReadBytes, which prints bytes as numbers or characters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiniStm32NordaLor_CoreLibrary;

namespace MiniStm32NordaLor_CoreLibrary.Views
{
    public partial class UC_UART : UserControl
    {
        /// <summary>
        /// Null until Init is called; every board handler dereferences it.
        /// </summary>
        private MiniStm32BoardNordaLor _board;
        /// <summary>
        /// Port number from Init, passed as the port argument to every Uart call.
        /// </summary>
        private int address;
 
        public UC_UART()
        {
            InitializeComponent();
            // Index 2 is "115200"; setting it raises SelectedIndexChanged, which copies the value
            // into txt_rs232_baud so the baud box starts filled.
            CB_RS232_baud.SelectedIndex = 2;
        }

        /// <summary>
        /// Only ports 1 and 3 get a receive-event subscription; another port is still labelled and
        /// stored but logs nothing by event. Calling Init twice subscribes AddToLog twice.
        /// </summary>
        public void Init(MiniStm32BoardNordaLor miniStm32, int port)
        {
            _board = miniStm32;
            if (port == 1) _board.Event_RxUart1 += AddToLog;
            if (port == 3) _board.Event_RxUart3 += AddToLog;
            label_Port.Text = "UART " + port;
            address = port;
        }

        /// <summary>
        /// Maximum time to wait for the busy flag to clear.
        /// After this time the busy flag is reset to protect against a stuck busy flag.
        /// </summary>
        private int WaitForBusyTimeout = 1; // [Sec]
        /// <summary>
        /// DoEvents keeps the UI responsive while waiting, so other handlers such as timer ticks
        /// can run here. On timeout it clears IsBusy before throwing, so a stuck flag is released
        /// even though this call fails.
        /// </summary>
        private void WaitforBusy(int timeoutInSeconds)
        {
            DateTime timeteOut = DateTime.Now.AddSeconds(timeoutInSeconds);
            while (_board.IsBusy)
            {
                if (DateTime.Now.Ticks > timeteOut.Ticks) { _board.IsBusy = false; throw new Exception(string.Format("WaitforBusy timeout after '{0}'", timeoutInSeconds)); }
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
        }

        private void btnUartSetupBaud_Click(object sender, EventArgs e)
        {
            try
            {
                // uint.Parse throws on empty or non-numeric text; the catch shows the message.
                uint baud = uint.Parse(txt_rs232_baud.Text);
                _board.UartInit(address, baud);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txt_send_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // This return leaves the method before the flag is cleared below, so the flag
                    // set by the operation in progress stays set.
                    if (_board.IsBusy) return;
                    _board.IsBusy = true;
                    string str = txt_send_txt.Text;
                    // The 0-255 value becomes one character; the default 13 appends a carriage
                    // return.
                    if (chk_add_EndBytes.Checked) str += ((char)num_endByte.Value).ToString();
                    _board.UartWrite(address, str);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // Runs after both success and a shown error, so a failed write does not leave the
                // flag set.
                _board.IsBusy = false;
            }
        }

        private void txt_send_bytes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            try
            {
                if (_board.IsBusy) return;
                _board.IsBusy = true;
                List<byte> bytes = new List<byte>();
                string[] parts = txt_send_bytes.Text.Split(' ');
                byte b = 0;
                // Tokens that are not integers 0-255, including empty ones from double spaces, are
                // dropped silently; "1 300 x 7" sends 1 and 7.
                for (int i = 0; i < parts.Length; i++) if (byte.TryParse(parts[i], out b)) bytes.Add(b);
                if (chk_add_EndBytes.Checked) bytes.Add((byte)num_endByte.Value);
                _board.UartWrite(address, bytes.ToArray());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            _board.IsBusy = false;
        }
      
        private void btn_log_Clear_Click(object sender, EventArgs e)
        {
            txt_rx_log.Text = "";
        }

        private void chk_setup_CheckedChanged(object sender, EventArgs e)
        {
            group_setup.Visible = chk_setup.Checked;
        }

        private void CB_RS232_baud_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_rs232_baud.Text = CB_RS232_baud.SelectedItem.ToString();
        }

        public void AddToLog(string info)
        {
            // Each "\r" becomes "\r\n" so carriage-return terminated replies show as separate
            // lines in the TextBox.
            txt_rx_log.AppendText(info.Replace("\r", "\r\n"));
            txt_rx_log.ScrollToCaret();
        }

        private void timer_Poll_Tick(object sender, EventArgs e)
        {
            try
            {
                // Reads up to 10 bytes per tick with timeout 0; failures go to the log instead of
                // a dialog.
                ReadBytes(10, 0);
            }
            catch (Exception ex)
            {
                AddToLog(string.Format("EX:{0}", ex));
            }
        }

        private void txt_WriteRead_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            try
            {
                // Waits up to WaitForBusyTimeout seconds instead of skipping like the plain write
                // handlers.
                WaitforBusy(WaitForBusyTimeout);
                _board.IsBusy = true;
                string str = txt_WriteRead_txt.Text;
                if (chk_add_EndBytes.Checked) str += ((char)num_endByte.Value).ToString();

                string Result = _board.UartWriteRead(address, str, (int)num_WriteRead_txt_NrOfBytes.Value, 3);
                AddToLog(Result);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            _board.IsBusy = false;
        }

        private void txt_WriteRead_byte_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            try
            {
                WaitforBusy(WaitForBusyTimeout);
                _board.IsBusy = true;
                List<byte> bytes = new List<byte>();
                string[] parts = txt_WriteRead_byte.Text.Split(' ');
                byte b = 0;
                // Logs the sent bytes in decimal, then " -> ", then the reply; the end byte is
                // added after the echo, so it is not shown.
                txt_rx_log.AppendText("\r\nWriteRead: ");
                for (int i = 0; i < parts.Length; i++)
                    if (byte.TryParse(parts[i], out b))
                    {
                        bytes.Add(b);
                        txt_rx_log.AppendText(b.ToString() + " ");
                    }
                if (chk_add_EndBytes.Checked) bytes.Add((byte)num_endByte.Value);
                txt_rx_log.AppendText( " -> ");
                byte[] Result = _board.UartWriteRead(address, bytes.ToArray(), (int)num_WriteRead_byte_NrOfBytes.Value, 3);
                for (int i = 0; i < Result.Length; i++)  txt_rx_log.AppendText(Result[i].ToString() + " ");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            _board.IsBusy = false;
        }

        private void chk_uart_poll_CheckedChanged(object sender, EventArgs e)
        {
            timer_Poll.Enabled = chk_uart_poll.Checked;
            // The interval is read only when polling is switched on; changing num_uart_poll while
            // polling has no effect until it is re-checked.
            if (chk_uart_poll.Checked) { timer_Poll.Interval = (int)num_uart_poll.Value; timer_Poll.Enabled = true; }
            else timer_Poll.Enabled = false;
        }

        /// <summary>
        /// Returns the count of bytes received, or 0 when busy, on an empty buffer or after an
        /// exception.
        /// </summary>
        private int ReadBytes(int NrOfBytes, int timeout)
        {
            try
            {
                if (_board.IsBusy) return 0; //<< this exit path needs to be silent. 
                _board.IsBusy = true;
                byte[] buf = _board.UartRead(address, NrOfBytes, timeout); //<< softfail return an EMPTY set
                // Cleared right after the read so formatting the output does not hold the flag.
                _board.IsBusy = false;
                if (buf.Length == 0) return 0;

                int received = buf.Length;
                for (int i = 0; i < received; i++)
                {
                    // Byte mode prints decimal values; text mode prints control bytes below 32 as
                    // "-", so 72 105 13 shows as "Hi-".
                    if (rad_mode_byte.Checked)   txt_rx_log.AppendText(buf[i].ToString() + " ");
                    if (rad_mode_Txt.Checked)
                    {
                        if (buf[i] < 32) txt_rx_log.Text += "-"; 
                        else { char ch = (char)buf[i]; txt_rx_log.Text += (ch.ToString()); }
                    }
                }
                return received;
            }
            catch (Exception ex)
            {
                AddToLog(ex.Message);
            }
            // Reached only after an exception, releasing the flag the failed read left set.
            _board.IsBusy = false;
            return 0;
        }

        private void btn_uart_readBytes_Click(object sender, EventArgs e)
        {
            try
            {
                WaitforBusy(WaitForBusyTimeout);
                txt_rx_log.AppendText(string.Format("ReadBytes({0}) -> ", num_uart_ReadBytes.Value));
                int Received = ReadBytes((int)num_uart_ReadBytes.Value,3);
                // Requesting 13 and receiving 10 appends "[Missing '3' Bytes]"; an exact count
                // just ends the line.
                if (Received == (int)num_uart_ReadBytes.Value) txt_rx_log.AppendText("\r\n");
                else txt_rx_log.AppendText(string.Format("[Missing '{0}' Bytes]\r\n", (int)num_uart_ReadBytes.Value - Received));
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }
     
    }
}
