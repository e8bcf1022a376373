/*
 * Runs script lines of the form "CMD:parameters" against the board and reports each outcome
 * through Event_AddLog. Execute splits a line at the colon, checks the name against the ScriptCmds
 * table and dispatches to a ScriptCmd_ handler. Each handler parses its comma-separated
 * parameters, calls one board method, and logs the sent values with the reply: in black on
 * success, or in red when the board returns nothing. SPITARGET stores the target on the board, and
 * the SPI handlers read it back from there, so it must run before any SPI transfer meant for a
 * different target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;

namespace MiniStm32NordaLor_CoreLibrary
{
    public class ScriptCommandInterpreter
    {
        /// <summary>
        /// Must equal the column count of ScriptCmds, because row counts are computed as Length
        /// divided by this value.
        /// </summary>
        int NrOfColumns = 3;
        /// <summary>
        /// Each row holds a name, its parameter syntax and a note. The rows feed ShowHelp and the
        /// known-command check in Execute, so a new command needs both a row here and a case in
        /// Execute. "I2C" has four rows, one per sub-mode, and "SPI&lt;Bits&gt;" is only a help
        /// entry.
        /// </summary>
        public string[,] ScriptCmds = new string[,]
        {
            {"SLEEP","<time in ms>","wait some time"},
            {"MSGBOX","<string>","Show Message box and ask for continue execution."},
            {"SPITARGET","<target>","set target for SPI transmissions"},
            {"SPI<Bits>","<D=Dec,H=Hex,none=Hex>,","first 2 chars may define type of data<D=Dec,H=Hex,none=Hex>."},
            {"SPI8", "D,<byte1>,<byte2>","perform spi transmission, each block in decimal byte."},
            {"SPI16","<ushort1>,<ushort2>","perform spi transmission, each block as hex value."},
            {"SPI32","H,<uint32_1>,<uint32_2>","perform spi transmission, each block as hex value."},
            {"LED", "<red>,<green>,<blue>,<nr of leds>","write single color to digital RGB led"},
            {"DOUT","<OP|OD>,B12,<0|L|F or 1|H|T>","set digital output, interprete first char as state(L or Low or F or False -> 0)"},
            {"I2C","<R>,<Add>,<Cnt>","R=Read"},
            {"I2C","<W>,<Add>,<byte0>,<byte1>...","W=Write"},
            {"I2C","<S>,<Cnt>,<Mode>","S=Scan... loop any address and list ACK (Chip response)"},
            {"I2C","<T>,<Add>,<TxCnt>,<RxCnt>,<byte0>,<byte1>...","T=WriteRead"},
        };

        MiniStm32BoardNordaLor _board;
        public ScriptCommandInterpreter(MiniStm32BoardNordaLor board)
        {
            _board = board;
        }

        /// <summary>
        /// Receives every result line with its colour: black for a completed transfer, red when the
        /// board returned no reply.
        /// </summary>
        public event Action<string,Color> Event_AddLog;
        public void OnEvent_AddLog(string info,Color color)
        {
            if (Event_AddLog != null)
                Event_AddLog(info,color);
        }


        /// <summary>
        /// Length of a two-dimensional array counts all cells, so 13 rows of 3 give 39, and 39 / 3
        /// = 13 rows. Matching is exact and case-sensitive, and for a repeated name like "I2C" the
        /// first row wins. Returns -1 when no row matches.
        /// </summary>
        public int GetIndexForCmd(string cmd)
        {
            int nrOfCmds = ScriptCmds.Length / NrOfColumns;
            for (int i = 0; i < nrOfCmds; i++)
            {
                if(ScriptCmds[i,0] == cmd)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Writes a header line, then one tab-separated line per table row, numbered from 0.
        /// </summary>
        public string ShowHelp()
        {
            StringBuilder sb = new StringBuilder();
            int nrOfCmds = ScriptCmds.Length/NrOfColumns;
            sb.AppendLine("Nr\tCmd\tParameter\tNotes");
            for (int i = 0; i < nrOfCmds; i++)
            {
                sb.AppendLine(string.Format("{0}\t{1}\t{2}\t{3}",i,ScriptCmds[i,0],ScriptCmds[i,1],ScriptCmds[i,2]));
            }
            sb.AppendLine("Syntax: <Cmd>:<Para1>,<Para2>... #comment (ignored)");
            return sb.ToString();
        }

        /// <summary>
        /// The line must contain exactly one colon, so parameters cannot hold one, and a bare "LED"
        /// with no colon is rejected. For example, "LED:255,0,0,8" calls ScriptCmd_LED with
        /// "255,0,0,8".
        /// </summary>
        public void Execute(string cmd)
        {
            // split cmd:para
            string[] parts = cmd.Split(':');
            if(parts.Length != 2)
            {
                throw new Exception("Execute() -> Syntax error, need one ':'.");
            }
            // The table check comes before the switch, so an unknown name gets the "not known"
            // message. A name that is in the table but has no case below gets "not defined".
            int index = GetIndexForCmd(parts[0]);
            if(index<0)
            {
                throw new Exception("Execute() -> Command '"+parts[0]+"' not known.");
            }

            switch(parts[0])
            {
                case "DOUT":    ScriptCmd_DOUT(parts[1]); break;
                case "LED":     ScriptCmd_LED(parts[1]); break;
                case "SPITARGET": ScriptCmd_SPITARGET(parts[1]); break;
                case "SPI8":    ScriptCmd_SPI8(parts[1]); break;
                case "SPI16":   ScriptCmd_SPI16(parts[1]); break;
                case "SPI32":   ScriptCmd_SPI32(parts[1]); break;
                case "I2C":     ScriptCmd_I2C(parts[1]); break;
                // These names are accepted but do nothing here.
                case "SLEEP":
                case "MSGBOX":
                case "SPI<Bits>":
                    break;
                default:
                    throw new Exception("Execute() -> Command '" + parts[0] + "' not defined.");
            }
        }

        /// <summary>
        /// Needs at least four decimal bytes: red, green, blue and the LED count, e.g. "255,0,0,8".
        /// Extra entries are ignored, and any value over 255 throws.
        /// </summary>
        void ScriptCmd_LED(string parameter)
        {
            string[] parts = parameter.Split(',');
            byte[] val = new byte[4];
            if(parts.Length < val.Length)
            {
                throw new Exception(string.Format("LED()->Need '{0}' parameters, but have only '{1}'.",val.Length,parts.Length));
            }

            for (int i = 0; i < val.Length; i++)
            {
                if (!byte.TryParse(parts[i], out val[i]))
                {
                    throw new Exception("LED()->cannot parse '"+parts[i]+"' to an byte.");
                }
            }
            _board.SetRgbLed_SingleColor(val[0], val[1], val[2], val[3]);
        }

        /// <summary>
        /// Takes a decimal byte, stored on the board and used by every later SPI8, SPI16 and SPI32
        /// call; the trailing comma is trimmed. Non-numeric input throws from byte.Parse.
        /// </summary>
        void ScriptCmd_SPITARGET(string parameter)
        {
            _board.SpiTarget = byte.Parse(parameter.TrimEnd(','));
        }
        /// <summary>
        /// A leading "D," selects decimal and "H," selects hex. Without either prefix, the whole
        /// text is read as hex. The two prefix characters are removed only when a prefix is
        /// present.
        /// </summary>
        void ScriptCmd_SPI8(string parameter)
        {
            int type = 0;   // 1=Dec, 2=Hex

            if(parameter.StartsWith("D,"))
            {
                type = 1;
            }
            if(parameter.StartsWith("H,"))
            {
                type = 2;
            }
            if(type == 0)
            {
                type = 2;   //default Hex
            }
            else
            {
                parameter = parameter.Remove(0, 2); // remove "D,"
            }
            
            string typStr= type == 1 ? "DEC" : "HEX";
            // Trailing whitespace and the trailing comma that UC_Script appends are trimmed.
            string[] parts = parameter.TrimEnd().TrimEnd(',').Split(',');
            byte[] txValue = new byte[parts.Length];

            StringBuilder sbTxValue = new StringBuilder();
            if (type == 1)
            {
                for (int i = 0; i < txValue.Length; i++)
                {
                    // For example, "D,10,255" sends 0A FF and logs "10,255,". Each logged value
                    // gets a trailing comma.
                    if (!byte.TryParse(parts[i], out txValue[i]))
                    {
                        throw new Exception("SPI8()->Can't parse '" + parts[i] + "' to a byte");
                    }
                    sbTxValue.Append(string.Format("{0},", txValue[i]));
                }
            }
            if (type == 2)
            {
                for (int i = 0; i < txValue.Length; i++)
                {
                    // Hex entries take no "0x" prefix. For example, "H,0A,FF" sends the same two
                    // bytes and logs "0A,FF,".
                    if (!byte.TryParse(parts[i], System.Globalization.NumberStyles.HexNumber,null, out txValue[i]))
                    {
                        throw new Exception("SPI8()->Can't parse '" + parts[i] + "' to a byte");
                    }
                    sbTxValue.Append(txValue[i].ToString("X02") + ",");
                }
            }

            // The count passed to the board is the number of parsed values. The reply is logged in
            // the same base as the input.
            byte[] rxValue = _board.TransmissionSpi8(_board.SpiTarget, txValue.Length, txValue);
            if (rxValue == null)
            {
                OnEvent_AddLog("Spi8(" + typStr + "):" + sbTxValue.ToString() + " -> null (transmission error)", System.Drawing.Color.Red);
            }
            else
            {
                StringBuilder sbRxValue = new StringBuilder();
                if (type == 1)
                {
                    for (int i = 0; i < rxValue.Length; i++)
                    {
                        sbRxValue.Append(string.Format("{0},", rxValue[i]));
                    }
                }
                if(type == 2)
                {
                    for (int i = 0; i < rxValue.Length; i++)
                    {
                        sbRxValue.Append(rxValue[i].ToString("X02") + ",");
                    }
                }
                OnEvent_AddLog("Spi8(" + typStr + "): " + sbTxValue.ToString() + " -> " + sbRxValue.ToString(), System.Drawing.Color.Black);
            }
        }
        
        /// <summary>
        /// Parses the same way as SPI8, but each entry is a 16-bit word, so decimal entries range
        /// from 0 to 65535. For example, "H,1A2B" sends 0x1A2B and logs it with four hex digits.
        /// </summary>
        void ScriptCmd_SPI16(string parameter)
        {
            int type = 0;   // 1=Dec, 2=Hex

            if (parameter.StartsWith("D,"))
            {
                type = 1;
            }
            if (parameter.StartsWith("H,"))
            {
                type = 2;
            }
            if (type == 0)
            {
                type = 2;   //default Hex
            }
            else
            {
                parameter = parameter.Remove(0, 2); // remove "D,"
            }

            string typStr= type == 1 ? "DEC" : "HEX";
            string[] parts = parameter.TrimEnd().TrimEnd(',').Split(',');
            ushort[] txValue = new ushort[parts.Length];

            StringBuilder sbTxValue = new StringBuilder();
            if (type == 1)
            {
                for (int i = 0; i < txValue.Length; i++)
                {
                    if (!ushort.TryParse(parts[i], out txValue[i]))
                    {
                        throw new Exception("SPI16()->Can't parse '" + parts[i] + "' to a ushort");
                    }
                    sbTxValue.Append(string.Format("{0},", txValue[i]));
                }
            }
            if (type == 2)
            {
                for (int i = 0; i < txValue.Length; i++)
                {
                    if (!ushort.TryParse(parts[i],System.Globalization.NumberStyles.HexNumber,null, out txValue[i]))
                    {
                        throw new Exception("SPI16()->Can't parse '" + parts[i] + "' to a ushort");
                    }
                    sbTxValue.Append(txValue[i].ToString("X04") + ",");
                }
            }

            ushort[] rxValue = _board.TransmissionSpi16(_board.SpiTarget, txValue.Length, txValue);
            if (rxValue == null)
            {
                OnEvent_AddLog("Spi16(" + typStr + "): " + sbTxValue.ToString() + " -> null (transmission error)", System.Drawing.Color.Red);
            }
            else
            {
                StringBuilder sbRxValue = new StringBuilder();
                if (type == 1)
                {
                    for (int i = 0; i < rxValue.Length; i++)
                    {
                        sbRxValue.Append(string.Format("{0},", rxValue[i]));
                    }
                }
                if (type == 2)
                {
                    for (int i = 0; i < rxValue.Length; i++)
                    {
                        sbRxValue.Append(rxValue[i].ToString("X04") + ",");
                    }
                }
                OnEvent_AddLog("Spi16(" + typStr + "): " + sbTxValue.ToString() + " -> " + sbRxValue.ToString(), System.Drawing.Color.Black);
            }
        }

        
        /// <summary>
        /// Parses the same way again, with 32-bit words, so "D,4000000000" fits. Hex values are
        /// logged with eight digits, so "H,FF" is logged as "000000FF,".
        /// </summary>
        void ScriptCmd_SPI32(string parameter)
        {
            int type = 0;   // 1=Dec, 2=Hex

            if (parameter.StartsWith("D,"))
            {
                type = 1;
            }
            if (parameter.StartsWith("H,"))
            {
                type = 2;
            }
            if (type == 0)
            {
                type = 2;   //default Hex
            }
            else
            {
                parameter = parameter.Remove(0, 2); // remove "D,"
            }
            string typStr= type == 1 ? "DEC" : "HEX";

            string[] parts = parameter.TrimEnd().TrimEnd(',').Split(',');
            uint[] txValue = new uint[parts.Length];

            StringBuilder sbTxValue = new StringBuilder();
            if (type == 1)
            {
                for (int i = 0; i < txValue.Length; i++)
                {
                    if (!uint.TryParse(parts[i], out txValue[i]))
                    {
                        throw new Exception("SPI32()->Can't parse '" + parts[i] + "' to a UInt32");
                    }
                    sbTxValue.Append(string.Format("{0},", txValue[i]));
                }
            }
            if (type == 2)
            {
                for (int i = 0; i < txValue.Length; i++)
                {
                    if (!uint.TryParse(parts[i],System.Globalization.NumberStyles.HexNumber,null, out txValue[i]))
                    {
                        throw new Exception("SPI32()->Can't parse '" + parts[i] + "' to a UInt32");
                    }
                    sbTxValue.Append(txValue[i].ToString("X08") + ",");
                }
            }

            uint[] rxValue = _board.TransmissionSpi32(_board.SpiTarget, txValue.Length, txValue);
            if (rxValue == null)
            {
                OnEvent_AddLog("Spi32(" + typStr + "): " + sbTxValue.ToString() + " -> null (transmission error)", System.Drawing.Color.Red);
            }
            else
            {
                StringBuilder sbRxValue = new StringBuilder();
                if (type == 1)
                {
                    for (int i = 0; i < rxValue.Length; i++)
                    {
                        sbRxValue.Append(string.Format("{0},", rxValue[i]));
                    }
                }
                if (type == 2)
                {
                    for (int i = 0; i < rxValue.Length; i++)
                    {
                        sbRxValue.Append(rxValue[i].ToString("X08") + ",");
                    }
                }
                OnEvent_AddLog("Spi32(" + typStr + "): " + sbTxValue.ToString() + " -> " + sbRxValue.ToString(), System.Drawing.Color.Black);
            }
        }


        /// <summary>
        /// Expects mode, pin and state, e.g. "OD,B12,L". Any mode other than "OP" or "OD" keeps
        /// push-pull. The pin goes through PinInfo's name form, so it must be a letter followed by
        /// a decimal number.
        /// </summary>
        void ScriptCmd_DOUT(string parameter)
        {
            string[] parts = parameter.Split(',');
            if (parts.Length < 3)
            {
                throw new Exception(string.Format("DOUT()->Need '3' parameters, but have only '{0}'.", parts.Length));
            }

            PinInfo pin = new PinInfo(parts[1]);
            pin.EnumPinMode = PinMode.OP_Out_PushPull;
            switch (parts[0])
            {
                case "OP":
                    pin.EnumPinMode = PinMode.OP_Out_PushPull;
                    break;
                case "OD":
                    pin.EnumPinMode = PinMode.OD_Out_OpenDrain;
                    break;
            }

            // Only the first character of the state counts, and it is case-sensitive. "LOW",
            // "False" and "0" clear the pin; "High", "True" and "1" set it; "low" throws.
            switch (parts[2][0])
            {
                case '0':
                case 'F':
                case 'L':
                    _board.SetDigitalPin(pin, false);
                    break;
                case '1':
                case 'H':
                case 'T':
                    _board.SetDigitalPin(pin, true);
                    break;
                default: throw new Exception("DOUT->state not defined '" + parts[2] + "'");
            }
        }

        /// <summary>
        /// The first two characters pick the mode: R for read, W for write, S for scan, T for
        /// write-then-read. They are removed whatever they are. An unknown prefix leaves type 0,
        /// calls nothing, and is logged as a transmission error.
        /// </summary>
        void ScriptCmd_I2C(string parameter)
        {
            int type = 0;   // 1=Read, 2=Write, 3=Scan, 4=WriteRead

            if (parameter.StartsWith("R,"))
                type = 1;
            if (parameter.StartsWith("W,"))
                type = 2;
            if (parameter.StartsWith("S,"))
                type = 3;
            if (parameter.StartsWith("T,"))
                type = 4;

            parameter = parameter.Remove(0, 2); // remove "Type,"

            string[] parts = parameter.TrimEnd().TrimEnd(',').Split(',');
            byte[] txValue = new byte[parts.Length];

            StringBuilder sbTxValue = new StringBuilder();
            
            // Every entry is a hex byte, so counts are hex too. The trailing comma that UC_Script
            // appends is trimmed; other empty entries are skipped and stay 0 in txValue. The log
            // lists the values in decimal.
            for (int i = 0; i < txValue.Length; i++)
            {
                if (parts[i].Length == 0)
                    continue;
                if (!byte.TryParse(parts[i], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out txValue[i]))
                {
                    throw new Exception("I2C()->Can't parse '" + parts[i] + "' to a byte");
                }
                sbTxValue.Append(string.Format("{0},", txValue[i]));
            }

            I2cResponseInfo resp = new I2cResponseInfo();
            // For example, "R,50,10" passes address 0x50 and count 0x10, which is 16 bytes.
            if (type == 1)
            {
                resp = _board.I2CRead(txValue[0], txValue[1]);
            }

            if (type == 2)
            {
                // The data is the entries after the address. So "W,50,01,02," (with or without
                // the trailing comma) sends 01 02 to address 0x50.
                byte[] writeData = new byte[txValue.Length - 1];
                Array.Copy(txValue, 1, writeData, 0, writeData.Length);
                resp = _board.I2CWrite(txValue[0],writeData);
            }

            // Passes the two values of "S,<Cnt>,<Mode>" as given.
            if (type == 3) // scan
            {
                resp = _board.I2CScanSlaves(txValue[0], txValue[1]);
            }

            if (type == 4)
            {
                // For example, "T,50,02,04,10,20" gives address 0x50, writes the 2 bytes 10 20
                // taken from entry 3 onward, then reads 4 bytes. The tx count must not exceed the
                // number of bytes listed, or Array.Copy throws.
                byte[] writeData = new byte[txValue[1]];
                Array.Copy(txValue, 3, writeData, 0, writeData.Length);
                resp = _board.I2CWriteRead(txValue[0], txValue[2], writeData);
            }

            // A state byte of 0 means no reply was decoded, as with a null frame or the untouched
            // default object. Otherwise the reply is logged with its payload in hex.
            if(resp.I2cStateByte == 0)
            {
                OnEvent_AddLog(string.Format("I2C({0}):{1} -> null (transmission error)",type, sbTxValue.ToString()), System.Drawing.Color.Red);
            }

            else                    OnEvent_AddLog(string.Format("I2C({0}): {1} -> {2}",type,sbTxValue.ToString(),resp.GetResponse(true)), System.Drawing.Color.Black);
        }


 
    }
}
