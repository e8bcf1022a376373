/*
 * Stand-in for the STM32F103's ROM bootloader on USART1 (AN3155): Get Version, Get ID, Read
 * Memory, Write Memory, Erase and Go over 64 KB of flash at 0x08000000 in 1 KB pages (PID 0x0410).
 * Flash bits only go from 1 to 0 when written; erase sets them back to 1. Go returns to the
 * firmware's text protocol.
 */
using System;
using System.Collections.Generic;

namespace StandInBoard
{
    /// <summary>
    /// Get (0x00) has no case here, so it falls to the default and draws a NACK, while the real ROM
    /// bootloader answers it with its version and command list.
    /// </summary>
    public class Bootloader
    {
        public const byte Ack = 0x79, Nack = 0x1F;
        public const uint FlashBase = 0x08000000;
        public const int PageSize = 1024;
        public readonly byte[] Flash = new byte[64 * 1024];
        public bool Active;

        readonly List<byte> _in = new List<byte>();
        byte _command;
        uint _address;
        int _phase;

        public Bootloader()
        {
            for (int i = 0; i < Flash.Length; i++) Flash[i] = 0xFF;
        }

        static byte Xor(List<byte> bytes, int from, int count)
        {
            byte x = 0;
            for (int i = from; i < from + count; i++) x ^= bytes[i];
            return x;
        }

        byte[] Reply(params byte[] bytes) { _in.Clear(); return bytes; }

        byte[] Fail() { _phase = 0; return Reply(Nack); }

        bool InFlash(uint address, int count)
        {
            return address >= FlashBase && address + count <= FlashBase + Flash.Length;
        }

        /// <summary>Takes one received byte; returns the bytes to send back.</summary>
        public byte[] Receive(byte b)
        {
            _in.Add(b);
            if (_phase == 0)
            {
                if (_in.Count == 1 && b == 0x7F) return Reply(Ack);   // a repeated init byte
                if (_in.Count < 2) return new byte[0];
                if ((_in[0] ^ _in[1]) != 0xFF) return Fail();
                _command = _in[0];
                switch (_command)
                {
                    case 0x01: return Reply(Ack, 0x22, 0, 0, Ack);
                    case 0x02: return Reply(Ack, 1, 0x04, 0x10, Ack);
                    case 0x11: case 0x31: case 0x21: case 0x43:
                        _phase = 1;
                        return Reply(Ack);
                    default: return Fail();
                }
            }
            if (_command == 0x43) return Erase();
            if (_phase == 1)
            {
                if (_in.Count < 5) return new byte[0];
                if (Xor(_in, 0, 4) != _in[4]) return Fail();
                _address = (uint)(_in[0] << 24 | _in[1] << 16 | _in[2] << 8 | _in[3]);
                if (_command == 0x21)
                {
                    _phase = 0;
                    // Only a flash address passes here; the real bootloader's Go also jumps to
                    // RAM. Here a Go only clears Active.
                    if (!InFlash(_address, 0)) return Fail();
                    Active = false;   // jump to the firmware
                    return Reply(Ack);
                }
                _phase = 2;
                return Reply(Ack);
            }
            if (_command == 0x11)
            {
                if (_in.Count < 2) return new byte[0];
                int count = _in[0] + 1;
                if ((_in[0] ^ _in[1]) != 0xFF || !InFlash(_address, count)) return Fail();
                var reply = new byte[count + 1];
                reply[0] = Ack;
                Array.Copy(Flash, _address - FlashBase, reply, 1, count);
                _phase = 0;
                return Reply(reply);
            }
            // Write Memory: N-1, N bytes, checksum
            if (_in.Count < _in[0] + 3) return new byte[0];
            int n = _in[0] + 1;
            // A write outside flash, RAM included, draws a NACK here; the real bootloader also
            // writes to RAM.
            if (Xor(_in, 0, n + 1) != _in[n + 1] || !InFlash(_address, n)) return Fail();
            for (int i = 0; i < n; i++) Flash[_address - FlashBase + i] &= _in[1 + i];
            _phase = 0;
            return Reply(Ack);
        }

        byte[] Erase()
        {
            if (_in.Count == 2 && _in[0] == 0xFF && _in[1] == 0x00)
            {
                for (int i = 0; i < Flash.Length; i++) Flash[i] = 0xFF;
                _phase = 0;
                return Reply(Ack);
            }
            if (_in.Count < 2 || _in.Count < _in[0] + 3) return new byte[0];
            int pages = _in[0] + 1;
            if (Xor(_in, 0, pages + 1) != _in[pages + 1]) return Fail();
            for (int p = 1; p <= pages; p++)
            {
                if (_in[p] * PageSize >= Flash.Length) return Fail();
                for (int i = 0; i < PageSize; i++) Flash[_in[p] * PageSize + i] = 0xFF;
            }
            _phase = 0;
            return Reply(Ack);
        }
    }
}
