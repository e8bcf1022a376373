using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using MiniStm32NordaLor_CoreLibrary;
using StandInBoard;
using Xunit;

namespace Tests
{
    /// <summary>The board's own calls over the text protocol, joined in-process to the stand-in.</summary>
    public class BoardTests
    {
        readonly BoardModel _model = new BoardModel { Log = text => { } };
        readonly MiniStm32BoardNordaLor _board = new MiniStm32BoardNordaLor(ConnectionType.UART);

        public BoardTests()
        {
            var link = new TextLink(_model);
            // HandleLine takes the board's request line and returns the reply, so no port or
            // thread sits between the library and the model.
            _board.Event_Transmission_Text += link.HandleLine;
        }

        [Fact]
        public void BoardInfo_And_Temperature()
        {
            var info = _board.GetBoardInfo();
            Assert.Equal(new byte[] { 1, 0, 3 }, info.FirmwareVersion);
            Assert.Equal("3047 0016 5145 3935 3838 3942", info.UniqeID);
            Assert.True(info.MainLoopCount > 0);

            double[] refAndTemp = _board.GetTemperatureAndReference();
            // Assert.Equal with a precision rounds both values to that many decimals: the
            // reference must match 3.3 to two places, the temperature only to whole degrees.
            Assert.Equal(3.3, refAndTemp[0], 2);
            Assert.Equal(25.0, refAndTemp[1], 0);
            _model.DieTemperature = 60;
            Assert.Equal(60.0, _board.GetTemperatureAndReference()[1], 0);
        }

        [Fact]
        public void PinLine_SetsPortAndInput()
        {
            // The list mixes both name forms: "BC" is B12 with its number written as one hex
            // digit, "B0" the plain name.
            _board.SetPinLine(new[] { "BC", "B0" }, PinSetState.PinState_Out_PushPull_High);
            var port = _board.GetPortInfo("B");
            Assert.Equal(PinMode.OP_Out_PushPull, port.Pins[12].EnumPinMode);
            Assert.Equal(PinLogicalState.High, port.Pins[12].EnumPinOdrState);
            Assert.Equal(PinLogicalState.High, port.Pins[0].EnumPinIdrState);
            Assert.True(_board.GetPinInputState("BC"));
            Assert.Equal(4095, _board.GetPinAdc("BC"));

            _board.SetDigitalPin(new PinInfo("BC", true, PinMode.OP_Out_PushPull), false);
            Assert.False(_board.GetPinInputState("BC"));
            _board.SetPinLine(new[] { "A3" }, PinSetState.PinState_In_PullUp);
            Assert.Equal(PinMode.IP_In_PullUp, _board.GetPortInfo("A").Pins[3].EnumPinMode);

            // The failed ADC request surfaces as an Exception whose message keeps the '!' that
            // ends the text protocol's error replies.
            var error = Assert.Throws<Exception>(() => _board.GetPinAdc("C2"));
            Assert.EndsWith("!", error.Message);
            Assert.Throws<Exception>(() => _board.SetPinLine(new[] { "Z1" }, PinSetState.PinState_In_Float));
        }

        [Fact]
        public void AdcArray_ReadoutAndConfig()
        {
            _board.SetPinLine(new[] { "B1" }, PinSetState.PinState_Out_PushPull_High);
            _board.SetAdcPinArray(new[] { "A0", "B1", "B2" });
            Assert.Equal(Mode_Set.AdcPinArrayDone, _board.GetModeSet());
            ushort[] values = _board.GetAdcArrayReadout(3);
            Assert.Equal(3, values.Length);
            Assert.Equal(4095, values[1]);
            Assert.InRange(values[0], 248, 3848);
            Assert.Equal(new[] { "3", "A0", "B1", "B2" }, _board.GetAdcArrayCfg().Take(4).ToArray());
        }

