/*
 * Runs FlashStm32 through a full flash cycle and through its error paths, against a StandIn over a
 * serial port. The first test writes a 1501-byte random file, reads it back, compares it and saves
 * a copy. It then writes again without erasing to show that written bits only clear, and finally
 * jumps to the firmware, whose text protocol answers again. The second test provokes a NACK, a
 * cancel from the progress event and a timeout from a StandIn started with "sleep 5", checking
 * what the flasher records each time.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using FlashLibStm32Uart;
using Xunit;

namespace Tests
{
    /// <summary>FlashStm32 against the stand-in board's bootloader over the serial link.</summary>
    public class FlashTests
    {
        static SerialPort Port(StandIn standIn)
        {
            // The bootloader side runs with even parity, and NewLine '\r' lets ReadLine read the
            // text replies once Go has returned to the firmware.
            return new SerialPort(standIn.Port, 115200, Parity.Even) { NewLine = "\r" };
        }

        [Fact]
        public void FlashesVerifiesAndRuns()
        {
            using (var standIn = new StandIn())
            using (var port = Port(standIn))
            {
                var flasher = new FlashStm32(port) { PortStayOpen = true, IsDebugMessage = true };
                string file = Path.Combine(standIn.Folder, "fw.bin");
                var random = new Random(1);
                // Seed 1 gives the same file each run. 1501 bytes is 1024 + 477, so the data spans
                // two 1 KB pages and ends mid-page.
                File.WriteAllBytes(file, Enumerable.Range(0, 1501).Select(i => (byte)random.Next(256)).ToArray());
                float progress = 0;
                flasher.EventReportProgress += p => progress = p;

                Assert.True(flasher.StepInit());
                flasher.StepGetVersion();
                flasher.StepGetProductID();
                Assert.Equal("2.2", flasher.Version);
                Assert.Equal(0x410, flasher.ProductID);

                flasher.StepReadBinary(file);
                flasher.PageSize = 1024;
                flasher.StepErase(false);
                flasher.StepWriteMemory();
                Assert.Equal(100f, progress);
                flasher.ReadMemory(flasher.FileBuffer.Length);
                Assert.True(flasher.VerifyBuffers());
                string copy = Path.Combine(standIn.Folder, "back.bin");
                flasher.StepWriteBinary(copy);
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));

                // writing again without erase: flash bits only clear, so the read-back differs
                File.WriteAllBytes(file, Enumerable.Repeat((byte)0xFF, 16).ToArray());
                // Each 0xFF written is ANDed into the random bytes already there, leaving them
                // unchanged, so only bytes that were already 0xFF match the buffer.
                flasher.StepReadBinary(file);
                flasher.StepWriteMemory();
                flasher.ReadMemory(16);
                Assert.False(flasher.VerifyBuffers());

                flasher.StepExecute(flasher.BaseAddress);
                Assert.False(flasher.IsErrorExisting);
                port.Write("#X3|5,\r");
                Assert.StartsWith("#X3|05", port.ReadLine());
            }
        }

        [Fact]
        public void NackTimeoutAndCancelAreRecorded()
        {
            using (var standIn = new StandIn())
            using (var port = Port(standIn))
            {
                var flasher = new FlashStm32(port) { PortStayOpen = true };
                Assert.True(flasher.StepInit());
                flasher.Address = 0x20000000;   // RAM: not flash
                flasher.FileBuffer = new byte[8];
                var error = Assert.Throws<Exception>(() => flasher.StepWriteMemory());
                Assert.Contains("NACK", error.Message);
                Assert.True(flasher.IsErrorExisting);

                Assert.True(flasher.StepInit());
                Assert.False(flasher.IsErrorExisting);
                flasher.Address = flasher.BaseAddress;
                flasher.FileBuffer = new byte[2048];
                // 2048 bytes needs more than one write, and the first progress report already sets
                // Cancel.
                flasher.EventReportProgress += p => flasher.Cancel = true;
                Assert.Contains("Cancelled", Assert.Throws<Exception>(() => flasher.StepWriteMemory()).Message);
                Assert.Contains("Cancelled", flasher.GetErrors());
            }

            using (var silent = new StandIn("sleep 5"))
            using (var port = Port(silent))
            {
                var flasher = new FlashStm32(port);
                Assert.False(flasher.StepInit());
                Assert.Contains("Timeout", flasher.GetErrors());
                // With PortStayOpen left unset, the failed init leaves the port closed.
                Assert.False(port.IsOpen);
            }
        }
    }
}
