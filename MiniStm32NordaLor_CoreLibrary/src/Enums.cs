/*
 * The board's codes as the text protocol and the USB-HID reports carry them: connection kinds,
 * the get and set request states, the set instructions and the GPIO pin descriptions.
 */
namespace MiniStm32NordaLor_CoreLibrary
{
    public enum ConnectionType
    {
        /// <summary>The text protocol over the serial port.</summary>
        UART = 0,
        USB_HID = 1,
    }

    /// <summary>
    /// Stored as a byte; 5, 13 and 14 have no name, so casting such a byte yields an unnamed value.
    /// </summary>
    public enum Mode_Get : byte
    {
        NoRequest = 0,
        GetBoardId = 1,
        GetGPIOConfig = 2,
        GetPinDigital = 3,
        GetAdcSingle = 4,
        GetMotionStatus = 6,
        GetADCPinArrayCfg = 7,
        GetADCPinArray = 8,
        Uart1Rx = 9,
        GetI2c1Rx = 10,
        GetSpi1Rx = 11,
        GetSpiConf = 12,
        GetI2c1Debug = 15,
    }

    /// <summary>
    /// Byte-backed like Mode_Get; NoRequest is 0 and thus the default value.
    /// </summary>
    public enum Mode_Set : byte
    {
        NoRequest = 0,
        AdcPinArraySet = 1,
        AdcPinArrayDone = 2,
        AdcMaSenseDone1 = 3,
        AdcMaSenseDone2 = 4,
        AdcMaSenseDone3 = 5,
        BusySpiResponse = 6,
        SpiNotInitialised = 7,
        BusyI2CResponse = 8,
    }

    /// <summary>
    /// Byte-backed codes with gaps between groups, e.g. nothing from 16 to 22.
    /// </summary>
    public enum Instruction : byte
    {
        I_MOTION_MOVE_STEPS = 6,
        I_MOTION_HOMING = 7,
        I_RGB_LEDS_SINGLE_COLOR = 11,
        I_RGB_LEDS_OFF = 13,
        I_RGB_LEDS_MULTI_COLOR = 14,
        I_DEBUG = 15,
        I_I2C1_READ = 23,
        I_I2C1_WRITE = 24,
        I_I2C1_WRITE_READ = 25,
        I_I2C1_SCAN_SLAVES = 26,
        I_I2C1_SETUP = 27,
    }

    /// <summary>
    /// Undefined is 0, so a default PinMode is Undefined.
    /// </summary>
    public enum PinMode
    {
        Undefined,
        IA_In_Analog,
        IF_In_Floating,
        IP_In_PullUp,
        ID_In_PullDown,
        OP_Out_PushPull,
        OD_Out_OpenDrain,
        AP_Alt_PushPull,
        AD_Alt_OpenDrain,
    }

    /// <summary>
    /// The ordinals do not follow speed: Mhz_10 is 1, Mhz_2 is 2, Mhz_50 is 3.
    /// </summary>
    public enum PinHwSpeed
    {
        Undefined,
        Mhz_10,
        Mhz_2,
        Mhz_50,
    }

    /// <summary>
    /// Undefined is 0, Low 1, High 2, so a default value is neither level.
    /// </summary>
    public enum PinLogicalState
    {
        Undefined,
        Low,
        High,
    }

    /// <summary>
    /// Has no Undefined member and starts at 0, so the default is PinState_In_Analog; PullDown (2)
    /// comes before PullUp (3), unlike in PinMode.
    /// </summary>
    public enum PinSetState : byte
    {
        PinState_In_Analog,
        PinState_In_Float,
        PinState_In_PullDown,
        PinState_In_PullUp,
        PinState_Out_PushPull_Low,
        PinState_Out_PushPull_High,
        PinState_Out_OpenDrain_Low,
        PinState_Out_OpenDrain_High,
    }
}
