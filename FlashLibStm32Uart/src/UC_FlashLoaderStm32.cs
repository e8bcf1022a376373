/*
 * Wraps a FlashStm32 flasher in a user control so that each bootloader step (init, read IDs, load
 * binary, erase, write, read back and verify, execute) can be run from its own button or chained
 * by RunSingleSequence. Init must be called first, because every handler and option event uses
 * Flasher. A step button's back colour doubles as its status: Gold while running, PaleGreen on
 * success, Salmon on an exception, Fuchsia on a failed verify or a flasher error.
 * RunSingleSequence clicks the buttons in code and reads those colours back. Progress and message
 * events from the flasher are marshalled onto the UI thread before they touch any control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.IO.Ports;
using System.IO;

namespace FlashLibStm32Uart
{
    public partial class UC_FlashLoaderStm32 : UserControl
    {
        /// <summary>
        /// Stays null until Init runs, so any click, checkbox change or page-size change before
        /// Init throws.
        /// </summary>
        public FlashStm32 Flasher;
        /// <summary>
        /// Steps 1 and 3 set this on both pass and fail, while the other steps set it only on an
        /// error, so after a later success it still holds the text of an earlier step.
        /// </summary>
        public string LastResults = "";

        /// <summary>
        /// The order here matters: RunSingleSequence uses the list index both to pick the button
        /// and to pick chk_S1 to chk_S7.
        /// </summary>
        private List<Button> SequenceButtons = new List<Button>();

        public UC_FlashLoaderStm32()
        {
            InitializeComponent();
            
            SequenceButtons.Add(btn_S1_Init);
            SequenceButtons.Add(btn_S2_ReadIds);
            SequenceButtons.Add(btn_S3_ReadFirmwareFile);
            SequenceButtons.Add(btn_S4_EraseChip);
            SequenceButtons.Add(btn_S5_FlashFirmware);
            SequenceButtons.Add(btn_S6_DownloadFirmware);
            SequenceButtons.Add(btn_S7_ExecuteFirmware);
        }

        #region Init
        public void Init(SerialPort sP, bool portStayOpen, bool selectLastChangedBinary)
        {
            Flasher = new FlashStm32(sP);
            Flasher.PortStayOpen = portStayOpen;

            Flasher.EventReportProgress += Flasher_EventReportProgress;
            Flasher.EventReportMessage += Flasher_EventReportMessage;

            // Index 1 is "256" in the designer's item list. Setting it raises
            // SelectedIndexChanged, which writes PageSize into Flasher, so this line has to come
            // after Flasher is created.
            cb_PageSize.SelectedIndex = 1;

            // CheckedChanged only fires on a change, so the designer's initial checkbox states are
            // copied into the new flasher here.
            Flasher.IsDebugMessage = chk_DebugMessages.Checked;
            Flasher.SingleByteMode = chk_SingleByteMode.Checked;

            openFileDialog1.InitialDirectory = Application.StartupPath;
            // Only fills in the path text box; the file is not read until step 3 or Select runs.
            if(selectLastChangedBinary)
                SelectLastChangedBinary();
        }

        /// <summary>
        /// The flasher may raise this from another thread; BeginInvoke queues AddLog on the UI
        /// thread without blocking the sender.
        /// </summary>
        private void Flasher_EventReportMessage(string obj)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new Action<string>(AddLog), obj);
            else
                AddLog(obj);
        }

        private void Flasher_EventReportProgress(float obj)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new Action<float>(UpdateProgress), obj);
            else
                UpdateProgress(obj);
        }
        #endregion

        #region Local functions
        /// <summary>
        /// Values above 100 leave the bar unchanged, since the ProgressBar's default maximum is
        /// 100, but the label still shows them. For example, 42.37 sets the bar to 42 and the label
        /// to "42.4 %".
        /// </summary>
        void UpdateProgress(float percent)
        {
            if (percent <= 100)
            {
                BootloaderActionsProgBar.Value = (int)percent;
            }
            BootloaderActionsLblPercent.Text = String.Format("{0} %", Math.Round(percent, 1));
            // Explicit refreshes repaint at once, because the step handlers run synchronously on
            // the UI thread and block normal painting.
            BootloaderActionsProgBar.Refresh();
            BootloaderActionsLblPercent.Refresh();
        }

        /// <summary>
        /// Used for every status colour change; the immediate Refresh keeps the colour visible
        /// while the UI thread is busy in a step.
        /// </summary>
        void SetBtnBackgroundColor(object sender, Color color)
        {
            Button btn = sender as Button;
            btn.BackColor = color;
            btn.Refresh();
        }

        void AddLog(string message)
        {
            txtLog.Text += message + "\r\n";
            txtLog.Refresh();
        }

        /// <summary>
        /// PerformClick runs the step's Click handler synchronously, so the colour is normally
        /// final when it returns. The loop only spins while the button is still Gold, pumping
        /// messages and bailing out with Fuchsia if Flasher reports an error. Only PaleGreen counts
        /// as success; Salmon, Fuchsia or an untouched Gainsboro return false.
        /// </summary>
        bool RunSingleStep(Button button)
        {
            button.PerformClick();

            while (button.BackColor == Color.Gold)
            {
                if (Flasher.IsErrorExisting)
                {
                    button.BackColor = Color.Fuchsia;
                    Thread.Sleep(100);
                    return false;
                }
                Application.DoEvents();
            }
            Thread.Sleep(100);

            if (button.BackColor == Color.PaleGreen)
                return true;
            else
                return false;
        }
        #endregion

        #region Event funcs

        private void chk_DebugMessages_CheckedChanged(object sender, EventArgs e)
        {
            Flasher.IsDebugMessage = chk_DebugMessages.Checked;
        }

        private void chk_SingleByteMode_CheckedChanged(object sender, EventArgs e)
        {
            Flasher.SingleByteMode = chk_SingleByteMode.Checked;
        }
        private void btn_ClearLog_Click(object sender, EventArgs e)
        {
            txtLog.Text = "";
        }

        /// <summary>
        /// Runs only on Enter. Convert.ToUInt32 with base 16 accepts an optional "0x" prefix. An
        /// overflow or a bad format falls back to Flasher.BaseAddress.
        /// </summary>
        private void txt_Address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            uint addr;
            try
            {
                addr = Convert.ToUInt32(txt_Address.Text, 16);
            }
            catch (OverflowException)
            {
                MessageBox.Show("Address too large!");
                addr = Flasher.BaseAddress;
            }
            catch (Exception)
            {
                MessageBox.Show("Incorrect hex value!");
                addr = Flasher.BaseAddress;
            }

            // Clears the low 8 bits and writes the result back to the box. For example,
            // "0x08000123" becomes 0x08000100. Steps 4, 5 and 7 parse the text themselves without
            // this mask, so an address typed without pressing Enter reaches them unmasked.
            Flasher.Address = addr & 0xFFFFFF00;
            txt_Address.Text = String.Format("0x{0:X8}", Flasher.Address);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only sets the flag; any reaction to it happens inside Flasher.
            Flasher.Cancel = true;
            AddLog("Cancel...");
        }
        private void cb_PageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is DropDownList, so the parsed value is always one of the four designer
            // items.
            Flasher.PageSize = uint.Parse(cb_PageSize.SelectedItem as string);
        }
        #endregion

        #region Global functions
        /// <summary>
        /// Each status goes both to the log, with a "Status: " prefix, and to the single-line
        /// status box.
        /// </summary>
        void UpdateStatus(string text)
        {
            AddLog("Status: " + text);

            BootloaderActionsTxtStatus.Text = text;
            BootloaderActionsTxtStatus.Refresh();
        }

        /// <summary>
        /// Errors from StepReadBinary propagate to the caller. The size written to txt_BinSize is
        /// the byte count that step 6 later reads back from the chip.
        /// </summary>
        public void SetFirmwareFile(string filePath)
        {
            txt_FirmwarePath.Text = filePath;
            Flasher.StepReadBinary(filePath);
            txt_BinSize.Text = Flasher.FileBuffer.Length.ToString();
            AddLog("ReadBinary: " + Flasher.FileBuffer.Length.ToString());
        }
        /// <summary>
        /// Picks the .bin file in the startup folder with the newest last-write time. The 1900
        /// baseline makes any real file newer. If there are no files, the text box is left
        /// unchanged. Errors are logged, not thrown.
        /// </summary>
        public void SelectLastChangedBinary()
        {
            try
            {
                string[] files = System.IO.Directory.GetFiles(Application.StartupPath, "*.bin");

                DateTime lastDT = DateTime.Parse("1.1.1900");
                foreach (string fileName in files)
                {
                    DateTime dt = System.IO.File.GetLastWriteTime(fileName);
                    if (lastDT.Ticks < dt.Ticks)
                    {
                        txt_FirmwarePath.Text = fileName;
                        lastDT = dt;
                    }
                }
            }
            catch (Exception ex)
            {
                AddLog("Ex: " + ex.Message);
            }
        }

        /// <summary>
        /// Clears the log and resets every step colour to Gainsboro first, so colours left from an
        /// earlier run cannot be read as results. It then runs the checked steps in list order and
        /// stops at the first failure. If every step is unchecked, the loop does nothing and it
        /// returns true.
        /// </summary>
        public bool RunSingleSequence()
        {
            txtLog.Text = ""; // clean log
            SetBtnBackgroundColor(btn_RunSingleSequence, Color.Gold);

            foreach (Button btn in SequenceButtons)
            {
                SetBtnBackgroundColor(btn, Color.Gainsboro);
            }

            for (int i = 0; i < SequenceButtons.Count; i++)
            {
                switch (i)
                {
                    // Each continue applies to the for loop, skipping that step, while break falls
                    // through to run it.
                    case 0: if (chk_S1.Checked == false) continue; break;
                    case 1: if (chk_S2.Checked == false) continue; break;
                    case 2: if (chk_S3.Checked == false) continue; break;
                    case 3: if (chk_S4.Checked == false) continue; break;
                    case 4: if (chk_S5.Checked == false) continue; break;
                    case 5: if (chk_S6.Checked == false) continue; break;
                    case 6: if (chk_S7.Checked == false) continue; break;
                }

                bool runRes = false;
                try
                {
                    // An exception from the clicked handler is logged here and treated as a failed
                    // step, since runRes stays false.
                    runRes = RunSingleStep(SequenceButtons[i]);
                }
                catch (Exception ex)
                {
                    AddLog("RunSingleStep->" + ex.Message);
                }

                if (runRes == false)
                {
                    AddLog("Cancel sequence here...");
                    if (Flasher.IsErrorExisting)
                    {
                        AddLog(Flasher.GetErrors());
                    }
                    SetBtnBackgroundColor(btn_RunSingleSequence, Color.Salmon);
                    return false;
                }
            }

            SetBtnBackgroundColor(btn_RunSingleSequence, Color.PaleGreen);
            return true;
        }
        #endregion
        #region Sequence
        private void btn_RunSingleSequence_Click(object sender, EventArgs e)
        {
            RunSingleSequence();
        }

        /// <summary>
        /// StepInit reports failure through its return value rather than an exception, which is why
        /// there is no try block here.
        /// </summary>
        private void btn_S1_Init_Click(object sender, EventArgs e)
        {
            SetBtnBackgroundColor(sender, Color.Gold);

            UpdateStatus("Init Bootloader...");
            bool ok = Flasher.StepInit();
            if (ok)
            {
                LastResults = "Init pass";
                SetBtnBackgroundColor(sender, Color.PaleGreen);
            }
            else
            {
                LastResults = "Init fail";
                SetBtnBackgroundColor(sender, Color.Salmon);
                AddLog(Flasher.GetErrors());
            }
        }

        private void btn_S2_ReadIds_Click(object sender, EventArgs e)
        {
            SetBtnBackgroundColor(sender, Color.Gold);

            UpdateStatus("Read IDs...");
            try
            {
                Flasher.StepGetVersion();
                AddLog("GetVersion: " + Flasher.Version);
                Flasher.StepGetProductID();
                // ProductID is logged in decimal and as four hex digits; for example, 1040 prints
                // as "ProductID: 1040 (0x0410)".
                AddLog(String.Format("ProductID: {0} (0x{1})", Flasher.ProductID, Flasher.ProductID.ToString("X04")));
                SetBtnBackgroundColor(sender, Color.PaleGreen);
            }
            catch (Exception ex)
            {
                LastResults = "Read IDs->Error:" + ex.Message;
                AddLog("ERROR: " + ex.Message);
                SetBtnBackgroundColor(sender, Color.Salmon);
            }
        }

        private void btn_S3_ReadFirmwareFile_Click(object sender, EventArgs e)
        {
            SetBtnBackgroundColor(sender, Color.Gold);

            UpdateStatus("Read binary file...");
            try
            {
                SetFirmwareFile(txt_FirmwarePath.Text);

                LastResults = "Read FirmwareFile pass";
                SetBtnBackgroundColor(sender, Color.PaleGreen);
            }
            catch (Exception ex)
            {
                LastResults = "Read FirmwareFile->Error:" + ex.Message;
                AddLog("ERROR: " + ex.Message);
                SetBtnBackgroundColor(sender, Color.Salmon);
            }
        }

        /// <summary>
        /// Global erase does not need a loaded file. Page erase refuses to run until step 3 or
        /// Select has filled FileBuffer.
        /// </summary>
        private void btn_S4_EraseChip_Click(object sender, EventArgs e)
        {
            SetBtnBackgroundColor(sender, Color.Gold);

            try
            {
                Flasher.Address = Convert.ToUInt32(txt_Address.Text, 16);
                if (chk_GlobalErase.Checked)
                {
                    UpdateStatus("Erase global chip...");
                    Flasher.StepErase(true);
                }
                else
                {
                    UpdateStatus("Erase used pages...");
                    if (Flasher.FileBuffer == null)
                        throw new Exception("no firmware file loaded. FileBuffer is null.");
                    Flasher.StepErase(false);
                }                
                SetBtnBackgroundColor(sender, Color.PaleGreen);
            }
            catch (Exception ex)
            {
                LastResults = "EraseChip->Error:" + ex.Message;
                AddLog("ERROR: " + ex.Message);
                SetBtnBackgroundColor(sender, Color.Salmon);
            }
        }

        private void btn_S5_FlashFirmware_Click(object sender, EventArgs e)
        {
            SetBtnBackgroundColor(sender, Color.Gold);

            try
            {
                // The address is taken from the text box on every run, not from the value set when
                // Enter was pressed.
                Flasher.Address = Convert.ToUInt32(txt_Address.Text, 16);
                UpdateStatus("Programming: 0x" + Flasher.Address.ToString("X08") + "...");
                Flasher.StepWriteMemory();

                SetBtnBackgroundColor(sender, Color.PaleGreen);
            }
            catch (Exception ex)
            {
                LastResults = "FlashFirmware->Error:" + ex.Message;
                AddLog("ERROR: " + ex.Message);
                SetBtnBackgroundColor(sender, Color.Salmon);
            }
        }

        private void btn_S6_DownloadFirmware_Click(object sender, EventArgs e)
        {
            SetBtnBackgroundColor(sender, Color.Gold);

            try
            {
                // The size comes from txt_BinSize, which starts at "0" and is set by
                // SetFirmwareFile, or typed in by the user.
                int size = Int32.Parse(txt_BinSize.Text);
                UpdateStatus(String.Format("Download: {0}...", size));
                Flasher.ReadMemory(size);

                // The read-back file is written next to the selected firmware file, under the name
                // shown in txt_DownloadedBinary.
                string outputFilePath = Path.Combine(Path.GetDirectoryName(txt_FirmwarePath.Text), txt_DownloadedBinary.Text);
                Flasher.StepWriteBinary(outputFilePath);

                if (Flasher.VerifyBuffers())
                {
                    SetBtnBackgroundColor(sender, Color.PaleGreen);
                }
                else
                {
                    // A mismatch is not an exception, so it gets its own colour. RunSingleStep
                    // treats Fuchsia as a failure.
                    SetBtnBackgroundColor(sender, Color.Fuchsia);
                }
            }
            catch (Exception ex)
            {
                LastResults = "DownloadFirmware->Error:" + ex.Message;
                AddLog("ERROR: " + ex.Message);
                SetBtnBackgroundColor(sender, Color.Salmon);
            }
        }

        private void btn_S7_ExecuteFirmware_Click(object sender, EventArgs e)
        {
            SetBtnBackgroundColor(sender, Color.Gold);

            try
            {
                Flasher.Address = Convert.ToUInt32(txt_Address.Text, 16);
                UpdateStatus("Execute: 0x" + Flasher.Address.ToString("X08") + "...");
                Flasher.StepExecute(Flasher.Address);

                SetBtnBackgroundColor(sender, Color.PaleGreen);
            }
            catch (Exception ex)
            {
                LastResults = "ExecuteFirmware->Error:" + ex.Message;
                AddLog("ERROR: " + ex.Message);
                SetBtnBackgroundColor(sender, Color.Salmon);
            }
        }
        
        /// <summary>
        /// Runs init, IDs and execute in one handler instead of clicking the step buttons. A false
        /// from StepInit is turned into an exception so that one catch handles every failure.
        /// </summary>
        private void btn_ExecuteFirmware_Click(object sender, EventArgs e)
        {
            SetBtnBackgroundColor(sender, Color.Gold);

            try
            {
                Flasher.Address = Convert.ToUInt32(txt_Address.Text, 16);                

                if (Flasher.StepInit() == false)
                    throw new Exception("StepInit-> fail");

                Flasher.StepGetVersion();
                Flasher.StepGetProductID();
                AddLog(String.Format("Connected: Ver: {0}, PID: {1}", Flasher.Version, Flasher.ProductID));

                UpdateStatus("Execute: 0x" + Flasher.Address.ToString("X08") + "...");
                Flasher.StepExecute(Flasher.Address);

                SetBtnBackgroundColor(sender, Color.PaleGreen);
            }
            catch (Exception ex)
            {
                LastResults = "Sequence ExecuteFirmware->Error:" + ex.Message;
                AddLog("ERROR: " + ex.Message);
                SetBtnBackgroundColor(sender, Color.Salmon);
            }
        }
        #endregion

        /// <summary>
        /// Reads the chosen file immediately. There is no try block here, so a read error escapes
        /// this handler.
        /// </summary>
        private void btn_SelectBinary_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == openFileDialog1.ShowDialog())
            {
                SetFirmwareFile(openFileDialog1.FileName);
            }
        }
    }
}
