/*
 * Turns one GPIO port's register values into a list of PinInfo entries. Both constructors fill in
 * the port letter and the CRH, CRL, ODR and IDR words, then call Calculate. Calculate rebuilds
 * Pins from scratch: it reads each pin's four-bit config field from CRL (pins 0–7) or CRH (pins
 * 8–15) and takes the pin's ODR and IDR bits as its output and input levels. AddPin then maps the
 * config field to a mode and speed. Port C only yields pins 13 to 15.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiniStm32NordaLor_CoreLibrary
{
    /// <summary>
    /// Container for one GPIO port: its register values and the pins derived from them.
    /// </summary>
    public class PortInfo
    {
        public List<PinInfo> Pins = new List<PinInfo>();
        public string Port = "";
        public UInt32 CRH = 0;
        public UInt32 CRL = 0;
        public UInt32 ODR = 0;
        public UInt32 IDR = 0;

        /// <summary>
        /// Register texts are hex without a prefix, and invalid hex throws from UInt32.Parse. IDR
        /// is not passed here and stays 0, so every input level reads Low.
        /// </summary>
        public PortInfo(string Ports,string CRHs,string CRLs,string ODRs)
        {
            Port = Ports;
            CRH = UInt32.Parse(CRHs,System.Globalization.NumberStyles.HexNumber);
            CRL = UInt32.Parse(CRLs, System.Globalization.NumberStyles.HexNumber);
            ODR = UInt32.Parse(ODRs, System.Globalization.NumberStyles.HexNumber);
            Calculate();
        }

        /// <summary>
        /// Frame layout is one ASCII port letter, then CRH, CRL, ODR and IDR as four bytes each,
        /// most significant first: 17 bytes in all from the offset.
        /// </summary>
        public PortInfo(byte[] data,int indexoffset)
        {
            int i = indexoffset;
            Port = ((char)data[i++]).ToString();

            CRH |= (UInt32)(data[i++] << 24);
            CRH |= (UInt32)(data[i++] << 16);
            CRH |= (UInt32)(data[i++] << 8);
            CRH |= (data[i++]);
            CRL |= (UInt32)(data[i++] << 24);
            CRL |= (UInt32)(data[i++] << 16);
            CRL |= (UInt32)(data[i++] << 8);
            CRL |= (data[i++]);
            ODR |= (UInt32)(data[i++] << 24);
            ODR |= (UInt32)(data[i++] << 16);
            ODR |= (UInt32)(data[i++] << 8);
            ODR |= (data[i++]);
            IDR |= (UInt32)(data[i++] << 24);
            IDR |= (UInt32)(data[i++] << 16);
            IDR |= (UInt32)(data[i++] << 8);
            IDR |= (data[i++]);
            Calculate();
        }

        /// <summary>
        /// The low two bits of the field pick input (00) or an output speed (01 is 10 MHz, 10 is 2
        /// MHz, 11 is 50 MHz). The upper two bits pick the kind of pin. For inputs the speed stays
        /// Undefined.
        /// </summary>
        void AddPin(PinInfo pin,bool odrPinState,bool idrPinState, UInt32 PinType)
        {
            pin.EnumPinOdrState = odrPinState?PinLogicalState.High:PinLogicalState.Low;
            pin.EnumPinIdrState = idrPinState?PinLogicalState.High:PinLogicalState.Low;
            switch (PinType)
            {
                case 0x00: pin.EnumPinMode = PinMode.IA_In_Analog;      break;
                case 0x04: pin.EnumPinMode = PinMode.IF_In_Floating;    break;
                // Field 0x08 is an input with a pull resistor. The pin's ODR bit decides the
                // direction: 1 means pull-up and 0 means pull-down.
                case 0x08: 
                {
                    if (odrPinState)
                        pin.EnumPinMode = PinMode.IP_In_PullUp;
                    else
                        pin.EnumPinMode = PinMode.ID_In_PullDown;
                    break;
                }

                case 0x01: pin.EnumPinMode = PinMode.OP_Out_PushPull;   pin.EnumPinSpeed = PinHwSpeed.Mhz_10;  break;
                case 0x02: pin.EnumPinMode = PinMode.OP_Out_PushPull;   pin.EnumPinSpeed = PinHwSpeed.Mhz_2;   break;
                case 0x03: pin.EnumPinMode = PinMode.OP_Out_PushPull;   pin.EnumPinSpeed = PinHwSpeed.Mhz_50;  break;
                case 0x05: pin.EnumPinMode = PinMode.OD_Out_OpenDrain;  pin.EnumPinSpeed = PinHwSpeed.Mhz_10;  break;
                case 0x06: pin.EnumPinMode = PinMode.OD_Out_OpenDrain;  pin.EnumPinSpeed = PinHwSpeed.Mhz_2;   break;
                case 0x07: pin.EnumPinMode = PinMode.OD_Out_OpenDrain;  pin.EnumPinSpeed = PinHwSpeed.Mhz_50;  break;

                case 0x09: pin.EnumPinMode = PinMode.AP_Alt_PushPull;   pin.EnumPinSpeed = PinHwSpeed.Mhz_10;  break;
                case 0x0A: pin.EnumPinMode = PinMode.AP_Alt_PushPull;   pin.EnumPinSpeed = PinHwSpeed.Mhz_2;   break;
                case 0x0B: pin.EnumPinMode = PinMode.AP_Alt_PushPull;   pin.EnumPinSpeed = PinHwSpeed.Mhz_50;  break;

                case 0x0D: pin.EnumPinMode = PinMode.AD_Alt_OpenDrain;  pin.EnumPinSpeed = PinHwSpeed.Mhz_10;  break;
                case 0x0E: pin.EnumPinMode = PinMode.AD_Alt_OpenDrain;  pin.EnumPinSpeed = PinHwSpeed.Mhz_2;   break;
                case 0x0F: pin.EnumPinMode = PinMode.AD_Alt_OpenDrain;  pin.EnumPinSpeed = PinHwSpeed.Mhz_50;  break;

                // Field 0x0C, which has no case above, leaves the mode Undefined.
                default: pin.EnumPinMode = PinMode.Undefined;           break;
            }
            Pins.Add(pin);
        }

        void Calculate()
        {
            // Clearing first keeps a repeated call from doubling the list.
            Pins.Clear(); // recalc all
            int firstValue = 0;
            // Every port other than C, including A and B, starts at pin 0.
            switch(Port)
            {
                case "A":
                case "B":
                            break;
                case "C":
                    firstValue = 13;
                        break;
            }

            // For port C, the start value of 13 makes this loop empty, and the next loop runs from
            // 13 to 15.
            for(int i=firstValue;i<8; i++)
            {
                string searchStr = string.Format("{0}{1}", Port,i);
                PinInfo pin = new PinInfo(searchStr);                               // create new pin

                // Each pin takes four bits, so pin 1 uses bits 4–7. For example, CRL 0x44444443
                // gives 3 (push-pull, 50 MHz) for pin 0 and 4 (floating input) for pin 1.
                UInt32 type = (CRL >> (i * 4)) & 0x0F;
                bool odrPinState = ((ODR & (1<<i))==(1<<i));
                bool idrPinState = ((IDR & (1 << i)) == (1 << i));
                AddPin(pin, odrPinState,idrPinState,type);                          // add to list
            }
            // The start is reset to 8 only when it was 0, so port C keeps 13.
            if(firstValue == 0)
            {
                firstValue = 8;
            }

            for (int i = firstValue; i < 16; i++)
            {
                string searchStr = string.Format("{0}{1}", Port, i);
                PinInfo pin = new PinInfo(searchStr);                                               // create new pin

                // Pin 10, for example, reads bits 8–11 of CRH.
                UInt32 type = (CRH >> ((i-8) * 4)) & 0x0F;
                bool odrPinState = ((ODR & (1 << i)) == (1 << i));
                bool idrPinState = ((IDR & (1 << i)) == (1 << i));
                AddPin(pin, odrPinState,idrPinState, type);                                         // add to list
            }
        }
    }
}
