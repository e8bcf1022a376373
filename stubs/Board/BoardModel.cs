/*
 * Stand-in for the STM32F103 board and its firmware (no board is attached here): GPIO ports, ADC,
 * SPI with MOSI wired to MISO, I2C with an HTU21D at 0x80 and a register memory at 0xA0, RGB LEDs
 * and three stepper axes. Every value is computed from what was sent and from the time. Get
 * requests return their payload starting with the code; set requests return null or an error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiniStm32NordaLor_CoreLibrary;

namespace StandInBoard
{
    public class BoardModel
    {
        /// <summary>
        /// A real STM32F103 reads its internal reference near 1.2 V, but that voltage differs a
        /// little from chip to chip and its count moves with the supply. This stub always gives
        /// 1489, which is 1.2 / 3.3 × 4095 rounded.
        /// </summary>
        public const ushort RefCounts = 1489;             // 1.2 V of 3.3 V
        readonly DateTime _start = DateTime.Now;
        readonly Dictionary<char, uint[]> _ports = new Dictionary<char, uint[]>(); // CRL, CRH, ODR
        readonly List<byte[]> _adcPins = new List<byte[]>();
        ushort[] _adcValues = new ushort[0];
        uint _commands;

        public Mode_Set ModeSet = Mode_Set.NoRequest;
        public Mode_Get ModeGet = Mode_Get.NoRequest;
        public double DieTemperature = 25.0;
        public Action<string> Log = text => Console.Error.WriteLine(text);

        // SPI: port, mode (255 = off), bits, speed, wait; CS pins; last reply
        byte[] _spiConf = { 0, 255, 8, 0, 0, 0 };
        readonly List<string> _csPins = new List<string>();
        byte[] _spiRx = new byte[0];

        // I2C: SCL port/pin, SDA port/pin, speed; last reply [state, W, R, bytes...]
        byte[] _i2cConf = { (byte)'B', (byte)'6', (byte)'B', (byte)'7', 0, 100 };
        byte[] _i2cRx = { 0, 0, 0 };
        byte _i2cLastAddress;
        readonly byte[] _memory = new byte[256];
        int _memoryPointer;

        int _signalStep;
        public readonly Axis[] Axes = { new Axis(), new Axis(), new Axis() }; // LR, UD, Foc
        byte _motor;

        public BoardModel()
        {
            foreach (char p in "ABC") _ports[p] = new uint[] { 0x44444444, 0x44444444, 0 };
            SetConfig('A', 9, 0xB);  // USART1 TX: alternate push-pull, 50 MHz
        }

        double Seconds { get { return (DateTime.Now - _start).TotalSeconds; } }

        public static bool IsPin(byte port, byte pin, out int nr)
        {
            nr = -1;
            if (!Uri.IsHexDigit((char)pin)) return false;
            nr = Convert.ToInt32(((char)pin).ToString(), 16);
            return port == 'A' || port == 'B' || (port == 'C' && nr >= 13);
        }

        uint Config(char port, int nr)
        {
            return (_ports[port][nr < 8 ? 0 : 1] >> (nr % 8 * 4)) & 0xF;
        }

        void SetConfig(char port, int nr, uint cfg)
        {
            int reg = nr < 8 ? 0 : 1, shift = nr % 8 * 4;
            _ports[port][reg] = (_ports[port][reg] & ~(0xFu << shift)) | (cfg << shift);
        }

        bool Odr(char port, int nr) { return (_ports[port][2] & (1u << nr)) != 0; }

        void SetOdr(char port, int nr, bool high)
        {
            if (high) _ports[port][2] |= 1u << nr; else _ports[port][2] &= ~(1u << nr);
        }

        /// <summary>Analog level of a pin: outputs and pulled inputs are at a rail, the rest follow a wave.</summary>
        public ushort Analog(char port, int nr)
        {
            uint cfg = Config(port, nr);
            if ((cfg & 3) != 0 || cfg == 8) return (ushort)(Odr(port, nr) ? 4095 : 0);
            double phase = Seconds / 4.0 + nr / 16.0 + (port - 'A') / 3.0;
            return (ushort)Math.Round(2048 + 1800 * Math.Sin(2 * Math.PI * phase));
        }

        ushort AdcChannel(byte port, byte pin)
        {
            if (port == 'R') return RefCounts;
            // On an STM32F103 the temperature sensor's voltage falls as the die warms, typically
            // about 1.43 V at 25 °C and 4.3 mV lower per degree. This stub's voltage rises from
            // 0.76 V by 2.5 mV per degree, so 25 °C gives 943 counts.
            if (port == 'T') return (ushort)Math.Round((0.76 + 0.0025 * (DieTemperature - 25)) / 3.3 * 4095);
            int nr;
            if (!IsPin(port, pin, out nr)) throw new ArgumentException("bad pin");
            return Analog((char)port, nr);
        }

        uint Idr(char port)
        {
            uint idr = 0;
            for (int nr = 0; nr < 16; nr++)
                if (Analog(port, nr) > 2048) idr |= 1u << nr;
            return idr;
        }

        static void Put16(List<byte> list, int value) { list.Add((byte)(value >> 8)); list.Add((byte)value); }
        static void Put32(List<byte> list, uint value) { Put16(list, (int)(value >> 16)); Put16(list, (int)(value & 0xFFFF)); }

        /// <summary>Answers a get request; the payload starts with the code.</summary>
        public byte[] Get(byte code, byte[] args)
        {
            _commands++;
            var r = new List<byte> { code };
            int nr;
            switch (code)
            {
                case 1:
                    r.AddRange(new byte[] { 0xAA, 1, 1, 0, 3 });
                    r.AddRange(new byte[] { 0x30, 0x47, 0x00, 0x16, 0x51, 0x45, 0x39, 0x35, 0x38, 0x38, 0x39, 0x42 });
                    Put32(r, _commands + (uint)(Seconds * 1000));
                    Put32(r, (uint)Seconds);
                    break;
                case 2:
                    char port = (char)args[0];
                    if (!_ports.ContainsKey(port)) return null;
                    r.Add(args[0]);
                    Put32(r, _ports[port][1]); Put32(r, _ports[port][0]); Put32(r, _ports[port][2]); Put32(r, Idr(port));
                    break;
                case 3:
                    if (!IsPin(args[0], args[1], out nr)) return null;
                    r.Add((byte)(Analog((char)args[0], nr) > 2048 ? 'B' : 'A'));
                    break;
                case 4:
                    if (!IsPin(args[0], args[1], out nr)) return null;
                    r.Add(args[0]); r.Add(args[1]); Put16(r, Analog((char)args[0], nr));
                    break;
                case 5:
                    r.Add((byte)ModeSet); r.Add((byte)ModeGet);
                    return r.ToArray();
                case 6:
                    var axis = Axes[_motor < 3 ? _motor : 0];
                    r.Add((byte)(_motor < 3 ? axis.State : MotionInfoState.FailSelectMotor)); r.Add(_motor);
                    Put16(r, axis.StepsToMove);
                    foreach (var a in Axes) Put16(r, a.Position);
                    break;
                case 7:
                    for (int i = 0; i < 10; i++) r.AddRange(i < _adcPins.Count ? _adcPins[i] : new byte[2]);
                    r.Add((byte)_adcPins.Count);
                    break;
                case 8:
                    foreach (var v in _adcValues) Put16(r, v);
                    break;
                case 10:
                    r.AddRange(_i2cRx);
                    break;
                case 11:
                    r.Add((byte)_spiRx.Length); r.AddRange(_spiRx);
                    break;
                case 12:
                    r.AddRange(_spiConf.Take(4)); r.Add((byte)_csPins.Count); Put16(r, _spiConf[4] << 8 | _spiConf[5]);
                    break;
                case 15:
                    r.AddRange(_i2cRx.Take(3)); r.Add(_i2cLastAddress); r.AddRange(_i2cConf);
                    break;
                default:
                    return null;
            }
            ModeGet = (Mode_Get)code;
            return r.ToArray();
        }

        /// <summary>Acts on a set request; returns null on success, else what went wrong.</summary>
        public string Set(byte code, byte[] a)
        {
            _commands++;
            ModeSet = Mode_Set.NoRequest;
            int nr;
            switch (code)
            {
                case 2:
                    for (int i = 0; i < a[0]; i++)
                        if (!IsPin(a[2 + 2 * i], a[3 + 2 * i], out nr)) return "bad pin";
                    for (int i = 0; i < a[0]; i++)
                    {
                        IsPin(a[2 + 2 * i], a[3 + 2 * i], out nr);
                        char port = (char)a[2 + 2 * i];
                        var state = (PinSetState)a[1];
                        uint[] cfg = { 0x0, 0x4, 0x8, 0x8, 0x3, 0x3, 0x7, 0x7 };
                        SetConfig(port, nr, cfg[(int)state]);
                        SetOdr(port, nr, state == PinSetState.PinState_In_PullUp || state == PinSetState.PinState_Out_PushPull_High || state == PinSetState.PinState_Out_OpenDrain_High);
                        Log(string.Format("PIN {0}{1} {2}", port, nr, state));
                    }
                    return null;
                case 6:
                    if (a[0] == 255) { foreach (var x in Axes) x.Stop(); Log("MOTION stop"); return null; }
                    _motor = a[5];
                    if (_motor > 2) return "bad motor";
                    Axes[_motor].Move(Axes[_motor].Position + (a[0] == 1 ? 1 : -1) * (a[1] << 8 | a[2]), a[3] << 8 | a[4], a[0] == 1 ? MotionInfoState.MovingUp : MotionInfoState.MovingDown);
                    Log(string.Format("MOTION motor {0} dir {1} steps {2}", _motor, a[0], a[1] << 8 | a[2]));
                    return null;
                case 7:
                    if (a.Length > 5 && a[4] == 255)
                    {
                        int timeout = a[2] << 8 | a[3];
                        Axes[0].Move(a[0] << 8 | a[1], timeout, MotionInfoState.MovingPos);
                        Axes[1].Move(a[6] << 8 | a[7], timeout, MotionInfoState.MovingPos);
                        Axes[2].Move(a[8] << 8 | a[9], timeout, MotionInfoState.MovingPos);
                        _motor = 0;
                        Log("MOTION to position");
                        return null;
                    }
                    _motor = a[4];
                    if (_motor > 2) return "bad motor";
                    Axes[_motor].Home(a[0] << 8 | a[1], a[2] << 8 | a[3]);
                    Log(string.Format("MOTION homing motor {0}", _motor));
                    return null;
                case 8:
                    var pins = new List<byte[]>();
                    for (int i = 0; i < a[0]; i++) pins.Add(new[] { a[1 + 2 * i], a[2 + 2 * i] });
                    foreach (var p in pins)
                        if (p[0] != 'R' && p[0] != 'T' && !IsPin(p[0], p[1], out nr)) return "bad pin";
                    _adcPins.Clear(); _adcPins.AddRange(pins);
                    _adcValues = pins.Select(p => AdcChannel(p[0], p[1])).ToArray();
                    ModeSet = Mode_Set.AdcPinArrayDone;
                    return null;
                case 9:
                    _signalStep = a[0] == 2 ? 0 : Math.Min(_signalStep + 1, 2);
                    // per sensed line: low at both sense pins, then high at both
                    _adcValues = new ushort[12];
                    for (int i = 0; i < 12; i++) _adcValues[i] = (ushort)((i % 4 < 2 ? 40 : 4000) + (int)(Seconds * 10) % 20);
                    ModeSet = (Mode_Set)((int)Mode_Set.AdcMaSenseDone1 + _signalStep);
                    return null;
                case 11:
                    Log(string.Format("LED all {0}: {1},{2},{3}", a[3], a[0], a[1], a[2]));
                    return null;
                case 12:
                    Log("LED rainbow");
                    return null;
                case 13:
                    Log(string.Format("LED off {0}", a[0]));
                    return null;
                case 14:
                    var leds = new List<string>();
                    for (int i = 0; i < a[0] && 3 + 3 * i <= a.Length - 1; i++) leds.Add(string.Format("{0},{1},{2}", a[1 + 3 * i], a[2 + 3 * i], a[3 + 3 * i]));
                    Log("LED each: " + string.Join(" ", leds));
                    return null;
                case 16:
                case 17:
                case 18:
                    if (_spiConf[1] == 255) { ModeSet = Mode_Set.SpiNotInitialised; return null; }
                    _spiRx = a.Skip(2).Take(a[1]).ToArray();   // MOSI wired to MISO
                    ModeSet = Mode_Set.BusySpiResponse;
                    return null;
                case 20:
                    _spiConf = a.Take(6).ToArray();
                    Log(_spiConf[1] == 255 ? "SPI off" : string.Format("SPI{0} mode {1} bits {2}", a[0], a[1], a[2]));
                    return null;
                case 21:
                    Log(string.Format("UART{0} baud {1}", a[0], (uint)(a[1] << 24 | a[2] << 16 | a[3] << 8 | a[4])));
                    return null;
                case 22:
                    for (int i = 0; i < a[0]; i++)
                        if (!IsPin(a[1 + 2 * i], a[2 + 2 * i], out nr)) return "bad pin";
                    _csPins.Clear();
                    for (int i = 0; i < a[0]; i++) _csPins.Add(string.Format("{0}{1}", (char)a[1 + 2 * i], (char)a[2 + 2 * i]));
                    return null;
                case 23: I2c(a[0], new byte[0], a[1]); return null;
                case 24: I2c(a[0], a.Skip(2).Take(a[1]).ToArray(), 0); return null;
                case 25: I2c(a[0], a.Skip(3).Take(a[1]).ToArray(), a[2]); return null;
                case 26:
                    var found = new List<byte>();
                    for (int add = 0; add < 256; add += 2) if (Device(add)) found.Add((byte)add);
                    _i2cRx = new byte[] { 0x9B, 0, (byte)found.Count }.Concat(found).ToArray();
                    ModeSet = Mode_Set.BusyI2CResponse;
                    return null;
                case 27:
                    if (!IsPin(a[0], a[1], out nr) || !IsPin(a[2], a[3], out nr)) return "bad pin";
                    _i2cConf = a.Take(6).ToArray();
                    return null;
                default:
                    return "unknown code";
            }
        }

        static bool Device(int address) { return (address & 0xFE) == 0x80 || (address & 0xFE) == 0xA0; }

        void I2c(byte address, byte[] tx, int rxCount)
        {
            _i2cLastAddress = address;
            ModeSet = Mode_Set.BusyI2CResponse;
            if (!Device(address)) { _i2cRx = new byte[] { 0xC9, 0, 0 }; return; }
            var rx = new List<byte>();
            if ((address & 0xFE) == 0x80)
            {
                double rh = 45 + 5 * Math.Sin(Seconds / 30);
                // A real HTU21D also measures humidity on 0xF5 and returns its user register on
                // 0xE7, and it needs conversion time before a result is ready. Here the result is
                // ready at once: only a first written byte of 0xE5 gives humidity, and any other
                // byte, or none, gives temperature.
                int raw = tx.Length > 0 && tx[0] == 0xE5 ? (int)((rh + 6) / 125 * 65536) & 0xFFF0 | 2 : (int)((DieTemperature + 46.85) / 175.72 * 65536) & 0xFFFC;
                // The third byte is always 0 here, where a real HTU21D sends a CRC-8 checksum of
                // the two data bytes.
                rx.Add((byte)(raw >> 8)); rx.Add((byte)raw); rx.Add(0);
            }
            else
            {
                if (tx.Length >= 2) _memoryPointer = tx[1];
                for (int i = 2; i < tx.Length; i++) _memory[(_memoryPointer + i - 2) & 0xFF] = tx[i];
                for (int i = 0; i < rxCount; i++) rx.Add(_memory[(_memoryPointer + i) & 0xFF]);
            }
            rx = rx.Take(rxCount).ToList();
            _i2cRx = new byte[] { 0x9B, (byte)tx.Length, (byte)rxCount }.Concat(rxCount > 0 ? rx : tx.ToList()).ToArray();
            Log(string.Format("I2C {0:X2} W {1} R {2}", address, BitConverter.ToString(tx), BitConverter.ToString(rx.ToArray())));
        }
    }

    public static class MotionInfoState
    {
        public const byte Ready = 2, Stop = 3, MovingUp = 5, MovingDown = 6, MovingPos = 7, HomingSearch = 10, FailSelectMotor = 200, HomingFailed = 201;
    }

    /// <summary>One stepper axis moving at a fixed rate toward a target.</summary>
    public class Axis
    {
        public const double StepsPerSecond = 2000;
        int _from, _to, _timeoutMs;
        byte _movingState = MotionInfoState.Ready, _endState = MotionInfoState.Ready;
        DateTime _since = DateTime.Now;

        double Elapsed { get { return (DateTime.Now - _since).TotalSeconds; } }

        int Travelled
        {
            get
            {
                double seconds = _timeoutMs > 0 ? Math.Min(Elapsed, _timeoutMs / 1000.0) : Elapsed;
                return Math.Min(Math.Abs(_to - _from), (int)(seconds * StepsPerSecond));
            }
        }

        public int Position { get { return _from + Math.Sign(_to - _from) * Travelled; } }
        public int StepsToMove { get { return Math.Abs(_to - _from) - Travelled; } }

        public byte State
        {
            get
            {
                if (StepsToMove == 0) return _endState;
                if (_timeoutMs > 0 && Elapsed * 1000 >= _timeoutMs) return MotionInfoState.Stop;
                return _movingState;
            }
        }

        public void Move(int target, int timeoutMs, byte state)
        {
            _from = Position;
            _to = Math.Max(0, Math.Min(0xFFFF, target));
            _timeoutMs = timeoutMs;
            _since = DateTime.Now;
            _movingState = state;
            _endState = MotionInfoState.Ready;
        }

        public void Home(int stepsMax, int timeoutMs)
        {
            bool reaches = Position <= stepsMax;
            Move(Position - Math.Min(Position, stepsMax), timeoutMs, MotionInfoState.HomingSearch);
            _endState = reaches ? MotionInfoState.Ready : MotionInfoState.HomingFailed;
        }

        public void Stop()
        {
            _from = _to = Position;
            _endState = MotionInfoState.Stop;
        }
    }
}
