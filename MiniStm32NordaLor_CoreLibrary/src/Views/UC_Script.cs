/*
 * Turns script text into a list of commands and runs them one at a time from a WinForms timer,
 * logging each step to a rich text box. Text from the editor or a loaded file is stripped of '#'
 * comments and short lines and copied into the item list, which is the only thing the runner
 * reads. On each tick, unless a command is still pending, the current item is run: MSGBOX and
 * SLEEP are handled here, and every other command gets a trailing comma and goes to the
 * interpreter. ScriptCurrentIndex, isScriptBusy and ScriptRun are shared between the tick handler
 * and the sleep thread. Init must be called before a script can start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Views
{
    public partial class UC_Script : UserControl
    {
        /// <summary>
        /// Stays null until Init runs, and ScriptBegin refuses to start while it is null.
        /// </summary>
        ScriptCommandInterpreter _script = null ;

        string ScriptFolder = "";
        bool _closing = false;

        public UC_Script()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Routes the interpreter's log event into this control's log and prepares a "scripts"
        /// folder under the application's startup path.
        /// </summary>
        public void Init(MiniStm32BoardNordaLor miniStm32)
        {
            _script = new ScriptCommandInterpreter(miniStm32);

            _script.Event_AddLog += this.AddLog;

            string startFolder = Path.Combine(Application.StartupPath, "scripts"); 
            SetScriptFolder(startFolder);
        }

        /// <summary>
        /// Creates the folder if it is missing and makes all three file dialogs open there.
        /// </summary>
        public void SetScriptFolder(string path)
        {
            ScriptFolder = path;
            if (!Directory.Exists(ScriptFolder))
            {
                Directory.CreateDirectory(ScriptFolder);
            }

            openFileDialog1.InitialDirectory = ScriptFolder;
            saveFileDialog1.InitialDirectory = ScriptFolder;
            saveFileDialogRtf.InitialDirectory = ScriptFolder;
        }

        /// <summary>
        /// Stopping the timer means no further tick can start a command, though a running SLEEP
        /// thread still finishes its wait.
        /// </summary>
        public void Close()
        {
            _closing = true;
            timer_script.Enabled = false;
        }



        private void AddLog(string info)
        {
            AddLog(info, Color.Black);
        }

        /// <summary>
        /// Callers can be on other threads, such as the SLEEP thread or the interpreter's log
        /// event, so the call is re-sent through Invoke to the UI thread.
        /// </summary>
        private void AddLog(string info, Color txtColor)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string, Color>(AddLog), info, txtColor);
                return;
            }

            // The caret is moved to the end first so the colour applies only to the appended line,
            // and the colour is reset afterwards so typed text is not tinted.
            rtxt_log.SelectionStart = rtxt_log.TextLength;
            rtxt_log.SelectionLength = 0;

            rtxt_log.SelectionColor = txtColor;
            // Each entry looks like "14:03:07.125 | SLEEP:500".
            rtxt_log.AppendText(DateTime.Now.ToString("HH:mm:ss.fff") + " | " + info + "\r\n");
            rtxt_log.SelectionColor = rtxt_log.ForeColor;


            rtxt_log.ScrollToCaret();
            rtxt_log.Refresh();
        }




        /// <summary>
        /// Splitting on '\n' leaves a trailing '\r' on each line, which TrimEnd removes. Text from
        /// the first '#' onward is dropped, and lines whose trimmed remainder is under 3 characters
        /// are skipped. For example, "SPI16:H,100d,4744,0 #green on\r" becomes
        /// "SPI16:H,100d,4744,0", and a blank "\r" line is skipped. Leading spaces are kept.
        /// </summary>
        private void ScriptFileToItems()
        {
            listBox_ScriptItems.Items.Clear();
            
            string[] lines = txtScriptContent.Text.Split('\n');
            foreach (string line in lines)
            {
                string cmd = line;

                //remove comment
                if (line.Contains('#'))
                {
                    int pos = line.IndexOf('#');
                    cmd = line.Remove(pos, line.Length - pos);
                }

                if (cmd.Trim().Length < 3)
                {
                    continue;
                }

                listBox_ScriptItems.Items.Add(  cmd.TrimEnd()  );
            }
        }


        #region ScriptRun
 
        /// <summary>
        /// Start time in ticks, used by ScriptEnd to report the total run time.
        /// </summary>
        long TotalScriptTics = 0;
        string ScriptCurrentCmd = "";
        int ScriptCurrentIndex = 0;
        int ScriptLastIndex = 0;
        /// <summary>
        /// While true, timer ticks do nothing, so a command, in particular a SLEEP running on
        /// another thread, finishes before the next one starts.
        /// </summary>
        bool isScriptBusy = false;
        int ScriptRun = 0;   // counts the runs, so that a SLEEP of a stopped run leaves the next alone

        /// <summary>
        /// Selecting the row lets the user follow progress. A bad index is logged and ends the
        /// script, and the empty string it returns makes the tick handler skip the tick.
        /// </summary>
        private string GetCurrentCmd()
        {
            string cmd;

            try
            {
                listBox_ScriptItems.SelectedIndex = ScriptCurrentIndex;
                cmd = listBox_ScriptItems.Items[ScriptCurrentIndex].ToString();
            }
            catch (Exception ex)
            {
                AddLog("GetCurrentCmd() Ex: " + ex.Message, Color.Fuchsia);
                ScriptEnd();
                return "";
            }
            return cmd;
        }

        /// <summary>
        /// Starts from the selected item, or from 0 when nothing is selected or the last item is
        /// selected. With 5 items and index 4 selected, the run starts at 0. Incrementing ScriptRun
        /// lets a sleep thread left over from an earlier run see that it is stale.
        /// </summary>
        public void ScriptBegin()
        {
            if(_script == null)
            {
                MessageBox.Show("missing call to:\r\nvoid Init(MiniStm32BoardNordaLor miniStm32)");
                return;

            }

            if (listBox_ScriptItems.Items.Count == 0)
            {
                AddLog("Script Items are empty.",Color.Fuchsia);
                return;
            }

            isScriptBusy = false;
            ScriptRun++;
            ScriptLastIndex = listBox_ScriptItems.Items.Count - 1;

            AddLog("Begin Script", Color.DimGray);
            ScriptCurrentIndex = listBox_ScriptItems.SelectedIndex;

            if (ScriptCurrentIndex == -1)
            {
                ScriptCurrentIndex = 0;
            }

            if (ScriptCurrentIndex == listBox_ScriptItems.Items.Count - 1)
            {
                ScriptCurrentIndex = 0;
            }

            tabControl_ScriptFile.SelectedIndex = 1;//show items, not file
            btnScriptRun.BackColor = Color.LimeGreen;

            TotalScriptTics = DateTime.Now.Ticks;
            timer_script.Start();
        }

        public void ScriptEnd()
        {
            ScriptEnd(false);
        }

        /// <summary>
        /// The elapsed time is logged only if the timer was running, so pressing Stop again logs
        /// just "End Script". The elapsed ticks difference is converted to seconds by
        /// TimeSpan.TotalSeconds.
        /// </summary>
        public void ScriptEnd(bool success)
        {
            bool wasRunning = timer_script.Enabled;
            timer_script.Stop();
            if (wasRunning)
            {
                TimeSpan elapsed = new TimeSpan(DateTime.Now.Ticks - TotalScriptTics);
                AddLog(string.Format("Script done, TotalSeconds {0}", elapsed.TotalSeconds), Color.DimGray);
            }

            if (success)
            {
                AddLog("End Script success", Color.Green);
            }
            else
            {
                AddLog("End Script", Color.DimGray);
            }
            
            btnScriptRun.BackColor = Color.Gainsboro;

            isScriptBusy = false;
        }

        #endregion

        #region Script Buttons
        /// <summary>
        /// The text is re-parsed when the list is empty or the file tab is showing, so edits in the
        /// text box are picked up. On the items tab, the existing list is run as it stands.
        /// </summary>
        private void btnScriptRun_Click(object sender, EventArgs e)
        {
            if(listBox_ScriptItems.Items.Count == 0 || tabControl_ScriptFile.SelectedIndex == 0)
            {
                ScriptFileToItems();
            }
            ScriptBegin();
        }

        private void btnScriptStop_Click(object sender, EventArgs e)
        {
            ScriptEnd();
        }

        private void btnSaveScript_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            string saveName = saveFileDialog1.FileName;

            // The check is case-sensitive, so "a.TXT" is saved as "a.TXT.txt".
            if (!saveName.EndsWith(".txt"))
            {
                saveName += ".txt";
            }

            StreamWriter writer = new StreamWriter(saveName);
            writer.Write(txtScriptContent.Text);
            writer.Close();

            MessageBox.Show("Saved: " + saveName, "Saved...");
        }

        private void btnLoadScript_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK != openFileDialog1.ShowDialog())
                return;

            try
            {
                // Only the file name is shown. The contents replace the editor text and the item
                // list is rebuilt, and any read error is logged instead of thrown.
                txtScriptFilename.Text = Path.GetFileName(openFileDialog1.FileName) ;
                StreamReader reader = new StreamReader(openFileDialog1.FileName);
                txtScriptContent.Text = reader.ReadToEnd();
                reader.Close();
                ScriptFileToItems();
            }
            catch (Exception ex)
            {
                AddLog("Exception: " + ex.Message, Color.Fuchsia);
            }
        }

        private void btnScriptFileToItems_Click(object sender, EventArgs e)
        {
            ScriptFileToItems();
            tabControl_ScriptFile.SelectedIndex = 1;//show items, not file
        }


        private void btnShowHelp_Click(object sender, EventArgs e)
        {
            AddLog("Usable Commands:\r\n" +  _script.ShowHelp() ,Color.Blue);
        }

        private void btnLogClear_Click(object sender, EventArgs e)
        {
            rtxt_log.Text = "";
        }

        private void btnSaveLog_Click(object sender, EventArgs e)
        {
            if (saveFileDialogRtf.ShowDialog() != DialogResult.OK)
                return;

            string saveName = saveFileDialogRtf.FileName;

            if (!saveName.EndsWith(".rtf"))
            {
                saveName += ".rtf";
            }

            // RichTextBox.SaveFile(string) writes the log in RTF format, so colours are kept.
            rtxt_log.SaveFile(saveName);

            MessageBox.Show("Saved: " + saveName, "Saved...");

        }
        #endregion

        /// <summary>
        /// When the index reaches Count, every item has run and the script ends as a success. With
        /// 3 items, that happens on the tick after index 2 completes.
        /// </summary>
        private void timer_script_Tick(object sender, EventArgs e)
        {
            if (isScriptBusy)
                return;

            if (ScriptCurrentIndex == listBox_ScriptItems.Items.Count)
            {
                ScriptEnd(true);//true = success
                return;
            }

            ScriptCurrentCmd = GetCurrentCmd();

            if (ScriptCurrentCmd == "")
            {
                return;
            }

            txtScriptStatus.Text = string.Format("{0} | {1} {2}", DateTime.Now.ToString("HH:mm:ss.fff"), ScriptCurrentIndex, ScriptCurrentCmd);
            txtScriptStatus.Refresh();
            btnScriptRun.BackColor = Color.LimeGreen;
            btnScriptRun.Refresh();

            RunScript();
        }

        #region Run Script Command
        /// <summary>
        /// MSGBOX and ordinary commands run synchronously and then advance the index. SLEEP returns
        /// with isScriptBusy still true and leaves the advance to its thread. Any exception,
        /// including an interpreter failure, is logged and ends the script.
        /// </summary>
        private void RunScript()
        {
            try
            {
                if(ScriptCurrentCmd == "")
                {
                    throw new Exception("ScriptCurrentCmd is empty.");
                }

                isScriptBusy = true;

                AddLog(ScriptCurrentCmd);

                // MessageBox MSGBOX:bla bla bla
                if (ScriptCurrentCmd.StartsWith("MSGBOX:"))
                {
                    GuiCmd_MSGBOX(ScriptCurrentCmd);
                    ScriptCurrentIndex++;
                    isScriptBusy = false;
                    return;
                }

                // Sleep SLEEP:100
                if (ScriptCurrentCmd.StartsWith("SLEEP:"))
                {
                    //change button color for info only (sleep can lock-up gui)
                    btnScriptRun.BackColor = Color.Gold;
                    btnScriptRun.Refresh();
                    

                    // The run number is captured now, so the sleep thread can tell if Stop and Run
                    // happened during its wait.
                    int run = ScriptRun;
                    System.Threading.Thread t = new System.Threading.Thread(() => GuiCmd_SLEEP(ScriptCurrentCmd, run));
                    t.Start();
                    return;
                }

                /*============================================================ SCRIPT-INTERPRETER */

                //need , behind command, cause req't in scriptinter.....execute(str)
                if (!ScriptCurrentCmd.EndsWith(","))
                {
                    // For example, "SPITARGET:1" is passed on as "SPITARGET:1,".
                    ScriptCurrentCmd += ",";
                }

                _script.Execute(ScriptCurrentCmd);

                ScriptCurrentIndex++;
                isScriptBusy = false;
            }
            catch (Exception ex)
            {
                AddLog("RunScript() Ex: " + ex.Message, Color.Fuchsia);

                ScriptEnd();
            }
        }
        #endregion
        #region Gui Script Commands
        private void GuiCmd_MSGBOX(string parameter)
        {
            // The prompt shows the text after the "MSGBOX:" prefix. Answering No ends the script,
            // and because the timer is then stopped, the index advance in RunScript has no effect
            // before ScriptBegin resets it.
            DialogResult dr = MessageBox.Show(parameter.Remove(0, "MSGBOX:".Length) + "\r\nContinue with Script?", "Script popup message", MessageBoxButtons.YesNo);
            if (dr != DialogResult.Yes)
            {
                AddLog("MSGBOX->not continue.", Color.Salmon);
                ScriptEnd();
                return;
            }
            AddLog("MSGBOX->continue.", Color.Green);
        }

        /// <summary>
        /// Runs on its own thread so the wait does not block the UI. "SLEEP:500" waits 500 ms. On a
        /// parse failure TryParse leaves val at 0, so there is no wait. If a newer run has begun,
        /// the index and busy flag are left untouched.
        /// </summary>
        private void GuiCmd_SLEEP(string parameter, int run)
        {
            int val = 1;
            if (!int.TryParse(parameter.Remove(0, "SLEEP:".Length), out val))
            {
                AddLog("cannot parse '" + parameter + "' to an int.");
            }
            Thread.Sleep(val);
            if (run != ScriptRun) return;

            ScriptCurrentIndex++;
            isScriptBusy = false;
        }

        private void ScriptCmd_SENDUART(int uart, string parameter, bool isExecute)
        {
            if (!isExecute) { return; }
        }
        #endregion
    }
}
