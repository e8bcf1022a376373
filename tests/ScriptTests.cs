/*
 * Tests ScriptCommandInterpreter on a MiniStm32BoardNordaLor with no port: an
 * Event_Transmission_Text handler records every sent text and returns a canned reply. xUnit
 * creates a new ScriptTests for each test, so _sent and the busy state start empty each time.
 * Status queries are answered with the code that the last SPI or I2C request set.
 */
using System;
using System.Collections.Generic;
using MiniStm32NordaLor_CoreLibrary;
using Xunit;

namespace Tests
{
    public class ScriptTests
    {
        readonly List<string> _sent = new List<string>();
        readonly MiniStm32BoardNordaLor _board = new MiniStm32BoardNordaLor(ConnectionType.UART);
        readonly ScriptCommandInterpreter _script;

        public ScriptTests()
        {
            // Captured by the handler and changed by later transmissions, so each status reply
            // reflects the request sent before it.
            string state = "00";
            _board.Event_Transmission_Text += tx =>
            {
                _sent.Add(tx);
                if (tx.Contains("|16,")) state = "06"; // BusySpiResponse
                if (tx.Contains("|24,")) state = "08"; // BusyI2CResponse
                // The status reply carries the current busy code.
                if (tx.StartsWith("#X3|5,")) return "#X3|05" + state + "00\r";
                if (tx.StartsWith("#X4|11,")) return "#X4|0B020A14\r"; // spi rx: code, len, 0A 14
                if (tx.StartsWith("#X6|10,")) return "#X6|0A9B02000102\r"; // i2c: code, DONE, W=2, R=0
                return "#S|OK\r";
            };
            _script = new ScriptCommandInterpreter(_board);
        }

        [Fact]
        public void Execute_RejectsBadSyntaxAndUnknownCommands()
        {
            // Each bad line must fail as a thrown Exception with a matching message.
            Assert.Contains("Syntax error", Assert.Throws<Exception>(() => _script.Execute("LED 1,2,3,4")).Message);
            Assert.Contains("'BLINK' not known", Assert.Throws<Exception>(() => _script.Execute("BLINK:1,")).Message);
            Assert.Contains("Need '4'", Assert.Throws<Exception>(() => _script.Execute("LED:1,2,")).Message);
            Assert.Contains("state not defined", Assert.Throws<Exception>(() => _script.Execute("DOUT:OP,B12,low,")).Message);
            // All four failures are caught before anything reaches the board.
            Assert.Empty(_sent);
        }

        [Fact]
        public void Execute_SendsBoardText()
        {
            // Turned off so the LED values are sent in the order given.
            _board.isRgbLedSwapRedGreen = false;
            _script.Execute("LED:255,0,16,8,");
            Assert.Equal("#S5|11,255,0,16,8,", _sent[0]);

            _script.Execute("DOUT:OD,B12,H,");
            Assert.Equal("#S5|2,1,7,66,67,", _sent[1]); // one pin, OpenDrain_High, 'B','C'

            var log = new List<string>();
            // Subscribed only now, so log[0] is the first SPI entry.
            _script.Event_AddLog += (text, colour) => log.Add(text);
            _sent.Clear();
            // SPITARGET sends nothing itself, because after the Clear the first sent text is the
            // SPI8 request.
            _script.Execute("SPITARGET:2,");
            _script.Execute("SPI8:D,10,20,");
            Assert.Equal("#S5|16,2,2,10,20,", _sent[0]);
            Assert.Equal("Spi8(DEC): 10,20, -> 10,20,", log[0]);

            _sent.Clear();
            _script.Execute("I2C:W,40,01,02,");
            Assert.Equal("#S5|24,64,2,1,2,", _sent[0]);   // code, address, count and both bytes
            // The logged answer shows the two bytes from the canned I2C reply.
            Assert.Equal("I2C(2): 64,1,2, -> [155]DONE: 01 02 ", log[1]);
            _sent.Clear();
            _script.Execute("I2C:W,40,01,02");   // without the trailing comma: the last byte too
            Assert.Equal("#S5|24,64,2,1,2,", _sent[0]);
        }
    }
}
