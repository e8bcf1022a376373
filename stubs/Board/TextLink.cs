/*
 * Stand-in board's serial side: the firmware's text protocol ("#X<n>|<code>,<args>," gets,
 * "#S<n>|<code>,<args>," sets of n fields, each ended by '\r') and, after a lone 0x7F, the ROM
 * bootloader.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace StandInBoard
{
    public class TextLink
    {
        public readonly BoardModel Board;
        public readonly Bootloader Loader = new Bootloader();
        readonly StringBuilder _line = new StringBuilder();

        public TextLink(BoardModel board) { Board = board; }

        /// <summary>Answers one request line (without its '\r'); the reply ends with '\r'.</summary>
        public string HandleLine(string line)
        {
            int start = line.IndexOf('#'), bar = line.IndexOf('|');
            if (start < 0 || bar < start + 2) return "#E|syntax!\r";
            char type = line[start + 1];
            int n;
            byte[] values;
            try
            {
                n = int.Parse(line.Substring(start + 2, bar - start - 2));
                values = line.Substring(bar + 1).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(byte.Parse).ToArray();
            }
            catch (Exception) { return "#E|syntax!\r"; }
            if (values.Length == 0) return "#E|syntax!\r";
            byte[] args = values.Skip(1).Concat(new byte[64]).ToArray();
            try
            {
                if (type == 'X')
                {
                    byte[] payload = Board.Get(values[0], args);
                    if (payload == null) return string.Format("#E|{0}!\r", values[0]);
                    var reply = new StringBuilder("#X" + n + "|");
                    for (int i = 0; i < n; i++) reply.Append((i < payload.Length ? payload[i] : 0).ToString("X2"));
                    return reply.Append('\r').ToString();
                }
                if (type == 'S')
                {
                    // as the firmware: only the <n> fields that the header declares count
                    string error = Board.Set(values[0], values.Skip(1).Take(n - 1).ToArray());
                    return error == null ? string.Format("#S|{0}\r", values[0]) : string.Format("#E|{0} {1}!\r", values[0], error);
                }
            }
            catch (IndexOutOfRangeException) { return string.Format("#E|{0} too few values!\r", values[0]); }
            return "#E|type!\r";
        }

        /// <summary>Takes one received byte; returns the bytes to send back.</summary>
        public byte[] Receive(byte b)
        {
            if (Loader.Active) return Loader.Receive(b);
            // A real STM32F103 runs its ROM bootloader only after a reset with BOOT0 held high,
            // and then answers the first 0x7F with an ACK. Here a lone 0x7F switches to the loader
            // at any moment when no line is pending.
            if (b == 0x7F && _line.Length == 0) { Loader.Active = true; return new byte[] { Bootloader.Ack }; }
            if (b != '\r') { _line.Append((char)b); return new byte[0]; }
            string line = _line.ToString();
            _line.Clear();
            return Encoding.ASCII.GetBytes(HandleLine(line));
        }

        public static void Main(string[] args)
        {
            Stream input = Console.OpenStandardInput(), output = Console.OpenStandardOutput();
            if (args.Contains("--hid")) { HidLink.Serve(input, output); return; }
            var link = new TextLink(new BoardModel());
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                byte[] reply = link.Receive((byte)b);
                if (reply.Length == 0) continue;
                output.Write(reply, 0, reply.Length);
                output.Flush();
            }
        }
    }
}
