using System;
using System.Threading;
using MiniStm32NordaLor_CoreLibrary;
using StandInBoard;
using Xunit;

namespace Tests
{
    /// <summary>The board over USB HID: requests to the stand-in's HID side, its reports fed back continuously.</summary>
    public class HidTests
    {
        [Fact]
        public void HidPath_AnswersFromReports()
        {
            var device = new HidLink(new BoardModel { Log = text => { } });
            var board = new MiniStm32BoardNordaLor(ConnectionType.USB_HID);
            board.Event_Send_ByteArray += device.Receive;
            bool running = true;
            // Every report is built when it is asked for, so it carries the answer to the latest
            // request and the current Mode_Set and Mode_Get.
            var feeder = new Thread(() => { while (running) { board.Recived_ByteArray(device.Report()); Thread.Sleep(2); } });
            feeder.Start();
            try
            {
                Assert.Equal("3047 0016 5145 3935 3838 3942", board.GetBoardInfo().UniqeID);
                board.SetPinLine(new[] { "BC" }, PinSetState.PinState_Out_PushPull_High);
                Thread.Sleep(20);
                Assert.True(board.GetPinInputState("BC"));
                Assert.Equal(PinMode.OP_Out_PushPull, board.GetPortInfo("B").Pins[12].EnumPinMode);
                Assert.Equal(4095, board.GetPinAdc("BC"));
                Assert.Equal(25.0, board.GetTemperatureAndReference()[1], 0);

                Assert.Contains("not initialised", Assert.Throws<Exception>(() => board.TransmissionSpi8(0, 1, new byte[] { 1 })).Message);
                board.SetSpiConfig(2, 0, 8, 5, 0x0304);
                Thread.Sleep(20);
                // No chip-select pins were set here, so the fifth byte is 0 and 0x0304 follows
                // high byte first.
                Assert.Equal(new byte[] { 2, 0, 8, 5, 0, 3, 4 }, board.GetSpiConfig());
                Assert.Equal(new byte[] { 0xA5, 0x5A }, board.TransmissionSpi8(0, 2, new byte[] { 0xA5, 0x5A }));
                Assert.Equal("[155]DONE: 00 05 11 22 ", board.I2CWrite(0xA0, new byte[] { 0, 5, 0x11, 0x22 }).GetResponse(true));
                Assert.Equal("[155]DONE: 11 22 ", board.I2CWriteRead(0xA0, 2, new byte[] { 0, 5 }).GetResponse(true));
            }
            finally
            {
                // Clearing running before Join stops the feeder, so it no longer calls into the
                // board once the test ends.
                running = false;
                feeder.Join();
            }
        }
    }
}
