/*
 * Stand-in board's USB-HID side: takes the host's output reports ([instruction, args...], a get
 * being [1, code, args...]) and sends 64-byte input reports again and again, as a HID device does:
 * [1..] the answer to the last request, starting with its code, [62] Mode_Set, [63] Mode_Get.
 * Over stdio (StandInBoard.exe --hid) every report is 64 bytes each way.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using MiniStm32NordaLor_CoreLibrary;

namespace StandInBoard
{
    public class HidLink
    {
        public const int ReportSize = 64;
        public readonly BoardModel Board;
        byte _code;
        byte[] _args = new byte[ReportSize];

        public HidLink(BoardModel board) { Board = board; }

        /// <summary>Takes one output report from the host.</summary>
        public void Receive(byte[] report)
        {
            lock (Board)
            {
                report = report.Concat(new byte[ReportSize]).Take(ReportSize).ToArray();
                if (report[0] == 1)
                {
                    _code = report[1];
                    _args = report.Skip(2).ToArray();
                    Board.ModeSet = Mode_Set.NoRequest;   // a new request clears the last state
                    return;
                }
                string error = Board.Set(report[0], report.Skip(1).ToArray());
                if (error != null) Board.Log(string.Format("HID set {0}: {1}", report[0], error));
                if (report[0] >= 16 && report[0] <= 18) _code = (byte)Mode_Get.GetSpi1Rx;
                if (report[0] >= 23 && report[0] <= 26) _code = (byte)Mode_Get.GetI2c1Rx;
            }
        }

        /// <summary>The next input report: the answer to the last request, computed now.</summary>
        public byte[] Report()
        {
            lock (Board)
            {
                var report = new byte[ReportSize];
                byte[] payload = _code == 0 ? null : Board.Get(_code, _args);
                if (payload != null && _code == 3) payload = new[] { payload[0], _args[0], _args[1], payload[1] };
                if (payload != null && _code == 12) payload = new byte[] { 12, 7 }.Concat(payload.Skip(1)).ToArray();
                if (payload != null) Array.Copy(payload, 0, report, 1, Math.Min(payload.Length, 61));
                report[62] = (byte)Board.ModeSet;
                report[63] = (byte)Board.ModeGet;
                return report;
            }
        }

        /// <summary>Serves the HID side over stdin/stdout, a report every 2 ms.</summary>
        public static void Serve(Stream input, Stream output)
        {
            var link = new HidLink(new BoardModel());
            new Thread(() =>
            {
                var frame = new byte[ReportSize];
                while (true)
                {
                    int read = 0, n;
                    while (read < ReportSize && (n = input.Read(frame, read, ReportSize - read)) > 0) read += n;
                    if (read < ReportSize) Environment.Exit(0);
                    link.Receive(frame);
                }
            }) { IsBackground = true }.Start();
            while (true)
            {
                output.Write(link.Report(), 0, ReportSize);
                output.Flush();
                Thread.Sleep(2);
            }
        }
    }
}
