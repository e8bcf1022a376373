/*
 * Reads a user-chosen list of ADC pins from the board, shows each reading as raw counts and volts
 * in a grid, and plots it over time on a line chart with one series per pin. Init must hand over
 * the board before any read, and reads run either on demand or on each timer tick. The board's
 * IsBusy flag is shared with the rest of the program and keeps requests from overlapping. Grid
 * rows and chart series are built in the same order, so a click on a grid row changes the series
 * at the same index. The chart can be cleared or exported to CSV, and Close stops the timer and
 * silences later read errors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace MiniStm32NordaLor_CoreLibrary.Views
{
    public partial class UC_ADC : UserControl
    {
        /// <summary>
        /// Series colours are picked by the pin's position in the comma list, so skipped empty
        /// entries still use up a position; positions past the tenth get Gainsboro.
        /// </summary>
        private readonly Color[] LineColors = new[]
        {
            Color.Red,
            Color.Green,
            Color.Blue,
            Color.DimGray,
            Color.Magenta,
            Color.Cyan,
            Color.Yellow,
            Color.Gold,
            Color.PaleGreen,
            Color.Salmon
        };
        /// <summary>
        /// Set by Init; reads, busy waits and config reads all use it, so Init must run before any
        /// of them.
        /// </summary>
        private MiniStm32BoardNordaLor _board;
        #region init

        public UC_ADC()
        {
            InitializeComponent();
            // X labels show time of day because every series stores DateTime X values; these
            // settings sit on the chart area, so they survive the Series.Clear in GraphClear.
            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm:ss";
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.LightGray;
            chart1.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.LightGray;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.LightGray;
            chart1.ChartAreas[0].AxisY.MinorGrid.LineColor = Color.LightGray;
        }

        public void Init(MiniStm32BoardNordaLor miniStm32)
        {
            _board = miniStm32;
        }

        /// <summary>
        /// Once set by Close, read and export errors are dropped instead of being rethrown or
        /// shown.
        /// </summary>
        private bool _closing = false;
        public void Close()
        {
            _closing = true;
            timer_AdcAll.Enabled = false;
        }
        #endregion

        #region busy
        /// <summary>
        /// Polls IsBusy every 10 ms while DoEvents keeps the UI and timer alive; a tick that runs
        /// meanwhile returns early because the board is busy. With timeoutInSeconds 3 it throws
        /// about 3 s after the call if the board is still busy.
        /// </summary>
        private void WaitforBusy(int timeoutInSeconds)
        {
            DateTime cancelationTime = DateTime.Now.AddSeconds(timeoutInSeconds);

            while (_board.IsBusy)
            {
                if (DateTime.Now.Ticks > cancelationTime.Ticks)
                {
                    throw new Exception(string.Format("WaitforBusy timeout after '{0}'", timeoutInSeconds));
                }

                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
        #endregion
        private void num_Adc_Timer_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits this value to 100–10000 ms, in steps of 100.
            timer_AdcAll.Interval = (int)num_Adc_Timer.Value;
        }

        private void chk_Adc_Timer_CheckedChanged(object sender, EventArgs e)
        {
            timer_AdcAll.Enabled = chk_Adc_Timer.Checked;
        }

        private void timer_AdcAll_Tick(object sender, EventArgs e)
        {
            AdcReadDynamic();
        }

        /// <summary>
        /// Leaves only the "empty" placeholder series, so the next read sees a mismatched series
        /// count and rebuilds one series per pin.
        /// </summary>
        private void btn_Adc_GraphClear_Click(object sender, EventArgs e)
        {
            WaitforBusy(3);
            GraphClear(null);
        }

        private void dgv_Adc_All_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is a click on the header row.
            if (e.RowIndex < 0) return;
            // Clicks are ignored while the chart holds fewer than two series, which covers the
            // "empty" placeholder and also a one-pin list.
            if (chart1.Series.Count < 2) return;
            if (e.ColumnIndex == 0)
            {
                colorDialog1.Color = chart1.Series[e.RowIndex].Color;
                DialogResult result = colorDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    chart1.Series[e.RowIndex].Color = colorDialog1.Color;
                    dgv_Adc_All.Rows[e.RowIndex].Cells[0].Style.BackColor = colorDialog1.Color;
                }
            }
            // Column 3 switches the series on or off; any cell text other than "ON" counts as off,
            // so a click turns it on.
            if (e.ColumnIndex == 3)
            {
                string s = dgv_Adc_All.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                switch (s)
                {
                    case "ON":
                        dgv_Adc_All.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "-";
                        chart1.Series[e.RowIndex].Enabled = false;
                        break;
                    default:
                        dgv_Adc_All.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "ON";
                        chart1.Series[e.RowIndex].Enabled = true;
                        break;
                }
            }
            // Column 4 switches the value labels on the series points.
            if (e.ColumnIndex == 4)
            {
                string s = dgv_Adc_All.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                switch (s)
                {
                    case "ON":
                        dgv_Adc_All.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "-";
                        chart1.Series[e.RowIndex].IsValueShownAsLabel = false;
                        break;
                    default:
                        dgv_Adc_All.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "ON";
                        chart1.Series[e.RowIndex].IsValueShownAsLabel = true;
                        break;
                }
            }

        }

        private void chart1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // ZoomReset(0) undoes every zoom level made with the cursor selection enabled in
                // the designer.
                chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
                chart1.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
            }
        }

        private void chk_chart_ShowLegend_CheckedChanged(object sender, EventArgs e)
        {
            chart1.Legends[0].Enabled = chk_chart_ShowLegend.Checked;
        }

        private void chk_chart_Show3d_CheckedChanged(object sender, EventArgs e)
        {
            chart1.ChartAreas[0].Area3DStyle.Enable3D = chk_chart_Show3d.Checked;
        }

        /// <summary>
        /// With null, leaves one placeholder series. Otherwise it adds one line series for each
        /// entry of two or more characters, named "index|pin": "A1,A2," gives "0|A1" and "1|A2",
        /// and the trailing empty entry is skipped.
        /// </summary>
        private void GraphClear(string[] pins)
        {
            chart1.Series.Clear();
            chart1.Titles.Clear();
            if (pins == null)
            {
                chart1.Series.Add("empty");
                return;
            }
            for (int i = 0; i < pins.Length; i++)
            {
                if (pins[i].Length < 2) continue;   // as AdcReadDynamic skips it
                var serie = new Series(string.Format("{0}|{1}", i, pins[i]))
                {
                    ChartType = SeriesChartType.Line,
                    XValueType = ChartValueType.DateTime,

                };
                if (i < LineColors.Length)
                {
                    serie.Color = LineColors[i];
                }
                else
                {
                    serie.Color = Color.Gainsboro;
                }
                chart1.Series.Add(serie);
            }
        }


        public void AdcReadDynamic()
        {
            AdcReadDynamic(txt_Adc_ReadAllPins.Text);
        }


        /// <summary>
        /// Returns at once if another request holds the board. Otherwise it marks the board busy,
        /// sends the pin list, reads one value per pin, and fills the grid and chart.
        /// </summary>
        public void AdcReadDynamic(string inputPins)
        {
            if (_board.IsBusy) return;
            try
            {
                _board.IsBusy = true;
                // The grid is rebuilt on every read, but colour, visibility and label settings are
                // taken back from the series.
                dgv_Adc_All.Rows.Clear();
                string[] pinList = inputPins.Split(',');
                // Series are rebuilt only when the number of usable pins changes, so settings
                // survive repeated reads; a new list of the same length keeps the old series
                // names.
                if (chart1.Series.Count != Array.FindAll(pinList, pin => pin.Length >= 2).Length)
                {
                    GraphClear(pinList);
                }
                var pinConfigs = new List<string>();
                int rowIndex = 0;
                foreach (string item in pinList)
                {
                    if (item.Length < 2) continue;
                    // Pin "B10" gives prefix "B" and number 10, which is sent as "BA" in hex. A
                    // non-numeric number makes int.Parse throw, and the catch clears the busy
                    // flag.
                    string prefix = item[0].ToString().ToUpper();
                    string key = item.Remove(0, 1);
                    int i = int.Parse(key);
                    pinConfigs.Add(prefix + i.ToString("X"));
                    string s1 = chart1.Series[rowIndex].Enabled ? "ON" : "-";
                    string s2 = chart1.Series[rowIndex].IsValueShownAsLabel ? "ON" : "-";
                    dgv_Adc_All.Rows.Add(item, "", "", s1, s2);
                    dgv_Adc_All.Rows[dgv_Adc_All.Rows.Count - 1].Cells[0].Style.BackColor = chart1.Series[rowIndex].Color;
                    rowIndex++;
                }

                _board.SetAdcPinArray(pinConfigs.ToArray());
                // Over UART the board mode is checked, then checked once more after 100 ms; if it
                // is still not AdcPinArrayDone, a message is shown but the readout goes ahead.
                if (_board.Connection == ConnectionType.UART)
                {
                    Mode_Set x = _board.GetModeSet();
                    if (x != Mode_Set.AdcPinArrayDone)
                    {
                        System.Threading.Thread.Sleep(100);
                        x = _board.GetModeSet();
                        if (x != Mode_Set.AdcPinArrayDone)
                        {
                            MessageBox.Show("Requesttype not expected: " + x.ToString());
                        }
                    }
                }
                ushort[] rawVal = _board.GetAdcArrayReadout(pinConfigs.Count);
                // Busy is cleared before the display update, since the rest of the method does not
                // talk to the board.
                _board.IsBusy = false;
                // One count is Vref/4095. With the default 2.95 V that is about 0.00072 V, so 2048
                // counts is about 1.475 V.
                double LsbinV = (double)num_Adc_Vref.Value / 4095.0;
                var now = DateTime.Now;
                // Value i goes to grid row i and series i, which match because both were built
                // from the same filtered pin order.
                for (int i = 0; i < rawVal.Length; i++)
                {
                    dgv_Adc_All.Rows[i].Cells[1].Value = rawVal[i];
                    var volt = LsbinV * rawVal[i];
                    dgv_Adc_All.Rows[i].Cells[2].Value = Math.Round(volt, 3);
                    // Only the checked radio button's quantity is plotted, so switching it mid-run
                    // puts counts and volts in one series.
                    if (rad_ChartValue_Volt.Checked)
                    {
                        chart1.Series[i].Points.AddXY(now, volt);
                    }
                    if (rad_ChartValue_Counts.Checked)
                    {
                        chart1.Series[i].Points.AddXY(now, rawVal[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Busy is cleared here too, so a failed read does not block later ticks.
                _board.IsBusy = false;
                if (_closing) return;
                throw ex;
            }
        }

        /// <summary>
        /// Writes the enabled series' names as a header, then one row per point index, timed by
        /// series 0's X values. Each read adds one point to every series at the same time. Two
        /// enabled series with 5 points give "Lines: 2" and "Values per Line: 5" before the table,
        /// and each row ends with a comma.
        /// </summary>
        private void btn_Graph_ToCsv_Click(object sender, EventArgs e)
        {   
            try
            {
                if (DialogResult.OK != saveFileDialog1.ShowDialog()) return;
                System.IO.StreamWriter file;
                var Content = new System.Text.StringBuilder();
                int liCount = chart1.Series[0].Points.Count;
                int laEnabled = 0;
                Content.Append("DateTime,");
                for (int i1 = 0; i1 < chart1.Series.Count; i1++)
                {
                    if (!chart1.Series[i1].Enabled) continue;
                    Content.Append(chart1.Series[i1].Name + ",");
                    laEnabled += 1;
                }
                Content.AppendLine();
                for (int i = 0; i < liCount; i++)
                {
                    Content.Append(DateTime.FromOADate(chart1.Series[0].Points[i].XValue).ToString("HH:mm:ss") +",");
                    for (int i1 = 0; i1 < chart1.Series.Count; i1++)
                    {
                        if (!chart1.Series[i1].Enabled) continue;
                        Content.Append(String.Format("{0},", chart1.Series[i1].Points[i].YValues[0]));
                    }
                    Content.AppendLine();
                }
                file = new System.IO.StreamWriter(saveFileDialog1.FileName);
                file.WriteLine(string.Format("Lines: {0}", laEnabled));
                file.WriteLine(string.Format("Values per Line: {0}", liCount));
                file.WriteLine(Content.ToString());
                file.Close();
                MessageBox.Show(saveFileDialog1.FileName, "Graph lines stored");
            }
            catch (Exception ex)
            {
                if (_closing) return;
                MessageBox.Show(ex.Message);
            }
        }

        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Asks the board for its stored ADC pin config and shows it comma-joined. Unlike reads, it
        /// does not check IsBusy.
        /// </summary>
        private void btn_read_PinCfg_Click(object sender, EventArgs e)
        {
            try
            {
                string[] ret = _board.GetAdcArrayCfg();
                txt_readPinCfg.Text = String.Join(",",ret);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"btn_read_PinCfg_Click()");
            }
            
        }
    }
}