        [Fact]
        public void Spi_NotInitialisedThenLoopedTransfers()
        {
            var error = Assert.Throws<Exception>(() => _board.TransmissionSpi8(0, 2, new byte[] { 1, 2 }));
            Assert.Contains("SpiNotInitialised", error.Message);

            _board.SetSpiConfig(1, 0, 8, 3, 0x0102);
            _board.SetSpiCsPinLine(new[] { "BC", "B3" });
            // The last two bytes are 0x0102 high byte first. The fifth byte is 2 here, after two
            // chip-select pins, and 0 in HidTests, where none were set.
            Assert.Equal(new byte[] { 1, 0, 8, 3, 2, 1, 2 }, _board.GetSpiConfig());
            Assert.Equal(new byte[] { 0xA5, 0x5A, 0x01 }, _board.TransmissionSpi8(0, 3, new byte[] { 0xA5, 0x5A, 0x01 }));
            Assert.Equal(new ushort[] { 0x1234, 0xBEEF }, _board.TransmissionSpi16(0, 2, new ushort[] { 0x1234, 0xBEEF }));
            Assert.Equal(new uint[] { 0xDEADBEEF }, _board.TransmissionSpi32(0, 1, new uint[] { 0xDEADBEEF }));
        }

        [Fact]
        public void I2c_WriteReadScan()
        {
            // 155 is 0x9B, the DONE status. GetResponse(true) prints data in hex and false in
            // decimal, so the scan's 128 160 are addresses 0x80 and 0xA0.
            Assert.Equal("[155]DONE: 00 05 11 22 ", _board.I2CWrite(0xA0, new byte[] { 0, 5, 0x11, 0x22 }).GetResponse(true));
            Assert.Equal("[155]DONE: 11 22 ", _board.I2CWriteRead(0xA0, 2, new byte[] { 0, 5 }).GetResponse(true));
            Assert.Equal("[155]DONE: 11 22 00 ", _board.I2CRead(0xA0, 3).GetResponse(true));
            Assert.Equal("[155]DONE: 128 160 ", _board.I2CScanSlaves(2, 0).GetResponse(false));
            Assert.StartsWith("[201]SLAVE_NAC", _board.I2CRead(0x50, 2).GetResponse(true));

            _model.DieTemperature = 30;
            byte[] htu = _board.I2CWriteReadDirect(0x80, 3, new byte[] { 0xE3 });
            // Bytes 3 and 4 hold the raw reading, high byte first, with its low two bits masked
            // off. A raw 28664 gives 0.002681 × 28664 − 46.85 ≈ 30.0.
            Assert.Equal(30.0, 0.002681 * ((htu[3] << 8 | htu[4]) & 0xFFFC) - 46.85, 1);
            Assert.Equal(0x80, _board.I2CDebug()[3]);
        }

        [Fact]
        public void Motion_MovesOverTime()
        {
            // Right after the async start the motion is still under way. After 400 ms it is READY
            // with Position_UD at the 400 steps asked for.
            _board.SetMotionMoveStepsAsync(1, 1, 400, 5000);
            var moving = _board.GetMotionInfo();
            Assert.Equal(MotionInfo.MotionStateType.MOVING_UP, moving.MotionState);
            Assert.InRange(moving.StepsToMove, 1, 400);
            Thread.Sleep(400);
            var done = _board.GetMotionInfo();
            Assert.Equal(MotionInfo.MotionStateType.READY, done.MotionState);
            Assert.Equal(400, done.Position_UD);

            _board.SetMotionMoveToPosAsync(0, 5000, 1000, 400, 10);
            _board.SetMotionStop();
            Assert.Equal(MotionInfo.MotionStateType.STOP, _board.GetMotionInfo().MotionState);
            Assert.Throws<Exception>(() => _board.SetMotionHomingAsync(7, 100, 100));
        }

        [Fact]
        public void SerialLink_AnswersTheTextProtocol()
        {
            using (var standIn = new StandIn())
            using (var port = new SerialPort(standIn.Port, 115200))
            {
                port.ReadTimeout = 3000;
                port.NewLine = "\r";
                port.Open();
                port.Write("#X3|5,\r");
                // A get of code 5 for 3 fields: each of the first three payload bytes is printed
                // as two hex digits, with zeros padding any that are missing, giving 05 00 00.
                Assert.Equal("#X3|050000", port.ReadLine());
                port.Write("#S5|2,1,5,66,48,\r");
                Assert.Equal("#S|2", port.ReadLine());
                port.Write("#X5|4,66,48,\r");
                // Code 4 with bytes 66, 48 answers 04, the two argument bytes as 42 30, then 0FFF
                // (4095), the same full reading the in-process tests get for a high pin.
                Assert.Equal("#X5|0442300FFF", port.ReadLine());
            }
        }
    }
}
