/*
 * Checks the info types' decoding directly from names, register strings and byte frames, with no
 * board: pin name forms, port registers, big-endian board and motion frames, and I2C response
 * text. The assembly-level CollectionBehavior turns off parallel runs for every test class in this
 * assembly, so all tests run one after another.
 */
using System;
using MiniStm32NordaLor_CoreLibrary;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class InfoTests
    {
        [Fact]
        public void PinInfo_NameAndConfigForms()
        {
            var byName = new PinInfo("B12");
            // The config form writes the pin number as one hex digit, so B12 becomes "BC". Its
            // value 0x4243 is the ASCII codes of 'B' and 'C'.
            Assert.Equal("BC", byName.PinCfg);
            Assert.Equal("B.12", byName.Label);
            Assert.Equal(0x4243, byName.GetPinConfigValue());

            var byCfg = new PinInfo("AF", true, PinMode.OP_Out_PushPull);
            // F is 15, so "AF" names A15.
            Assert.Equal("A15", byCfg.PinName);
            Assert.Equal(PinMode.OP_Out_PushPull, byCfg.EnumPinMode);

            Assert.Contains("'X'", Assert.Throws<Exception>(() => new PinInfo("AX", true, PinMode.Undefined)).Message);
            Assert.Contains("'1a'", Assert.Throws<Exception>(() => new PinInfo("B1a")).Message);
        }

        [Fact]
        public void PortInfo_DecodesRegisters()
        {
            // CRL: pin0 push-pull 50 MHz, pin1 floating, pin2 pull input (ODR bit 2 set -> up), pin3 pull input (-> down)
            var port = new PortInfo("A", "44444B44", "44448843", "00000004");
            Assert.Equal(16, port.Pins.Count);
            // In the second string the last hex digit is pin 0. 3 is MODE 11 (50 MHz) with CNF 00
            // (push-pull), 4 is a floating input and 8 a pull input. In the first string, pin 10's
            // digit B (MODE 11, CNF 10) is alternate push-pull.
            Assert.Equal(PinMode.OP_Out_PushPull, port.Pins[0].EnumPinMode);
            Assert.Equal(PinHwSpeed.Mhz_50, port.Pins[0].EnumPinSpeed);
            Assert.Equal(PinMode.IF_In_Floating, port.Pins[1].EnumPinMode);
            Assert.Equal(PinMode.IP_In_PullUp, port.Pins[2].EnumPinMode);
            Assert.Equal(PinLogicalState.High, port.Pins[2].EnumPinOdrState);
            Assert.Equal(PinMode.ID_In_PullDown, port.Pins[3].EnumPinMode);
            Assert.Equal(PinMode.AP_Alt_PushPull, port.Pins[10].EnumPinMode);
            Assert.Equal(PinHwSpeed.Mhz_50, port.Pins[10].EnumPinSpeed);

            // Decoding starts at offset 1 with the port letter 'C'. The 0x66 byte gives C14 the
            // nibble 6 (MODE 10 = 2 MHz, CNF 01 = open drain). Read as the high bytes of 16-bit
            // values, 0x20 sets bit 13 and 0x40 bit 14, which is how C13's output and C14's input
            // come out High.
            byte[] frame = { 0xFF, (byte)'C', 0x66, 0x00, 0x00, 0x00, 0, 0, 0, 0, 0, 0, 0x20, 0, 0, 0, 0x40, 0 };
            var portC = new PortInfo(frame, 1);
            Assert.Equal(new[] { "C13", "C14", "C15" }, portC.Pins.ConvertAll(p => p.PinName).ToArray());
            Assert.Equal(PinMode.OD_Out_OpenDrain, portC.Pins[1].EnumPinMode);
            Assert.Equal(PinHwSpeed.Mhz_2, portC.Pins[1].EnumPinSpeed);
            Assert.Equal(PinLogicalState.High, portC.Pins[0].EnumPinOdrState);
            Assert.Equal(PinLogicalState.High, portC.Pins[1].EnumPinIdrState);
        }

        [Fact]
        public void BoardAndMotionInfo_ReadBigEndianFrames()
        {
            byte[] board = new byte[26];
            board[1] = 0xAA; board[2] = 3; board[3] = 1; board[4] = 2; board[5] = 7;
            board[6] = 0x12; board[7] = 0x0A;
            board[20] = 1; board[21] = 0x2C;
            board[24] = 1; board[25] = 2;
            // Decoding starts at offset 1: InitType is byte 2, the version bytes 3 to 5, and the
            // ID starts at byte 6. The counts are read big-endian, so 0x01 0x2C gives 300 and 0x01
            // 0x02 gives 0x102.
            var info = new BoardInfo(board, 1);
            Assert.Equal(3, info.InitType);
            Assert.Equal(new byte[] { 1, 2, 7 }, info.FirmwareVersion);
            Assert.StartsWith("120A 0000", info.UniqeID);
            Assert.Equal(300u, info.MainLoopCount);
            Assert.Equal(0x102u, info.ActiveSeconds);
            // A 10-byte frame is too short for these fields and throws instead of giving partial
            // values.
            Assert.Throws<IndexOutOfRangeException>(() => new BoardInfo(new byte[10], 0));

            // From offset 1: state 7 is MOVING_POS, then config 0x11, steps 0x012C (300) and
            // Position_LR 5. Bytes 0x10 0x00 give Position_Foc 0x1000.
            var motion = new MotionInfo(new byte[] { 0, 7, 0x11, 0x01, 0x2C, 0, 5, 0, 6, 0x10, 0 }, 1);
            Assert.Equal(MotionInfo.MotionStateType.MOVING_POS, motion.MotionState);
            Assert.Equal(0x11, motion.MotionConfigByte);
            Assert.Equal(300, motion.StepsToMove);
            Assert.Equal(5, motion.Position_LR);
            Assert.Equal(0x1000, motion.Position_Foc);
            Assert.Equal(MotionInfo.MotionStateType.Undefined, new MotionInfo(null, 0).MotionState);
        }

        [Fact]
        public void I2cResponseInfo_ModesAndNullFrame()
        {
            byte[] frame = { 0x9B, 2, 3, 0xA, 0xB, 0xC, 0xD, 0xE };
            // 0x9B is 155, DONE. The same frame gives all five data bytes for "W" and "R", but
            // only three for "WR". Hex or decimal follows the GetResponse argument.
            Assert.Equal("[155]DONE: 0A 0B 0C 0D 0E ", new I2cResponseInfo(frame, 0, "W").GetResponse(true));
            Assert.Equal("[155]DONE: 10 11 12 13 14 ", new I2cResponseInfo(frame, 0, "R").GetResponse(false));
            Assert.Equal("[155]DONE: 0A 0B 0C ", new I2cResponseInfo(frame, 0, "WR").GetResponse(true));
            // 0xC9 is 201, SLAVE_NAC. Here the frame ends after one data byte, so only 0A is
            // printed.
            Assert.Equal("[201]SLAVE_NAC: 0A ", new I2cResponseInfo(new byte[] { 0xC9, 5, 5, 0xA }, 0, "R").GetResponse(true));
            Assert.Equal("<NULL>", new I2cResponseInfo(null, 0, "R").GetResponse(true));
        }
    }
}
