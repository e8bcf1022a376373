/*
 * Example: the board over USB HID. The caller hands the library's request reports
 * (Event_Send_ByteArray) to the device and every 64-byte report the device sends to
 * Recived_ByteArray, from a background thread. The device here is the stand-in board's HID side
 * (StandInBoard.exe --hid), its reports framed as 64 bytes each way over its stdin/stdout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using MiniStm32NordaLor_CoreLibrary;

namespace HidExample
{
    static class Program
    {
        static void Main()
        {
            string device = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StandInBoard.exe");
            var hid = Process.Start(new ProcessStartInfo("mono", "\"" + device + "\" --hid")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,   // the device's own log
            });
            // The device's log on stderr is read and discarded asynchronously; an unread
            // redirected pipe can fill and block the child process.
            hid.ErrorDataReceived += (sender, e) => { };
            hid.BeginErrorReadLine();
            Stream toDevice = hid.StandardInput.BaseStream, fromDevice = hid.StandardOutput.BaseStream;

            var board = new MiniStm32BoardNordaLor(ConnectionType.USB_HID);
            board.Event_Send_ByteArray += request =>
            {
                // Pads or truncates each request to exactly one 64-byte report: a 10-byte request
                // gets 54 zero bytes, and a 70-byte one loses its last 6.
                var report = request.Concat(new byte[64]).Take(64).ToArray();
                // Flush pushes the report out at once, because the device side waits for a full 64
                // bytes before acting.
                toDevice.Write(report, 0, report.Length);
                toDevice.Flush();
            };
            new Thread(() =>
            {
                var report = new byte[64];
                while (true)
                {
                    // Read may return fewer bytes than asked, so this inner loop accumulates until
                    // 64 bytes arrive; a zero read means the device closed its output.
                    int read = 0, n;
                    while (read < 64 && (n = fromDevice.Read(report, read, 64 - read)) > 0) read += n;
                    // A short report at end of stream is dropped and the reader thread ends.
                    if (read < 64) return;
                    // Clone hands the library its own array, since report is overwritten by the
                    // next read.
                    board.Recived_ByteArray((byte[])report.Clone());
                }
            }) { IsBackground = true }.Start();

            try
            {
                BoardInfo info = board.GetBoardInfo();
                Console.WriteLine("Board: firmware {0}, UID {1}, active {2}", string.Join(".", info.FirmwareVersion),
                    info.UniqeID, board.CalculateTimeStringFromTotalSeconds(info.ActiveSeconds));

                PortInfo portA = board.GetPortInfo("A");
                Console.WriteLine("Port A: CRH={0:X8} CRL={1:X8} ODR={2:X8} IDR={3:X8}", portA.CRH, portA.CRL, portA.ODR, portA.IDR);

                Console.WriteLine("ADC A1: {0}", board.GetPinAdc("A1"));

                board.SetAdcPinArray(new[] { "A0", "A1", "R0", "T0" });
                Console.WriteLine("ADC array A0,A1,ref,temp: {0}", string.Join(",", board.GetAdcArrayReadout(4)));

                board.SetSpiConfig(2, 0, 8, 5, 0);
                Console.WriteLine("SPI8 A5 5A 01 -> {0}", BitConverter.ToString(board.TransmissionSpi8(0, 3, new byte[] { 0xA5, 0x5A, 0x01 })));

                byte[] htu = board.I2CWriteReadDirect(0x80, 3, new byte[] { 0xE3 });
                // Takes bytes 3 and 4 as a big-endian reading and clears the two low status bits;
                // raw 0x6600 = 26112 gives 0.002681 × 26112 − 46.85 ≈ 23.16 °C.
                int raw = (htu[3] << 8 | htu[4]) & 0xFFFC;
                Console.WriteLine("HTU21D: {0} -> {1:0.00} °C", new I2cResponseInfo(htu, 0, "WR").GetResponse(true), 0.002681 * raw - 46.85);
            }
            finally
            {
                // Runs even when a board call throws, so the device process does not outlive the
                // example.
                hid.Kill();
            }
        }
    }
}
