/*
 * Turns button clicks into motion commands on the board stored by Init, reading every parameter
 * from the numeric fields and the direction check box when the button is clicked. Each handler
 * hands its work to Run as a lambda, so every command leaves exactly one time-stamped line in
 * txt_Log, whether it succeeds or throws. Init must be called before any button is used; until
 * then _board is null, and the resulting exception shows up only as an "Ex" line in the log.
 */
using System;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary.Views_Ext
{
    /// <summary>
    /// Stepper motion: move steps, stop, homing, move to position, and the status of the axes,
    /// each written to a log.
    /// </summary>
    public partial class UC_StepperMotion : UserControl
    {
        private MiniStm32BoardNordaLor _board;

        public UC_StepperMotion()
        {
            InitializeComponent();
        }

        public void Init(MiniStm32BoardNordaLor miniStm32)
        {
            _board = miniStm32;
        }

        private void AddLog(string info)
        {
            // The timestamp has millisecond resolution, for example "14:03:07.250 | Move: ...", so
            // commands sent in quick succession stay apart.
            txt_Log.AppendText(DateTime.Now.ToString("HH:mm:ss.fff") + " | " + info + "\r\n");
        }

        /// <summary>Runs one board call and logs what it did, or the exception as the other views do.</summary>
        private void Run(string what, Func<string> action)
        {
            // action() runs before the log text is built. A thrown exception therefore skips the
            // success line, the catch writes "what Ex: message" instead, and the exception does
            // not leave the click handler.
            try
            {
                AddLog(what + ": " + action());
            }
            catch (Exception ex)
            {
                AddLog(what + " Ex: " + ex.Message);
            }
        }

        private void btn_Move_Click(object sender, EventArgs e)
        {
            Run("Move", () =>
            {
                // The decimal control values are cast to int; the designer limits motor to 0–2 and
                // steps and timeout to 0–65535. Up maps to 1 and down to 0, and any return value
                // of the call is ignored.
                _board.SetMotionMoveStepsAsync((int)num_Motor.Value, chk_DirectionUp.Checked ? 1 : 0, (int)num_Steps.Value, (int)num_Timeout.Value);
                // The logged text echoes the inputs, not a reply from the board.
                return string.Format("motor {0} {1} {2} steps", num_Motor.Value, chk_DirectionUp.Checked ? "up" : "down", num_Steps.Value);
            });
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            // "sent" is logged only when the call returns without throwing.
            Run("Stop", () => { _board.SetMotionStop(); return "sent"; });
        }

        private void btn_Homing_Click(object sender, EventArgs e)
        {
            Run("Homing", () =>
            {
                _board.SetMotionHomingAsync((int)num_Motor.Value, (int)num_HomingMaxSteps.Value, (int)num_Timeout.Value);
                return string.Format("motor {0}, at most {1} steps", num_Motor.Value, num_HomingMaxSteps.Value);
            });
        }

        private void btn_MoveToPos_Click(object sender, EventArgs e)
        {
            Run("MoveToPos", () =>
            {
                // Mode goes first and timeout second, ahead of the three positions, which is not
                // the left-to-right order of the fields on screen.
                _board.SetMotionMoveToPosAsync((int)num_PosMode.Value, (int)num_Timeout.Value, (int)num_PosLR.Value, (int)num_PosUD.Value, (int)num_PosFoc.Value);
                return string.Format("LR={0} UD={1} Foc={2}", num_PosLR.Value, num_PosUD.Value, num_PosFoc.Value);
            });
        }

        private void btn_Status_Click(object sender, EventArgs e)
        {
            Run("Status", () =>
            {
                // Unlike the other handlers, this line reflects values read back from the board in
                // one query.
                MotionInfo info = _board.GetMotionInfo();
                return string.Format("{0} ({1}) config={2} stepsToMove={3} LR={4} UD={5} Foc={6}",
                    info.MotionState, info.MotionStateByte, info.MotionConfigByte, info.StepsToMove,
                    info.Position_LR, info.Position_UD, info.Position_Foc);
            });
        }

        private void btn_ClearLog_Click(object sender, EventArgs e)
        {
            txt_Log.Clear();
        }
    }
}
