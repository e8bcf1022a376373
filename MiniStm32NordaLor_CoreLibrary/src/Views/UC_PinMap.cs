/*
 * Writes a readable dump of board state into txt_Log. Init stores the board object that every
 * later call goes through, and SetReferenceOffsets stores corrections that each refresh adds to
 * the raw ADC readings. RefreshBoardInfo queries the board and writes one log line per value. With
 * readGpio set, it also writes the register values and one line per pin for ports A, B and C. Init
 * has to run before RefreshBoardInfo, because _board stays null until then.
 */
using System;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Views
{
    /// <summary>
    /// Board information: firmware, UID, loop count, active time, temperature and reference
    /// voltage and, when asked, the pin configuration of ports A, B and C, written to a log.
    /// </summary>
    public partial class UC_PinMap : UserControl
    {
        private MiniStm32BoardNordaLor _board;
        /// <summary>
        /// Added to raw[0], the reference reading, on every refresh; zero leaves the reading
        /// unchanged.
        /// </summary>
        private int _offsetReferenceCounts = 0;
        private int _offsetTemperatureCounts = 0;

        public UC_PinMap()
        {
            InitializeComponent();
        }

        public void Init(MiniStm32BoardNordaLor miniStm32)
        {
            _board = miniStm32;
        }

        /// <summary>
        /// Counts added to the raw ADC values of the internal reference and the temperature sensor.
        /// </summary>
        public void SetReferenceOffsets(int referenceCounts, int temperatureCounts)
        {
            _offsetReferenceCounts = referenceCounts;
            _offsetTemperatureCounts = temperatureCounts;
        }

        public void AddToLog(string info)
        {
            txt_Log.AppendText(info + "\r\n");
        }

        public void RefreshBoardInfo(bool readGpio)
        {
            BoardInfo info = _board.GetBoardInfo();
            AddToLog(string.Format("Firmware: {0}.{1}.{2}", info.FirmwareVersion[0], info.FirmwareVersion[1], info.FirmwareVersion[2]));
            AddToLog("UID: " + info.UniqeID);
            AddToLog("Main loop count: " + info.MainLoopCount);
            AddToLog("Active time: " + _board.CalculateTimeStringFromTotalSeconds(info.ActiveSeconds));

            ushort[] raw = _board.GetTemperatureAndReferenceVoltageRaw();
            // Each offset is added before conversion: a raw 1500 with offset 20 becomes 1520, and
            // the sum is cast back to ushort so it fits the array.
            raw[0] = (ushort)(raw[0] + _offsetReferenceCounts);
            raw[1] = (ushort)(raw[1] + _offsetTemperatureCounts);
            string logging = "";
            // The conversion returns its text through the ref parameter, and that text is written
            // as a single log entry.
            _board.CalculateTemperatureAndReferenceVoltage(raw, ref logging);
            AddToLog(logging);

            // Returning here skips the three extra port queries and their per-pin lines.
            if (!readGpio) return;
            foreach (string port in new[] { "A", "B", "C" })
            {
                PortInfo portInfo = _board.GetPortInfo(port);
                // X8 pads each register to eight hex digits, so 0x44 is written as 00000044.
                AddToLog(string.Format("Port {0}: CRH={1:X8} CRL={2:X8} ODR={3:X8} IDR={4:X8}", port, portInfo.CRH, portInfo.CRL, portInfo.ODR, portInfo.IDR));
                foreach (PinInfo pin in portInfo.Pins)
                {
                    // Negative widths left-align the fields in fixed columns of 4, 18 and 10
                    // characters, then 6 after "out:", so the pin rows line up under each other.
                    AddToLog(string.Format("{0,-4}{1,-18}{2,-10}out:{3,-6}in:{4}", pin.PinName, pin.EnumPinMode, pin.EnumPinSpeed, pin.EnumPinOdrState, pin.EnumPinIdrState));
                }
            }
        }

        private void btn_ClearLog_Click(object sender, EventArgs e)
        {
            txt_Log.Clear();
        }
    }
}
