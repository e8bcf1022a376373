/*
 * Flashes an STM32 through its ROM bootloader on the serial port (USART protocol of AN3155): init,
 * Get Version, Get ID, Erase, Write Memory, Read Memory and Go. Each command byte goes out with its
 * complement and each address or data block with its XOR checksum; the device answers ACK (0x79)
 * or NACK (0x1F). A NACK, a timeout or a cancel is recorded for GetErrors and thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace FlashLibStm32Uart
{
    /// <summary>
    /// Wraps a SerialPort supplied by the caller; each step opens it if it is closed, and Done
    /// closes it again unless PortStayOpen is set.
    /// </summary>
    public class FlashStm32
    {
        const byte ACK = 0x79;
        const byte NACK = 0x1F;
        /// <summary>
        /// Caps each Write Memory and Read Memory transfer, whose length byte carries count minus
        /// one, so 256 bytes gives 0xFF.
        /// </summary>
        const int BlockSize = 256;

        private readonly SerialPort _port;
        private readonly List<string> _errors = new List<string>();
        /// <summary>
        /// Filled by ReadMemory and consumed by StepWriteBinary and VerifyBuffers.
        /// </summary>
        private byte[] _readBuffer;

        public bool PortStayOpen = false;
        public bool IsDebugMessage = false;
        public bool SingleByteMode = false;
        /// <summary>
        /// Polled by Progress after each block; StepInit, StepErase, StepWriteMemory and ReadMemory
        /// clear it at their start.
        /// </summary>
        public bool Cancel = false;

        /// <summary>
        /// Origin from which StepErase counts page numbers.
        /// </summary>
        public uint BaseAddress = 0x08000000;
        /// <summary>
        /// Start address for writing, reading, the erase page range and verify reports.
        /// </summary>
        public uint Address = 0x08000000;
        public uint PageSize = 1024;

        public string Version = "";
        public int ProductID = 0;
        public byte[] FileBuffer = null;

        public event Action<float> EventReportProgress;
        public event Action<string> EventReportMessage;

        public FlashStm32(SerialPort port)
        {
            _port = port;
        }

        public bool IsErrorExisting
        {
            get { return _errors.Count > 0; }
        }

        public string GetErrors()
        {
            return string.Join("\r\n", _errors);
        }

        #region port
        private void Report(string message)
        {
            if (EventReportMessage != null) EventReportMessage(message);
        }

        private void Progress(int done, int total)
        {
            // Percent done, for example 512 of 600 gives about 85.3; a zero total reports 100.
            if (EventReportProgress != null) EventReportProgress(total == 0 ? 100 : 100f * done / total);
            // Pumps pending UI messages so that a Cancel set by the UI during this blocking loop
            // is seen on the next line.
            Application.DoEvents();
            if (Cancel) throw Fail("Cancelled by user.");
        }

        /// <summary>Records the error for GetErrors and returns the exception to throw.</summary>
        private Exception Fail(string error)
        {
            _errors.Add(error);
            return new Exception(error);
        }

        private void Open()
        {
            if (!_port.IsOpen) _port.Open();
        }

        private void Done()
        {
            // Leaves the port open when PortStayOpen is set, so several steps can share one
            // connection.
            if (!PortStayOpen && _port.IsOpen) _port.Close();
        }

        private void Send(params byte[] data)
        {
            if (IsDebugMessage) Report("Tx: " + BitConverter.ToString(data));
            if (SingleByteMode)
            {
                for (int i = 0; i < data.Length; i++) _port.Write(data, i, 1);
            }
            else
            {
                _port.Write(data, 0, data.Length);
            }
        }

        private byte[] Receive(int count, int timeoutMs = 1000)
        {
            var data = new byte[count];
            _port.ReadTimeout = timeoutMs;
            try
            {
                // The timeout applies to each byte, so reading count bytes can wait up to count
                // times timeoutMs.
                for (int i = 0; i < count; i++) data[i] = (byte)_port.ReadByte();
            }
            catch (TimeoutException)
            {
                throw Fail(string.Format("Timeout: no answer from the bootloader after {0} ms.", timeoutMs));
            }
            if (IsDebugMessage) Report("Rx: " + BitConverter.ToString(data));
            return data;
        }

        private void WaitAck(string what, int timeoutMs = 1000)
        {
            byte answer = Receive(1, timeoutMs)[0];
            if (answer == NACK) throw Fail(what + ": NACK");
            // Any byte other than ACK or NACK is also a failure, reported with its hex value.
            if (answer != ACK) throw Fail(string.Format("{0}: unexpected answer 0x{1:X2}", what, answer));
        }

        private static byte Xor(IEnumerable<byte> data)
        {
            return data.Aggregate((byte)0, (x, b) => (byte)(x ^ b));
        }

        private void Command(byte command, string what)
        {
            // Command byte followed by its complement, e.g. 0x31 then 0xCE.
            Send(command, (byte)~command);
            WaitAck(what);
        }

        private void SendAddress(uint address, string what)
        {
            // Big-endian order, e.g. 0x08000100 gives 08 00 01 00, with checksum 08^00^01^00 =
            // 0x09.
            byte[] a = { (byte)(address >> 24), (byte)(address >> 16), (byte)(address >> 8), (byte)address };
            Send(a.Concat(new[] { Xor(a) }).ToArray());
            WaitAck(what + " address 0x" + address.ToString("X8"));
        }
        #endregion

        #region steps
        public bool StepInit()
        {
            _errors.Clear();
            Cancel = false;
            try
            {
                Open();
                // Drops stale bytes so that the next byte read is the answer to the init byte.
                _port.DiscardInBuffer();
                Send(0x7F);
                WaitAck("Init");
                Report("Bootloader connected.");
                return true;
            }
            catch (Exception ex)
            {
                // Errors raised through Fail are already recorded; only others, such as a failed
                // port open, are added here with an Init prefix. Failure returns false instead of
                // throwing.
                if (!IsErrorExisting) _errors.Add("Init: " + ex.Message);
                return false;
            }
            finally
            {
                Done();
            }
        }

        public void StepGetVersion()
        {
            Open();
            Command(0x01, "Get Version");
            byte[] answer = Receive(4);
            // The high and low nibbles of the first byte form the version, e.g. 0x31 gives "3.1";
            // bytes 1 and 2 are not used.
            Version = string.Format("{0}.{1}", answer[0] >> 4, answer[0] & 0x0F);
            // Any fourth byte other than ACK is reported as NACK.
            if (answer[3] != ACK) throw Fail("Get Version: NACK");
            Done();
        }

        public void StepGetProductID()
        {
            Open();
            Command(0x02, "Get ID");
            // The first byte is the ID length minus one, so n is the number of ID bytes.
            int n = Receive(1)[0] + 1;
            // Reads the n ID bytes plus the closing ACK at index n.
            byte[] pid = Receive(n + 1);
            if (pid[n] != ACK) throw Fail("Get ID: NACK");
            // ID bytes combine big-endian, e.g. 0x12, 0x34 give 0x1234.
            ProductID = pid.Take(n).Aggregate(0, (id, b) => id << 8 | b);
            Done();
        }

        public void StepReadBinary(string path)
        {
            FileBuffer = File.ReadAllBytes(path);
        }

        /// <summary>
        /// Global: the whole flash. Otherwise the pages of PageSize that FileBuffer covers from Address.
        /// </summary>
        public void StepErase(bool global)
        {
            Open();
            Cancel = false;
            Command(0x43, "Erase");
            if (global)
            {
                Send(0xFF, 0x00);
                // Erase waits up to 30 s for the ACK, instead of the default 1 s.
                WaitAck("Global erase", 30000);
            }
            else
            {
                // Example: Address 0x08000800, base 0x08000000, PageSize 1024 and 3000 file bytes
                // give first = 2048/1024 = 2 and last = 5047/1024 = 4.
                uint first = (Address - BaseAddress) / PageSize;
                uint last = (uint)(Address - BaseAddress + FileBuffer.Length - 1) / PageSize;
                // The frame starts with the page count minus one (4 - 2 = 2 for three pages), then
                // one byte per page number, then the XOR of all of them.
                var pages = new List<byte> { (byte)(last - first) };
                for (uint p = first; p <= last; p++) pages.Add((byte)p);
                Send(pages.Concat(new[] { Xor(pages) }).ToArray());
                WaitAck(string.Format("Erase pages {0}..{1}", first, last), 30000);
                Report(string.Format("Erased pages {0}..{1}", first, last));
            }
            Done();
        }

        /// <summary>
        /// Writes FileBuffer from Address in blocks of at most 256 bytes, each padded with 0xFF to
        /// a multiple of 4.
        /// </summary>
        public void StepWriteMemory()
        {
            Open();
            Cancel = false;
            for (int offset = 0; offset < FileBuffer.Length; offset += BlockSize)
            {
                byte[] block = FileBuffer.Skip(offset).Take(BlockSize).ToArray();
                // Pads to a multiple of 4 with 0xFF, e.g. 10 bytes get 2 more to make 12; a length
                // already divisible by 4 gets none.
                block = block.Concat(Enumerable.Repeat((byte)0xFF, (4 - block.Length % 4) % 4)).ToArray();
                Command(0x31, "Write Memory");
                SendAddress(Address + (uint)offset, "Write Memory");
                // The length byte is the block length minus one, e.g. 0xFF for 256 bytes, and the
                // checksum covers it as well as the data.
                var frame = new[] { (byte)(block.Length - 1) }.Concat(block).ToList();
                frame.Add(Xor(frame));
                Send(frame.ToArray());
                WaitAck("Write Memory data at 0x" + (Address + offset).ToString("X8"));
                // Reports bytes done, capped at the file length, e.g. 256, 512, 600 for a 600-byte
                // file.
                Progress(Math.Min(offset + BlockSize, FileBuffer.Length), FileBuffer.Length);
            }
            Report(string.Format("Written: {0} bytes", FileBuffer.Length));
            Done();
        }

        public void ReadMemory(int size)
        {
            Open();
            Cancel = false;
            // Replaced on every call, so earlier read data is lost.
            _readBuffer = new byte[size];
            for (int offset = 0; offset < size; offset += BlockSize)
            {
                // The last block takes what is left, e.g. 600 bytes are read as 256, 256, 88.
                int count = Math.Min(BlockSize, size - offset);
                Command(0x11, "Read Memory");
                SendAddress(Address + (uint)offset, "Read Memory");
                // Length minus one with its complement, e.g. 0xFF, 0x00 for 256 bytes.
                Send((byte)(count - 1), (byte)~(count - 1));
                WaitAck("Read Memory length");
                // The data follows the ACK with no checksum and no trailing ACK.
                Array.Copy(Receive(count), 0, _readBuffer, offset, count);
                Progress(offset + count, size);
            }
            Report(string.Format("Read: {0} bytes", size));
            Done();
        }

        public void StepWriteBinary(string path)
        {
            File.WriteAllBytes(path, _readBuffer);
            Report("Stored: " + path);
        }

        public bool VerifyBuffers()
        {
            // The read must be at least as long as the file; extra read bytes, such as padding
            // from StepWriteMemory, are not compared.
            if (FileBuffer == null || _readBuffer == null || _readBuffer.Length < FileBuffer.Length)
            {
                Report("Verify: nothing to compare.");
                return false;
            }
            for (int i = 0; i < FileBuffer.Length; i++)
            {
                if (FileBuffer[i] != _readBuffer[i])
                {
                    // Reports only the first mismatch, at Address plus its offset.
                    Report(string.Format("Verify failed at 0x{0:X8}: file 0x{1:X2}, flash 0x{2:X2}", Address + i, FileBuffer[i], _readBuffer[i]));
                    return false;
                }
            }
            Report("Verify: OK");
            return true;
        }

        public void StepExecute(uint address)
        {
            Open();
            Command(0x21, "Go");
            SendAddress(address, "Go");
            Report("Running from 0x" + address.ToString("X8"));
            Done();
        }
        #endregion
    }
}
