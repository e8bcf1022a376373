/*
 * Describes one GPIO pin by its name, a two-character config code and a label, along with its
 * mode, speed and output and input levels. It accepts either a name such as "B12" or a config code
 * such as "BC" and derives the other form from it. GetPinConfigValue packs the config code into a
 * 16-bit value for the board.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiniStm32NordaLor_CoreLibrary
{
    public class PinInfo
    {
        private string _pinCfg;
        public string PinName
        {
            get { return _pinName; }
            set { _pinName = value; }
        }
        public string PinCfg
        {
            get { return _pinCfg; }
            set { _pinCfg = value; }
        }
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }
        public PinMode EnumPinMode
        {
            get { return _enumPinMode;}
            set { _enumPinMode = value;}
        }
        public PinHwSpeed EnumPinSpeed
        {
            get { return _enumPinSpeed; }
            set { _enumPinSpeed = value; }
        }
        public PinLogicalState EnumPinOdrState
        {
            get { return _enumPinOdrState;}
            set {_enumPinOdrState = value; }
        }
        public PinLogicalState EnumPinIdrState
        {
            get { return _enumPinIdrState; }
            set { _enumPinIdrState = value; }
        }

        private string _pinName = "";
        private string _label = "";
        private PinMode _enumPinMode = PinMode.Undefined;
        private PinHwSpeed _enumPinSpeed = PinHwSpeed.Undefined;
        private PinLogicalState _enumPinOdrState = PinLogicalState.Undefined;
        private PinLogicalState _enumPinIdrState = PinLogicalState.Undefined;

        /// <summary>
        /// Uses the name form and leaves the mode Undefined.
        /// </summary>
        public PinInfo(string info)
            : this(info,false,PinMode.Undefined)
        {
            ;
        }

        /// <summary>
        /// With infoIsConfig, the second character is a single hex digit, so config codes cover
        /// pins 0 to 15: "BC" gives pin 12 and the name "B12". Otherwise everything after the first
        /// character is read as a decimal number: "B12" gives the config "BC". Parse failures are
        /// rethrown with the offending text in the message.
        /// </summary>
        public PinInfo(string info, bool infoIsConfig,PinMode pinEnum)
        {
            _enumPinMode = pinEnum;
            byte pinNr = 0xff;

            if(infoIsConfig)
            {
                try
                {
                    pinNr = byte.Parse(info[1].ToString(),System.Globalization.NumberStyles.HexNumber);
                }
                catch(Exception)
                {
                    throw new Exception(string.Format("Can't parse HexNumber from '{0}' ",info[1]));
                }
                _pinName = info[0] + pinNr.ToString();
                _pinCfg = info;
            }
            else
            {
                try
                {
                    pinNr = byte.Parse(info.Remove(0,1));
                }
                catch(Exception)
                {
                    throw new Exception("Can't parse Number from '" + info.Remove(0, 1) + "' ");
                }

                _pinName = info;
                _pinCfg = string.Format("{0}{1}",_pinName[0],pinNr.ToString("X"));
            }

            // The label always uses the decimal pin number after a dot, e.g. "B.12", whichever
            // form came in.
            _label = info[0] + "." + pinNr.ToString();
        }

        public UInt16 GetPinConfigValue()
        {
            // Only the first two characters count. For example, "BC" gives 0x4243.
            UInt16 val = (UInt16)((byte)_pinCfg[0] << 8 | (byte)(_pinCfg[1])); // "A2" -> 0x4132

            return val;
        }
    }
}
