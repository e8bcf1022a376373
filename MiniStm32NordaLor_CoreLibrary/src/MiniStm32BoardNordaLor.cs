/*
 * Drives a microcontroller board over one of two transports chosen at construction: ASCII command
 * lines that the host sends and answers through Event_Transmission_Text (UART), or raw byte
 * reports written through Event_Send_ByteArray (USB_HID). On UART each call is synchronous: it
 * sends a "#S…" or "#X…" line, in most calls throws when the reply ends in '!', and decodes the
 * hex payload after '|' with ConvertHexLineToData. On USB_HID a request clears HidRxArray, writes
 * a report and spins in a WaitForHid_* loop, while the host must pass every incoming report to
 * Recived_ByteArray, which compares its mode bytes with the wait targets, copies the payload into
 * HidRxArray and clears the shared wait flag. Because the wait flag, wait targets, HidRxArray, the
 * shared StringBuilder and i2C_expectedBytes are single instance fields, requests must run one at
 * a time. The operations cover GPIO pins, ADC readings with a temperature calculation, SPI and I2C
 * transfers, RGB LEDs and motor motion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MiniStm32NordaLor_CoreLibrary
{

	/// <summary>
	/// Holds the transport choice and the request/response state for one board; every request
	/// method switches on Connection, and those returning a value end with a fallback (null, false,
	/// 0xFFFF or NoRequest) reached only when Connection matches neither case.
	/// </summary>
	public class MiniStm32BoardNordaLor
	{

	public PortInfo PortInfoA;

	public bool IsBusy {
		get
		{
			return isBusy;
		}
		set
		{
			isBusy = value;
		}
	}

	/// <summary>
	/// Selects which branch every request method takes; defaults to UART but the constructor
	/// overwrites it.
	/// </summary>
	public ConnectionType Connection = ConnectionType.UART;

    /// <summary>
    /// Shared builder for outgoing UART command lines and the temperature log text; each user
    /// clears it first, so two calls building at the same time would mix their text.
    /// </summary>
    private StringBuilder sb = new StringBuilder();
    private bool isBusy = false;

    public bool isSpiFilterSingleZero = false;
    
    public Mode_Get LastModeGet = Mode_Get.NoRequest;

    public Mode_Set LastModeSet = Mode_Set.NoRequest;
    
    /// <summary>
    /// Derived as 1.2 × 4095 / raw reference reading in CalculateTemperatureAndReferenceVoltage and
    /// overwritten on every call of it; a raw reading of 1489 gives about 3.30.
    /// </summary>
    public double ReferenceVoltage = 0; //Computer/Set during first call.

    /// <summary>
    /// When true, Recived_ByteArray appends bytes 63 and 62 of every HID report to the two builders
    /// below as comma-separated decimal values.
    /// </summary>
    public bool DebugLogStatesActive = false;
    public StringBuilder DebugLogStatesGet = new StringBuilder();
    public StringBuilder DebugLogStatesSet = new StringBuilder();

    /// <summary>
    /// Length of the fixed-size HID output buffers; the SPI and I2C senders throw when the payload
    /// index reaches it.
    /// </summary>
    public int ByteArraySizeHid = 63;

    /// <summary>
    /// Payload of the last matched HID response; request methods set it to null around sending so
    /// the check after the wait can tell whether a response was copied.
    /// </summary>
    private byte[] HidRxArray = null;

    /// <summary>
    /// Set true by the SPI and I2C response handlers after they copy a payload.
    /// </summary>
    public bool SetRequestToZero = false;

    /// <summary>
    /// Handshake between a waiting request and Recived_ByteArray: the WaitForHid_* loops set it,
    /// the receive path clears it once a matching report arrives, and a loop still seeing it set at
    /// its deadline throws.
    /// </summary>
    private bool isWaitForGetResponseType = false;
    /// <summary>
    /// Wait targets, checked in Recived_ByteArray in this order: WaitNotModeSet, then WaitModeSet,
    /// then WaitModeGet; NoRequest in the first two means that kind of wait is not in use.
    /// </summary>
    private Mode_Get WaitModeGet = Mode_Get.NoRequest;
    private Mode_Set WaitModeSet = Mode_Set.NoRequest;
    private Mode_Set WaitNotModeSet = Mode_Set.NoRequest;
    /// <summary>
    /// Port byte and pin byte that a GPIO, digital or single-ADC response must echo in report bytes
    /// 2 and 3 before it is accepted, so answers for another pin are ignored.
    /// </summary>
    private byte[] WaitModeSetPin = new byte[2];

    /// <summary>
    /// Starts at 0xFF and is only read or written through the SpiTarget property.
    /// </summary>
    private byte spiTarget = 0xFF;
    
    /// <summary>
    /// Number of bytes the I2C response handler copies out of a HID report; each I2C method sets it
    /// before sending, e.g. a write of 5 bytes sets 8.
    /// </summary>
    private int i2C_expectedBytes = 0;

    public MiniStm32BoardNordaLor(ConnectionType connection)
    {
        Connection = connection;
    }

    /// <summary>
    /// UART transport: the subscriber sends the given command line to the board and returns its
    /// reply text.
    /// </summary>
    public event Func<string,string> Event_Transmission_Text;
    /// <summary>
    /// Returns an empty string when nobody is subscribed.
    /// </summary>
    public string OnEvent_Transmission_Text(string text)
    {
        string result= "";
        if (Event_Transmission_Text != null)
        {
            // Every command is terminated with a comma, so "#S5|12,0" goes out as "#S5|12,0,".
            if (!text.EndsWith(",")) text += ",";
            result=Event_Transmission_Text(text);
        }
        return result;
    }

    /// <summary>
    /// USB_HID transport: the subscriber writes the given bytes as a report to the board.
    /// </summary>
    public event Action<byte[]> Event_Send_ByteArray;
    
    public void OnEvent_Write_ByteArray(byte[] data)
    {
        if (Event_Send_ByteArray != null)
        {
            Event_Send_ByteArray(data);
        }
        // Pauses 1 ms after every write, whether or not a subscriber exists.
        Thread.Sleep(1);
    }

    
    /// <summary>
    /// Receives a hex text dump of each SPI response payload that arrives while a request is
    /// waiting; the I2C event below does the same for I2C responses.
    /// </summary>
    public event Action<string> Event_SpiLogAll;
    public void OnEvent_Event_SpiLogAll(string info)
    {
        if (Event_SpiLogAll != null)
        {
            Event_SpiLogAll(info);
        }
    }
    
    public event Action<string> Event_I2CLogAll;
    public void OnEvent_Event_I2CLogAll(string info)
    {
        if (Event_I2CLogAll != null)
        {
            Event_I2CLogAll(info);
        }
    }
    
    /// <summary>
    /// Entry point for every incoming HID report, which must be at least 64 bytes long. It records
    /// the report's mode bytes, then, if a request is waiting, decides whether this report answers
    /// it and, if so, copies the payload and releases the wait. Returns true whenever a wait was
    /// active and the report is not Uart1Rx, even if the report was rejected; returns false when no
    /// request is waiting or the report carries Mode_Get.Uart1Rx.
    /// </summary>
    public bool Recived_ByteArray(byte[] data)
    {
        // Byte 63 carries the board's Mode_Get state and byte 62 its Mode_Set state; both are
        // stored before any filtering, so GetModeGet and GetModeSet on USB_HID reflect the latest
        // report of any kind.
        LastModeGet = (Mode_Get)data[63];
        LastModeSet = (Mode_Set)data[62];
        
        if (DebugLogStatesActive)
        {
            DebugLogStatesGet.Append(string.Format("{0},", data[63]));
            DebugLogStatesSet.Append(string.Format("{0},", data[62]));
        }

        // Uart1Rx reports are left to the caller even while a wait is active.
        if (LastModeGet == Mode_Get.Uart1Rx) return false;
        
        if (isWaitForGetResponseType)
        {

            // Clears the wait but still runs the checks below; WaitForHid_GetMode then throws
            // "Spi1 is not initialised.", while the two Mode_Set waits simply return.
            if (LastModeSet == Mode_Set.SpiNotInitialised) isWaitForGetResponseType = false;


            // Wait for the board to leave a state: a report still showing the unwanted Mode_Set
            // keeps the wait running, any other state copies the report and releases it.
            if (WaitNotModeSet != Mode_Set.NoRequest)
            {
                if( WaitNotModeSet==LastModeSet) return true;
                else
                {
                    isWaitForGetResponseType = false;
                    HidCopyArray(data);
                    return true;
                }
            }

            // Wait for the board to reach a state: reports with another Mode_Set keep the wait
            // running; the first matching one copies the report and releases it.
            if (WaitModeSet != Mode_Set.NoRequest )
            {
                if (WaitModeSet != LastModeSet) return true;
                else
                {
                    isWaitForGetResponseType = false;
                    HidCopyArray(data);
                    return true;
                }
            }


            // Only reports whose Mode_Get equals the requested one reach the per-mode handling
            // below; all others keep the wait running.
            if (WaitModeGet != LastModeGet) return true;

            // Mode_Get values without a case here, and NoRequest, leave the wait active, so such a
            // request ends only by timeout.
            switch (LastModeGet)
            {
                case Mode_Get.NoRequest:
                    break;

                // Accepts only the response for the requested port, e.g. a request for port "A"
                // needs data[2] == 65.
                case Mode_Get.GetGPIOConfig:
                    if (WaitModeSetPin[0] != data[2]) return true;
                    HidCopyArray(data);
                    break;

                // Both the port byte and the pin byte must match, so an answer for a different pin
                // is skipped rather than returned.
                case Mode_Get.GetPinDigital:
                    if (WaitModeSetPin[0] != data[2]) return true;
                    if (WaitModeSetPin[1] != data[3]) return true;
                    HidCopyArray(data);
                    break;
                case Mode_Get.GetAdcSingle:
                    if (WaitModeSetPin[0] != data[2]) return true;
                    if (WaitModeSetPin[1] != data[3]) return true;
                    HidCopyArray(data);
                    break;
                // These responses carry no pin echo, so the first report with the right Mode_Get
                // is taken.
                case Mode_Get.GetBoardId:
                case Mode_Get.GetMotionStatus:
                case Mode_Get.GetADCPinArrayCfg:
                case Mode_Get.GetADCPinArray:
                    HidCopyArray(data);
                    break;
                // SPI and I2C responses use a length-prefixed layout and are copied by their own
                // handlers instead of HidCopyArray.
                case Mode_Get.GetSpi1Rx:
                case Mode_Get.GetSpiConf:
                    HidReportRecived_SpiResponse(data);
                    break;
                case Mode_Get.GetI2c1Debug:
                case Mode_Get.GetI2c1Rx:
                    HidReportRecived_I2CResponse(data);
                    break;
            }

            
            return true;
        }
        return false;
    }

    /// <summary>
    /// Blocks until Recived_ByteArray clears the wait flag or the timeout in seconds passes
    /// (default 1). After the loop it throws on timeout, on a SpiNotInitialised state, and when no
    /// payload was copied. WaitModeGet is not reset afterwards; the next call of this method
    /// overwrites it.
    /// </summary>
    private void WaitForHid_GetMode(Mode_Get modeGet, double seconds = 1)
    {
        // Deadline uses wall-clock DateTime.Now; I2C reads and scans pass 5 seconds.
        DateTime target = DateTime.Now.AddSeconds(seconds);

        WaitModeGet = modeGet;
        isWaitForGetResponseType = true;
        while (DateTime.Now < target)
        {
            if (!isWaitForGetResponseType) break;
            // Pumps the Windows Forms message queue on each 1 ms pass so the UI keeps processing
            // messages, including any receive callbacks delivered through it, while the calling
            // thread waits.
            Application.DoEvents();
            Thread.Sleep(1);
        }
        // The flag is cleared before throwing so a report arriving afterwards is not taken as the
        // answer to this abandoned request.
        if (isWaitForGetResponseType)
        {
            isWaitForGetResponseType = false;
            string info = string.Format("Timeout while wait for Mode_Get '{0}': last state is '{1}'!", modeGet, LastModeGet);
            throw new Exception(info);
        }

        if (LastModeSet == Mode_Set.SpiNotInitialised)
        {
            throw new Exception("Spi1 is not initialised.");
        }

        // Guards the callers, which index into HidRxArray right after this returns.
        if (HidRxArray == null)
        {
            throw new Exception("HidRxArray is null.");
        }
    }

    /// <summary>
    /// Same polling as WaitForHid_GetMode, but ends when a report's Mode_Set equals modeSet; e.g.
    /// after an ADC array is configured the board must report AdcPinArrayDone within the given
    /// seconds.
    /// </summary>
    private void WaitForHid_ModeSet(Mode_Set modeSet, double seconds = 1)
    {
        DateTime target = DateTime.Now.AddSeconds(seconds);

        WaitModeSet = modeSet;
        isWaitForGetResponseType = true;
        while (DateTime.Now < target)
        {
            if (!isWaitForGetResponseType) break;
            Application.DoEvents();
            Thread.Sleep(1);
        }
        // Reset before any throw, because Recived_ByteArray checks WaitModeSet ahead of
        // WaitModeGet; a leftover value would make later GetMode waits match on Mode_Set instead.
        WaitModeSet = Mode_Set.NoRequest;

        if (isWaitForGetResponseType)
        {
            isWaitForGetResponseType = false;
            string info = string.Format("Timeout while wait for Mode_Set '{0}': last state is '{1}'!", modeSet, LastModeSet);
            throw new Exception(info);
        }
    }

    /// <summary>
    /// Inverse wait: ends on the first report whose Mode_Set differs from modeNotSet.
    /// </summary>
    private void WaitForHid_NotModeSet(Mode_Set modeNotSet, double seconds = 1)
    {
        DateTime target = DateTime.Now.AddSeconds(seconds);

        WaitNotModeSet = modeNotSet;
        isWaitForGetResponseType = true;
        while (DateTime.Now < target)
        {
            if (!isWaitForGetResponseType) break;
            Application.DoEvents();
            Thread.Sleep(1);
        }
        // Reset for the same reason as in WaitForHid_ModeSet: WaitNotModeSet is checked first of
        // all wait targets.
        WaitNotModeSet = Mode_Set.NoRequest;

        if (isWaitForGetResponseType)
        {
            isWaitForGetResponseType = false;
            string info = string.Format("Timeout while wait for not Mode_Set '{0}'!", modeNotSet);
            throw new Exception(info);
        }
    }

    /// <summary>
    /// SPI response layout: data[2] holds the byte count and the received bytes follow from
    /// data[3]. HidRxArray becomes exactly that many bytes, e.g. data[2] = 3 with 0x9F, 0x01, 0x02
    /// following gives a three-byte array and the log text "[Get[9F 01 02 ]]".
    /// </summary>
    private void HidReportRecived_SpiResponse(byte[] data)
    {
        //new response logging...
        if (Event_SpiLogAll != null && isWaitForGetResponseType)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Get[");
            for (int n = 0; n < data[2]; n++)
            {
                sb.Append(data[n + 3].ToString("X02") + " ");
            }
            sb.Append("]");
            Event_SpiLogAll("[" + sb.ToString() + "]");
        }

        HidRxArray = new byte[data[2]];

        Array.Copy(data, 3, HidRxArray, 0, data[2]);
        
        // Releases the waiting request; SetRequestToZero is raised only after the payload is in
        // place.
        isWaitForGetResponseType = false;

        this.SetRequestToZero = true;
    }

    /// <summary>
    /// Generic copy: HidRxArray gets count + 1 = 64 bytes filled from data[1] onward, so
    /// HidRxArray[k] equals report byte k + 1 and the last element stays zero. Callers therefore
    /// read report byte 4 as HidRxArray[3].
    /// </summary>
    private void HidCopyArray(byte[] data, int count = 63)
    {
        HidRxArray = new byte[count + 1];

        Array.Copy(data, 1, HidRxArray, 0, count);
        
        
        isWaitForGetResponseType = false;
    }

    /// <summary>
    /// Turns two raw ADC readings into the reference voltage and a temperature, writing a text
    /// summary into logging. raw[0] is the reference reading and raw[1] the temperature reading;
    /// raw must hold at least two values, and a raw[0] of zero yields an infinite reference in
    /// double arithmetic.
    /// </summary>
    public double[] CalculateTemperatureAndReferenceVoltage(ushort[] raw, ref string logging)
    {
        sb.Clear();
        double AdcReferenceVoltage = raw[0];
        double AdcTemp = raw[1];

        // Worked example: raw[0] = 1489 gives 1.2 × 4095 / 1489 ≈ 3.30.
        ReferenceVoltage = 1.2 * (4095.0 / AdcReferenceVoltage);

        // Dividing by 4.095 is the same as multiplying by 1000 / 4095, so with 3.30 one ADC step
        // is about 0.806, the value logged as "mV Steps".
        double stepSize = ReferenceVoltage / 4.095;
        sb.Append("mV Steps: "+stepSize.ToString());

        double tempVoltage = (AdcTemp* ReferenceVoltage) / 4.095; //ADC measured voltage mV
        sb.Append("\r\nmV Temp: " + tempVoltage.ToString());

        // Continuing the example, raw[1] = 943 gives 943 × 3.30 / 4.095 ≈ 760, and (760 − 760) /
        // 2.5 + 25 = 25; each further 2.5 above 760 adds one degree.
        double tempActual = (tempVoltage - 760) / 2.5 + 25;
        sb.Append("\r\nRef: " + ReferenceVoltage.ToString());
        sb.Append("\r\nTemp: " + tempActual.ToString());
        logging = sb.ToString();
        return new double[] { ReferenceVoltage,tempActual };
    }


    /// <summary>
    /// Formats a second count as "[days] hh:mm:ss", where days is the total in days rounded to one
    /// decimal and hh:mm:ss is the remainder within the day. Example: 90061 s is 1 day 1 h 1 min 1
    /// s, giving "[1] 01:01:01"; 129600 s gives "[1.5] 12:00:00" with the current culture's decimal
    /// separator.
    /// </summary>
    public string CalculateTimeStringFromTotalSeconds(uint totalSeconds)
    {
        // Zero gets a fixed text without going through TimeSpan.
        if (totalSeconds == 0) return "[0] 00:00:00";

        TimeSpan timeSpan = TimeSpan.FromSeconds(totalSeconds);
        int hours = timeSpan.Hours;
        int minutes = timeSpan.Minutes;
        int seconds = timeSpan.Seconds;
        return string.Format("[{0}] {1}:{2}:{3}",
            Math.Round(timeSpan.TotalDays, 1),
            hours.ToString("00"),
            minutes.ToString("00"),
            seconds.ToString("00"));
    }

    #region ascii communication...
    
    /// <summary>
    /// Decodes the hex payload of a UART reply: it skips everything up to and including the first
    /// '|', parses the remaining characters two at a time as hex bytes, and drops the first
    /// startoffset bytes. Example: "#X3|0A0B0C" with startoffset 1 gives { 0x0B, 0x0C }. Returns
    /// null when the reply has no '|'; a non-hex pair throws from Byte.Parse.
    /// </summary>
    private byte[] ConvertHexLineToData(string rx, int startoffset)
    {
        List<byte> data = new List<byte>();
        int startchar = rx.IndexOf('|');

        // Trailing whitespace such as a line ending is excluded from the parsed range.
        int length = rx.TrimEnd().Length;
        
        if (startchar < 0) return null;
        for (int n = (startchar + 1); n < length; n += 2)
        {
            string hex = string.Format("{0}{1}", rx[n], rx[n + 1]);
            byte val = Byte.Parse(hex, System.Globalization.NumberStyles.HexNumber);
            if (startoffset > 0)
            {
                startoffset--;
            }
            else data.Add(val);
        }

        return data.ToArray();
    }

    /// <summary>
    /// Instruction[0] is the instruction request. Instruction[1] is the instruction response.
    /// </summary>
    /// <returns></returns>
    public Mode_Set GetModeSet()
    {
        // UART asks the board for its state and refreshes both LastModeSet and LastModeGet from
        // bytes 1 and 2 of the decoded reply; USB_HID answers from the values stored by the latest
        // report in Recived_ByteArray, without any traffic.
        switch (Connection)
        {
            case ConnectionType.UART:
                string rx1 = OnEvent_Transmission_Text("#X3|5,").TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);


                byte[] data = ConvertHexLineToData(rx1, 0);
                LastModeSet = (Mode_Set)data[1];
                LastModeGet = (Mode_Get)data[2];
                return LastModeSet;

            case ConnectionType.USB_HID:
                return LastModeSet;

        }
        return Mode_Set.NoRequest;
    }

    /// <summary>
    /// Instruction[0] is the instruction request. Instruction[1] is the instruction response.
    /// </summary>
    /// <returns></returns>
    public Mode_Get GetModeGet()
    {
        // Same query and bookkeeping as GetModeSet, returning the Mode_Get half.
        switch (Connection)
        {
            case ConnectionType.UART:
                string rx1 = OnEvent_Transmission_Text("#X3|5,").TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);


                byte[] data = ConvertHexLineToData(rx1, 0);
                LastModeSet = (Mode_Set)data[1];
                LastModeGet = (Mode_Get)data[2];
                return LastModeGet;

            case ConnectionType.USB_HID:
                return LastModeGet;

        }
        return Mode_Get.NoRequest;
    }


    /// <summary>
    /// Reads the board identification; both paths hand the payload to BoardInfo together with 1 as
    /// its second argument.
    /// </summary>
    public BoardInfo GetBoardInfo()
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                string rx1 = OnEvent_Transmission_Text("#X29|1,");
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                //#XFF|1,310047001651453935383839FF
                byte[] data = ConvertHexLineToData(rx1, 0);
                return new BoardInfo(data, 1);

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] { 1, (byte)Mode_Get.GetBoardId });
                HidRxArray = null;
                WaitForHid_GetMode(Mode_Get.GetBoardId);
                return new BoardInfo(HidRxArray, 1);
        }
        return null;                
    }

    /// <summary>
    /// Requests the GPIO configuration of one port given by its first character, e.g. "B" is sent
    /// as 66.
    /// </summary>
    public PortInfo GetPortInfo(string Port)
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                string rx1 = OnEvent_Transmission_Text(string.Format("#X20|2,{0},", (byte)Port[0]));
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                byte[] data = ConvertHexLineToData(rx1, 0);
                return new PortInfo(data, 1); 

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] { 1, (byte)Mode_Get.GetGPIOConfig,(byte)Port[0] });
                HidRxArray = null;
                // Lets Recived_ByteArray reject a configuration report for a different port.
                WaitModeSetPin[0] = (byte)Port[0];
                WaitForHid_GetMode(Mode_Get.GetGPIOConfig);
                return new PortInfo(HidRxArray, 1);
        }
        return null;        
    }

    /// <summary>
    /// Reads the digital level of a pin named by two characters, port letter then pin character,
    /// e.g. "A5" goes out as 65 and 53; pinCfg must have at least two characters. Either path
    /// throws when the answer is neither the high nor the low marker.
    /// </summary>
    public bool GetPinInputState(string pinCfg)
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                string direct = OnEvent_Transmission_Text(string.Format("#X2|3,{0},{1},", (byte)pinCfg[0], (byte)pinCfg[1])).TrimEnd();
                if (direct.EndsWith("!")) throw new Exception(direct);//mostly bad pin assignement
                if (direct.EndsWith("42")) return true; //42 is B in ascii character for 'pin high'

                if (direct.EndsWith("41")) return false; //41 is A in ascii character for 'pin low'
                throw new Exception("response '" + direct + "' not expected.");
                

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] { 1, (byte)Mode_Get.GetPinDigital, (byte)pinCfg[0], (byte)pinCfg[1] });
                HidRxArray = null;
                WaitModeSetPin[0] = (byte)pinCfg[0];
                WaitModeSetPin[1] = (byte)pinCfg[1];
                WaitForHid_GetMode(Mode_Get.GetPinDigital);

                // HidRxArray[3] is report byte 4, just after the echoed port and pin bytes (see
                // HidCopyArray).
                if (HidRxArray[3] == 'B') return true;
                if (HidRxArray[3] == 'A') return false;

                throw new Exception(string.Format("response '{0}' not expected.",HidRxArray[3]));

        }
        return false;        
    }

    /// <summary>
    /// Reads one ADC conversion as a big-endian 16-bit value, e.g. bytes 0x0F and 0xFF give 4095.
    /// On UART they are bytes 3 and 4 of the decoded reply, on USB_HID HidRxArray[3] and [4], which
    /// are report bytes 4 and 5. 0xFFFF is returned only when neither transport matches.
    /// </summary>
    public UInt16 GetPinAdc(string pinCfg)
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                string rx1 = OnEvent_Transmission_Text(string.Format("#X5|4,{0},{1},", (byte)pinCfg[0], (byte)pinCfg[1])).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);//mostly bad pin assignement


                byte[] data = ConvertHexLineToData(rx1, 0);
                return (ushort)((data[3] << 8) | (data[4]));

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] { 1, (byte)Mode_Get.GetAdcSingle, (byte)pinCfg[0], (byte)pinCfg[1] });
                HidRxArray = null;
                WaitModeSetPin[0] = (byte)pinCfg[0];
                WaitModeSetPin[1] = (byte)pinCfg[1];
                WaitForHid_GetMode(Mode_Get.GetAdcSingle);
                return (ushort)((HidRxArray[3] << 8) | (HidRxArray[4]));

        }
        return 0xFFFF;        
    }

    /// <summary>
    /// Convenience wrapper: reads the two averaged raw values and converts them, discarding the log
    /// text.
    /// </summary>
    public double[] GetTemperatureAndReference()
    {
        ushort[] raw = GetTemperatureAndReferenceVoltageRaw();
        string dummy = "";
        return CalculateTemperatureAndReferenceVoltage(raw, ref dummy);
    }

    /// <summary>
    /// Configures an eight-entry ADC pin array (four copies of one two-byte pin entry, then four of
    /// another), waits for AdcPinArrayDone, reads the array back and averages each group of four
    /// readings. Result[0] is the average of the first four and result[1] of the last four,
    /// matching raw[0] and raw[1] in CalculateTemperatureAndReferenceVoltage.
    /// </summary>
    public ushort[] GetTemperatureAndReferenceVoltageRaw()
    {
        int adcSumA = 0;
        int adcSumB = 0;
        
        switch (Connection)
        {
            case ConnectionType.UART:
                string txt = OnEvent_Transmission_Text("#S18|8,8,82,48,82,48,82,48,82,48,84,48,84,48,84,48,84,48,");
                if (txt.EndsWith("!")) throw new Exception(txt);
                // Polls the state at most three times, 100 ms apart; the read below runs even if
                // AdcPinArrayDone was not seen.
                for (int n = 0; n < 3; n++)
                {
                    Mode_Set set = GetModeSet();
                    if (set == Mode_Set.AdcPinArrayDone) break;
                    System.Threading.Thread.Sleep(100);
                }
                
                txt = OnEvent_Transmission_Text("#X18|8,");

                byte[] data = ConvertHexLineToData(txt, 0);

                // Values start at byte 1; pairs at n = 1, 3, 5, 7 go to the first sum and n = 9
                // onward to the second.
                for (int n = 1; n < data.Length - 1; n += 2)
                {
                    if (n < 8)
                    {
                        adcSumA += (data[n] << 8) | (data[n + 1]);
                    }
                    else
                    {
                        adcSumB += (data[n] << 8) | (data[n + 1]);
                    }
                }

                // Integer division truncates: readings 1488, 1490, 1489 and 1490 sum to 5957 and
                // average to 1489.
                adcSumA = adcSumA / 4; //adc channel sample time is 239.5 cycles eight times...
                adcSumB = adcSumB / 4;
                return new ushort[] { (ushort)adcSumA, (ushort)adcSumB };


            case ConnectionType.USB_HID:
                //before 'read' we should or must only init (triggers)...
                OnEvent_Write_ByteArray(new byte[] { 8, 8, 82, 48, 82, 48, 82, 48, 82, 48, 84, 48, 84, 48, 84, 48, 84, 48 });
                Thread.Sleep(1);
                // On USB_HID the configuration write has to be answered with AdcPinArrayDone
                // within 3 seconds or the wait throws.
                WaitForHid_ModeSet(Mode_Set.AdcPinArrayDone, 3);
                
                OnEvent_Write_ByteArray(new byte[] { 1, (byte)Mode_Get.GetADCPinArray });
                Thread.Sleep(1);
                HidRxArray = null;
                WaitForHid_GetMode(Mode_Get.GetADCPinArray);
                for (int n = 1; n < HidRxArray.Length - 1; n += 2)
                {
                    // The cap limits the second sum to n = 9, 11, 13 and 15, so exactly four
                    // readings from HidRxArray[1..16] (report bytes 2..17) fall into each group.
                    if (n > 16) break; //adc sums returns 17 
                    if (n < 8)
                    {
                        adcSumA += (HidRxArray[n] << 8) | (HidRxArray[n + 1]);
                    }
                    else
                    {
                        adcSumB += (HidRxArray[n] << 8) | (HidRxArray[n + 1]);
                    }
                }

                adcSumA = adcSumA / 4; //adc channel sample time is 239.5 cycles eight times...
                adcSumB = adcSumB / 4;
                return new ushort[] { (ushort)adcSumA, (ushort)adcSumB };

        }
        return null;
    }
    
    //---------------------------------------------Set ---------------------------//
    
    public void SetDigitalPin(PinInfo pinInfo, bool state)
    {
        // Maps the pin's configured mode and the requested level to a PinSetState, then sends it
        // as a one-pin line. Input pins with a pull resistor switch between pull-up (true) and
        // pull-down (false); push-pull and open-drain outputs drive high or low. Any other mode
        // throws before anything is sent.
        if (pinInfo == null) throw new Exception("SetDigitalPin()->pinInfo is NULL"); 
        PinSetState newPinMode = PinSetState.PinState_In_Float; 
        switch (pinInfo.EnumPinMode)
        {
            case PinMode.IP_In_PullUp:
            case PinMode.ID_In_PullDown:
                newPinMode = state ? PinSetState.PinState_In_PullUp : PinSetState.PinState_In_PullDown;
                break;

            case PinMode.OP_Out_PushPull:
                newPinMode = state ? PinSetState.PinState_Out_PushPull_High : PinSetState.PinState_Out_PushPull_Low;
                break;

            case PinMode.OD_Out_OpenDrain:
                newPinMode = state ? PinSetState.PinState_Out_OpenDrain_High : PinSetState.PinState_Out_OpenDrain_Low;
                break;

            default: throw new Exception(string.Format("SetDigitalPin() EnumPinMode='{0}' is not supported.", pinInfo.EnumPinMode));
        }

        SetPinLine(new string[] { pinInfo.PinCfg }, newPinMode);
    }

    /// <summary>
    /// Applies one PinSetState to several pins at once; each entry is a two-character pin name sent
    /// as its two character codes. UART example: pins "A5" and "B3" produce
    /// "#S7|2,2,&lt;state&gt;,65,53,66,51,", where 7 is 2 × 2 + 3. USB_HID packs the same fields
    /// into a 63-byte report and does not wait for an answer.
    /// </summary>
    public void SetPinLine(string[] pinCfg, PinSetState pinMode)
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                sb.Append(string.Format("#S{0}|2,{1},{2},", pinCfg.Length * 2 + 3, pinCfg.Length, (byte)pinMode));

                foreach (string cfg in pinCfg)
                {
                    sb.Append(string.Format("{0},{1},", (byte)cfg[0], (byte)cfg[1]));
                }
                string rx1 = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                
                break;

            case ConnectionType.USB_HID:
                // Layout: byte 0 instruction 2, byte 1 pin count, byte 2 state, then two bytes per
                // pin from index 3; the 63-byte buffer holds at most 30 pins, and a 31st would
                // index past its end and throw.
                byte[] buffy = new byte[ByteArraySizeHid];
                buffy[0] = 2;
                buffy[1] = (byte)pinCfg.Length;
                buffy[2] = (byte)pinMode;
                int index = 3;
                foreach (string cfg in pinCfg)
                {
                    buffy[index] = (byte)cfg[0];
                    buffy[index + 1] = (byte)cfg[1];
                    index += 2;
                }
                OnEvent_Write_ByteArray(buffy);
                break;
        }
    }

    #region Spi Function

    /// <summary>
    /// Get last selected hardware spi target from connected board.
    /// Empty, if not recived.
    /// </summary>
    public byte SpiTarget {
        get { 
            return spiTarget; 
        }
        set { 
            spiTarget = value; 
        }
    }

    /// <summary>
    /// Sends SPI port, mode, bit count, speed and a 16-bit wait value split high byte first, e.g.
    /// wait = 300 becomes 1 and 44. UART only checks the reply for '!'; USB_HID waits for no
    /// confirmation.
    /// </summary>
    public void SetSpiConfig(byte spiport, byte mode, byte bits, byte speed, ushort wait)
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                byte high = (byte)((wait >> 8) & 0xFF);
                byte low = (byte)(wait & 0xFF);
                string txt = OnEvent_Transmission_Text(string.Format("#S7|20,{0},{1},{2},{3},{4},{5},",
                    spiport, mode, bits, speed, high, low)).TrimEnd();
                if (txt.EndsWith("!")) throw new Exception(txt);
                break;

            case ConnectionType.USB_HID:

                byte[] buffy = new byte[ByteArraySizeHid];
                buffy[0] = 20;
                buffy[1] = spiport;
                buffy[2] = mode;
                buffy[3] = bits;
                buffy[4] = speed;
                buffy[5] = (byte)((wait & 0xFF00)>>8);
                buffy[6] = (byte)((wait & 0xFF));

                OnEvent_Write_ByteArray(buffy);
         
                break;
        }
    }

    /// <summary>
    /// Reads back the SPI configuration. USB_HID goes through HidReportRecived_SpiResponse, so the
    /// result is the length-prefixed payload of the report rather than the fixed 64-byte copy.
    /// </summary>
    public byte[] GetSpiConfig()
    {
        i2C_expectedBytes = 7; 
        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                sb.Append(string.Format("#X{0}|12,", 8));
                string text = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (text.EndsWith("!")) throw new Exception(text);

                return ConvertHexLineToData(text, 1); //remove first digit they contains spi target...

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] { 1, (byte)Mode_Get.GetSpiConf });
                HidRxArray = null;
                WaitForHid_GetMode(Mode_Get.GetSpiConf);
                return HidRxArray;

        }
        return null;
    }

    /// <summary>
    /// Sets the list of chip-select pins, two characters per pin as in SetPinLine; the UART length
    /// field is count × 2 + 2, e.g. three pins give "#S8|22,3,…". The HID report starts the pin
    /// bytes at index 2, leaving room for 30 pins.
    /// </summary>
    public void SetSpiCsPinLine(string[] pinCfg)
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                sb.Append(string.Format("#S{0}|22,{1},", pinCfg.Length * 2 + 2, pinCfg.Length));

                foreach (string cfg in pinCfg)
                {
                    sb.Append(string.Format("{0},{1},", (byte)cfg[0], (byte)cfg[1]));
                }
                string txt1 = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (txt1.EndsWith("!")) throw new Exception(txt1);
                
                break;

            case ConnectionType.USB_HID:
                byte[] buffy = new byte[ByteArraySizeHid];
                buffy[0] = 22;
                buffy[1] = (byte)pinCfg.Length;
                int index = 2;
                foreach (string cfg in pinCfg)
                {
                    buffy[index] = (byte)cfg[0];
                    buffy[index + 1] = (byte)cfg[1];
                    index += 2;
                }
                OnEvent_Write_ByteArray(buffy);
                Thread.Sleep(1);
                break;
        }
    }

    /// <summary>
    /// Send transmission and return response.
    /// </summary>
    /// <param name="target">If target is -1, the connected target is used.</param>
    /// <param name="len"></param>
    /// <param name="txArray"></param>
    /// <returns></returns>
    public byte[] TransmissionSpi8(int target, int len, byte[] txArray)
    {
        //fetch rx...
        switch (Connection)
        {
            // UART: the command carries target, len and the first len bytes of txArray, e.g.
            // target 0 with { 0x9F, 0x00 } gives "#S5|16,0,2,159,0,". After the board reports
            // BusySpiResponse the reply is read with a length of len + 2 and its first two decoded
            // bytes are dropped, leaving the received bytes.
            case ConnectionType.UART:
                sb.Clear();
                sb.Append(string.Format("#S{0}|16,{1},{2},", len + 3, target, len));
                for (int n = 0; n < len; n++) sb.Append(string.Format("{0},", txArray[n]));

                string txt = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (txt.EndsWith("!")) throw new Exception(txt);
                // Blocks with up to six state queries until BusySpiResponse appears; only then is
                // the received data fetched.
                WaitForUartModeSet(Mode_Set.BusySpiResponse);

                txt = OnEvent_Transmission_Text(string.Format("#X{0}|11,", len + 2)).TrimEnd();
                return ConvertHexLineToData(txt, 2);

            case ConnectionType.USB_HID:

                // USB_HID: byte 0 instruction 16, byte 1 target, byte 2 len, data from index 3, so
                // at most 60 bytes fit. A target of -1 is sent as 255 by the unchecked byte cast.
                byte[] buffy = new byte[ByteArraySizeHid];
                buffy[0] = 16;
                buffy[1] = (byte)(target);
                buffy[2] = (byte)(len);
                int index = 3;
                for (int n = 0; n < txArray.Length; n++)
                {
                    if (index == ByteArraySizeHid) throw new Exception(string.Format("to much tx data... Max({0}).", ByteArraySizeHid));
                    buffy[index++] = txArray[n];
                }

                // Cleared before writing so the null check after the wait detects a missing copy;
                // the reply is the length-prefixed SPI payload.
                HidRxArray = null;
                OnEvent_Write_ByteArray(buffy);

                WaitForHid_GetMode(Mode_Get.GetSpi1Rx);
                return HidRxArray;
               
        }
        return null;
    }

    /// <summary>
    /// Send transmission and return response.
    /// </summary>
    /// <param name="target">If target is -1, the connected target is used.</param>
    /// <param name="len"></param>
    /// <param name="txArray"></param>
    /// <returns></returns>
    public ushort[] TransmissionSpi16(int target, int len, ushort[] txArray)
    {
        int index = 0;
        //fetch rx...
        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                // Each 16-bit word is sent high byte first and the length field counts bytes: len
                // = 2 gives "#S7|17,<target>,4,…", and 0x1234 becomes 18 and 52.
                sb.Append(string.Format("#S{0}|17,{1},{2},", len * 2 + 3, target, len * 2));
                for (int n = 0; n < len; n++)
                {
                    byte high = (byte)((txArray[n] >> 8) & 0xFF);
                    byte low = (byte)(txArray[n] & 0xFF);
                    sb.Append(string.Format("{0},{1},", high, low));
                }

                string txt = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (txt.EndsWith("!")) throw new Exception(txt);
                WaitForUartModeSet(Mode_Set.BusySpiResponse);

                txt = OnEvent_Transmission_Text(string.Format("#X{0}|11,", len * 2 + 2)).TrimEnd();
                byte[] rx1 = ConvertHexLineToData(txt, 2);
                // Received bytes are paired big-endian, e.g. 0xAB, 0xCD gives 0xABCD; with an odd
                // count the last byte is dropped by the integer division.
                ushort[] rx2_ = new ushort[rx1.Length / 2];
                index = 0;
                for (int n = 0; n < rx2_.Length; n++)
                {
                    rx2_[n] = (ushort)((rx1[index] << 8) | rx1[index + 1]);
                    index += 2;
                }
                return rx2_;

            case ConnectionType.USB_HID:

                byte[] buffy = new byte[ByteArraySizeHid];
                buffy[0] = 17;
                buffy[1] = (byte)(target);
                buffy[2] = (byte)(len * 2);
                index = 3;
                // The index check runs before each word, so 30 words fill indices 3..62 and a 31st
                // throws.
                for (int n = 0; n < txArray.Length; n++)
                {
                    if (index == ByteArraySizeHid) throw new Exception(string.Format("to much tx data... Max({0}).", ByteArraySizeHid));
                    buffy[index++] = (byte)((txArray[n] & 0xFF00) >> 8);
                    buffy[index++] = (byte)(txArray[n] & 0xFF);
                }

                HidRxArray = null;
                OnEvent_Write_ByteArray(buffy);

                WaitForHid_GetMode(Mode_Get.GetSpi1Rx);
                // Same pairing as the UART branch, applied to the SPI payload copied from the
                // report.
                ushort[] rx2 = new ushort[HidRxArray.Length / 2];
                index = 0;
                for (int n = 0; n < rx2.Length; n++)
                {
                    rx2[n] = (ushort)((HidRxArray[index] << 8) | HidRxArray[index+1]);
                    index += 2;
                }
                return rx2;
        }
        return null;
    }


    /// <summary>
    /// Send transmission and return response.
    /// </summary>
    /// <param name="target">If target is -1, the connected target is used.</param>
    /// <param name="len"></param>
    /// <param name="txArray"></param>
    /// <returns></returns>
    public uint[] TransmissionSpi32(int target, int len, uint[] txArray)
    {
        int index = 0;
        //fetch rx...
        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                // Four bytes per word, most significant first: 0x12345678 is sent as 18, 52, 86,
                // 120, and the length field is len × 4.
                sb.Append(string.Format("#S{0}|18,{1},{2},", len * 4 + 3, target, len * 4));
                for (int n = 0; n < len; n++)
                {
                    byte a = (byte)((txArray[n] >> 24) & 0xFF);
                    byte b = (byte)((txArray[n] >> 16) & 0xFF);
                    byte c = (byte)((txArray[n] >> 8) & 0xFF);
                    byte d = (byte)((txArray[n]) & 0xFF);
                    sb.Append(string.Format("{0},{1},{2},{3},", a, b, c, d));
                }

                string txt = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (txt.EndsWith("!")) throw new Exception(txt);
                WaitForUartModeSet(Mode_Set.BusySpiResponse);

                txt = OnEvent_Transmission_Text(string.Format("#X{0}|11,", len * 4 + 2)).TrimEnd();
                byte[] rx1 = ConvertHexLineToData(txt, 2);
                // Each group of four received bytes is rebuilt from two big-endian halves;
                // trailing bytes short of a full word are dropped.
                uint[] rx2_ = new uint[rx1.Length / 4];
                index = 0;
                for (int n = 0; n < rx2_.Length; n++)
                {
                    ushort high = (ushort)((rx1[index] << 8) | rx1[index + 1]);
                    ushort low = (ushort)((rx1[index + 2] << 8) | rx1[index + 3]);
                    rx2_[n] = ((uint)high << 16) | low;
                    index += 4;
                }
                return rx2_;

            case ConnectionType.USB_HID:

                byte[] buffy = new byte[ByteArraySizeHid];
                buffy[0] = 18;
                buffy[1] = (byte)(target);
                buffy[2] = (byte)(len * 4);
                index = 3;
                // Words start at indices 3, 7, …, 59, so 15 words fit and a 16th throws when its
                // start index reaches 63.
                for (int n = 0; n < txArray.Length; n++)
                {
                    if (index == ByteArraySizeHid) throw new Exception(string.Format("to much tx data... Max({0}).", ByteArraySizeHid));
                    buffy[index++] = (byte)((txArray[n] & 0xFF000000) >> 24);
                    buffy[index++] = (byte)((txArray[n] & 0xFF0000) >> 16);
                    buffy[index++] = (byte)((txArray[n] & 0xFF00) >> 8);
                    buffy[index++] = (byte)(txArray[n] & 0xFF);
                }

                HidRxArray = null;
                OnEvent_Write_ByteArray(buffy);

                WaitForHid_GetMode(Mode_Get.GetSpi1Rx);
                uint[] rx2 = new uint[HidRxArray.Length / 4];
                index = 0;
                for (int n = 0; n < rx2.Length; n++)
                {
                    ushort high = (ushort)((HidRxArray[index] << 8) | HidRxArray[index + 1]);
                    ushort low = (ushort)((HidRxArray[index + 2] << 8) | HidRxArray[index + 3]);
                    rx2[n] = ((uint)high << 16) | low;
                    index += 4;
                }
                return rx2;
        }
        return null;
    }


    /// <summary>
    /// Polls the board state over UART until it equals mode1: one initial query plus at most five
    /// more, 10 ms apart, so roughly 50 ms of waiting. A SpiNotInitialised state on the first query
    /// throws at once; any other mismatch throws after the last poll.
    /// </summary>
    private void WaitForUartModeSet(Mode_Set mode1)
    {

        Mode_Set loop = GetModeSet();
        if (loop == Mode_Set.SpiNotInitialised)
            throw new Exception(string.Format("response not expected: '{0}'", loop));

        for (int n = 0; n < 5; n++)
        {
            if (loop == mode1) break;
            Thread.Sleep(10);
            loop = GetModeSet();
        }

        if (loop != mode1)
            throw new Exception(string.Format("WaitForUartModeSet(): response not expected: '{0}'", loop));
        
    }

    /// <summary>
    /// Polls until the state differs from modeNot, one query plus up to ten more 10 ms apart, and
    /// throws if the board still reports it.
    /// </summary>
    private void WaitForUart_NotModeSet(Mode_Set modeNot)
    {

        Mode_Set loop = GetModeSet();
        for (int n = 0; n < 10; n++)
        {
            if (loop != modeNot) break;
            Thread.Sleep(10);
            loop = GetModeSet();
        }

        if (loop == modeNot)
            throw new Exception(string.Format("WaitForUartNotModeSet(): response still: '{0}'", loop));

    }
    #endregion
    #region I2C  Function
    
    /// <summary>
    /// Formats an I2C status byte as "[code]" followed by the I2cStateType text for that value.
    /// </summary>
    public string GetI2CResponseCode(byte code)
    {
        I2cResponseInfo.I2cStateType responseType=I2cResponseInfo.I2cStateType.Undefined;
        try
        {
            responseType = (I2cResponseInfo.I2cStateType)code;
           
        }
        catch (Exception)
        {
            responseType = I2cResponseInfo.I2cStateType.UNKNOWN;
        }
        return string.Format("[{0}]{1}", code, responseType);
    }
    
    /// <summary>
    /// Send write transmission and return response.
    /// </summary>
    /// <param name="address"></param>
    /// <param name="txArray"></param>
    /// <returns></returns>
    public I2cResponseInfo I2CWrite(int address, byte[] txArray)
    {
        // The four wrappers pass the raw reply of their Direct method to I2cResponseInfo with 0
        // and a tag naming the operation: "W", "R", "WR" or "S".
        return new I2cResponseInfo(I2CWriteDirect(address, txArray), 0, "W");
    }

    /// <summary>
    /// Send read transmission and return response.
    /// </summary>
    /// <param name="address"></param>
    /// <param name="count"></param>
    /// <returns></returns>
    public I2cResponseInfo I2CRead(int address, int count)
    {
        return new I2cResponseInfo(I2CReadDirect(address, count), 0, "R");
    }


    /// <summary>
    /// Send write/read transmission and return response.
    /// </summary>
    /// <param name="address"></param>
    /// <param name="readCount"></param>
    /// <param name="txArray"></param>
    /// <returns></returns>
    public I2cResponseInfo I2CWriteRead(int address, int readCount, byte[] txArray)
    {
        return new I2cResponseInfo(I2CWriteReadDirect(address, readCount,txArray), 0, "WR");
    }




    /// <summary>
    /// Send scan transmission and return response.
    /// </summary>
    /// <param name="slots"></param>
    /// <param name="mode">0-only one scan, no repeat | 1-endless scan repeat</param>
    /// <returns></returns>
    public I2cResponseInfo I2CScanSlaves(int slots, int mode)
    {
        return new I2cResponseInfo(I2CScanSlavesDirect(slots, mode), 0, "S");
    }

    /// <summary>
    /// Writes txArray to the I2C device at address; i2C_expectedBytes = txArray.Length + 3 sets how
    /// much reply is read. UART example: address 80 with { 0x00, 0x10 } sends "#S5|&lt;write
    /// code&gt;,80,2,0,16,", waits for BusyI2CResponse, then fetches GetI2c1Rx data. USB_HID sends
    /// byte 0 code, 1 address, 2 length, data from index 3 (at most 60 bytes) and takes the reply
    /// through HidReportRecived_I2CResponse.
    /// </summary>
    public byte[] I2CWriteDirect(int address, byte[] txArray)
    {
        i2C_expectedBytes = txArray.Length + 3;

        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                sb.Append(string.Format("#S{0}|{1},{2},{3},", txArray.Length + 3, (byte)Instruction.I_I2C1_WRITE, address, txArray.Length));
                for (int n = 0; n < txArray.Length; n++)
                {
                    sb.Append(string.Format("{0},", txArray[n]));
                }
                string rx1 = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                WaitForUartModeSet(Mode_Set.BusyI2CResponse);
                // The requested length is one more than i2C_expectedBytes because the first
                // decoded byte is dropped, leaving exactly i2C_expectedBytes bytes.
                rx1 = OnEvent_Transmission_Text(string.Format("#X{0}|{1},", i2C_expectedBytes+1, (byte)Mode_Get.GetI2c1Rx)).TrimEnd();
                return ConvertHexLineToData(rx1, 1);

            case ConnectionType.USB_HID:
                byte[] buffy = new byte[ByteArraySizeHid];
                buffy[0] = (byte)Instruction.I_I2C1_WRITE;
                buffy[1] = (byte)(address);
                buffy[2] = (byte)(txArray.Length);
                int index = 3;
                for (int n = 0; n < txArray.Length; n++)
                {
                    if (index == ByteArraySizeHid) throw new Exception(string.Format("to much tx data... Max({0}).", ByteArraySizeHid));
                    buffy[index++] = txArray[n];
                }

                HidRxArray = null;
                OnEvent_Write_ByteArray(buffy);

                WaitForHid_GetMode(Mode_Get.GetI2c1Rx);
                return HidRxArray;
            
        }
        return null;
    }

    /// <summary>
    /// Reads count bytes from the device at address; i2C_expectedBytes = count + 3, e.g. count 4
    /// gives 7. The UART command has the fixed length 3 (instruction, address, count) and the
    /// read-back asks for 8 bytes, dropping the first. USB_HID allows 5 seconds for the answer.
    /// </summary>
    public byte[] I2CReadDirect(int address, int count)
    {
        i2C_expectedBytes = count + 3;

        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                sb.Append(string.Format("#S{0}|{1},{2},{3},", 3, (byte)Instruction.I_I2C1_READ, address, count));
                string rx1 = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                WaitForUartModeSet(Mode_Set.BusyI2CResponse);
                rx1 = OnEvent_Transmission_Text(string.Format("#X{0}|{1},", i2C_expectedBytes+1, (byte)Mode_Get.GetI2c1Rx)).TrimEnd();
                return ConvertHexLineToData(rx1, 1);

            case ConnectionType.USB_HID:
                byte[] buffy = new byte[ByteArraySizeHid];
                buffy[0] = (byte)Instruction.I_I2C1_READ;
                buffy[1] = (byte)(address);
                buffy[2] = (byte)(count);

                OnEvent_Write_ByteArray(buffy);
                HidRxArray = null;

                WaitForHid_GetMode(Mode_Get.GetI2c1Rx,5);
                return HidRxArray;
           
        }
        return null;
    }

    /// <summary>
    /// Fetches I2C debug data: the UART read asks for 0x10 bytes and drops the first; USB_HID waits
    /// for a GetI2c1Debug report, from which the I2C handler copies 16 bytes since
    /// i2C_expectedBytes is 0x10.
    /// </summary>
    public byte[] I2CDebug()
    {
        i2C_expectedBytes = 0x10;

        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                sb.Append(string.Format("#X{0}|{1},", 0x10, (byte)Instruction.I_DEBUG));
                string rx1 = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);

                return ConvertHexLineToData(rx1, 1);

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] {1, (byte)Instruction.I_DEBUG });
                HidRxArray = null;
                WaitForHid_GetMode(Mode_Get.GetI2c1Debug);
                return HidRxArray;
        }
        return null;
    }


    /// <summary>
    /// Sends the SCL and data pin names (two characters each) and the bus speed as high and low
    /// byte, e.g. speed 400 becomes 1 and 144. USB_HID sends a seven-byte report and waits for
    /// nothing.
    /// </summary>
    public void I2CWriteSetup(PinInfo pinSCL, PinInfo pinDATA, ushort speed)
    {
        i2C_expectedBytes = 0x10;
        byte high = (byte)((speed >> 8) & 0xFF);
        byte low = (byte)(speed & 0xFF);
        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                sb.Append(string.Format("#S{0}|{1},{2},{3},{4},{5},{6},{7},", 
                    7, 
                    (byte)Instruction.I_I2C1_SETUP,
                    (byte)pinSCL.PinCfg[0],
                    (byte)pinSCL.PinCfg[1],
                    (byte)pinDATA.PinCfg[0],
                    (byte)pinDATA.PinCfg[1],
                    high,low));
                string rx1 = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                break;

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[]{
                    (byte)Instruction.I_I2C1_SETUP,
                    (byte)pinSCL.PinCfg[0],
                    (byte)pinSCL.PinCfg[1],
                    (byte)pinDATA.PinCfg[0],
                    (byte)pinDATA.PinCfg[1],
                    high,low
                });

                break;

        }
    }


    /// <summary>
    /// Send read/write transmission and return response.
    /// </summary>
    /// <param name="address"></param>
    /// <param name="readCount"></param>
    /// <param name="txArray"></param>
    /// <returns></returns>

    public byte[] I2CWriteReadDirect(int address, int readCount, byte[] txArray)
    {
        // Write then read in one request. The UART length field is txArray.Length + 4 and the
        // command lists address, write length, read count and the bytes; e.g. address 80, one byte
        // 0x10, read 2 gives "#S5|<code>,80,1,2,16,". i2C_expectedBytes = readCount + 3 sets the
        // read-back size.
        i2C_expectedBytes = readCount + 3;

        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                sb.Append(string.Format("#S{0}|{1},{2},{3},{4},", txArray.Length + 4, (byte)Instruction.I_I2C1_WRITE_READ, address, txArray.Length, readCount));
                for (int n = 0; n < txArray.Length; n++)
                {
                    sb.Append(string.Format("{0},", txArray[n]));
                }
                string rx1 = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                WaitForUartModeSet(Mode_Set.BusyI2CResponse);
                rx1 = OnEvent_Transmission_Text(string.Format("#X{0}|{1},", i2C_expectedBytes + 1, (byte)Mode_Get.GetI2c1Rx)).TrimEnd();
                return ConvertHexLineToData(rx1, 1);

            case ConnectionType.USB_HID:
                byte[] buffy = new byte[ByteArraySizeHid];
                buffy[0] = (byte)Instruction.I_I2C1_WRITE_READ;
                buffy[1] = (byte)(address);
                buffy[2] = (byte)(txArray.Length);
                // The read count takes byte 3, so data starts at index 4 and at most 59 bytes fit.
                buffy[3] = (byte)(readCount);
                int index = 4;
                for (int n = 0; n < txArray.Length; n++)
                {
                    if (index == ByteArraySizeHid) throw new Exception(string.Format("to much tx data... Max({0}).", ByteArraySizeHid));
                    buffy[index++] = txArray[n];
                }

                HidRxArray = null;
                OnEvent_Write_ByteArray(buffy);

                WaitForHid_GetMode(Mode_Get.GetI2c1Rx);
                return HidRxArray;

        }
        return null;
    }

    /// <summary>
    /// Starts an I2C address scan in the given mode; slots only sets i2C_expectedBytes = slots + 3,
    /// the amount of reply read back. USB_HID allows 5 seconds for the answer.
    /// </summary>
    public byte[] I2CScanSlavesDirect(int slots, int mode)
    {
        i2C_expectedBytes = slots + 3;
        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                sb.Append(string.Format("#S{0}|{1},{2},", 2, (byte)Instruction.I_I2C1_SCAN_SLAVES, (byte)mode));
                string rx1 = OnEvent_Transmission_Text(sb.ToString()).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                WaitForUartModeSet(Mode_Set.BusyI2CResponse);
                rx1 = OnEvent_Transmission_Text(string.Format("#X{0}|{1},", i2C_expectedBytes + 1, (byte)Mode_Get.GetI2c1Rx)).TrimEnd();
                return ConvertHexLineToData(rx1, 1);

            case ConnectionType.USB_HID:
                byte[] buffy = new byte[ByteArraySizeHid];
                buffy[0] = (byte)Instruction.I_I2C1_SCAN_SLAVES;
                buffy[1] = (byte)(mode);
                HidRxArray = null;
                OnEvent_Write_ByteArray(buffy);
                WaitForHid_GetMode(Mode_Get.GetI2c1Rx, 5);
                return HidRxArray;
           
        }
        return null;
    }

    

    /// <summary>
    /// I2C responses carry the byte count in data[2] with the bytes after it, which is what the log
    /// prints. The copy starts at data[2] and takes i2C_expectedBytes bytes set by the caller, so
    /// result[0] is the count byte and the data follows from result[1]; e.g. a read of 4 bytes
    /// gives 7 bytes: count, four data bytes and two further report bytes. i2C_expectedBytes + 2
    /// must not exceed the report length.
    /// </summary>
    private void HidReportRecived_I2CResponse(byte[] data)
    {
        //new response logging...
        if (Event_I2CLogAll != null && isWaitForGetResponseType )
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Get[");
            for (int n = 0; n < data[2]; n++)
            {
                sb.Append(data[n + 3].ToString("X02") + " ");
            }
            sb.Append("]");
            Event_I2CLogAll("[" + sb.ToString() + "]");
        }

        
        HidRxArray = new byte[i2C_expectedBytes];

        Array.Copy(data, 2, HidRxArray, 0, i2C_expectedBytes);

        isWaitForGetResponseType = false;

        this.SetRequestToZero = true;
    }

    #endregion I2C  Function


    #region any (t) persistent Duty Info Functions... 
    
    /// <summary>
    /// Configures the board's ADC pin array from two-character pin names. UART example: { "A0",
    /// "A1" } gives "#S6|8,2,65,48,65,49,", where noOf 6 is 2 plus two per pin. USB_HID copies
    /// every entry, so each needs two characters, and waits up to one second for AdcPinArrayDone.
    /// </summary>
    public void SetAdcPinArray(string[] PinConfigs)
        {
            switch (Connection)
            {
                case ConnectionType.UART:
                    byte noOf = 2; //'#','|'
                    sb.Clear();
                    for (int n = 0; n < PinConfigs.Length; n++)
                    {
                        // Entries with fewer than two characters are left out of both the pin
                        // bytes and noOf.
                        if (PinConfigs[n].Length < 2) continue;
                        sb.Append(string.Format("{0},{1},", (byte)PinConfigs[n][0], (byte)PinConfigs[n][1]));
                        noOf += 2;
                    }

                    string txt = OnEvent_Transmission_Text(string.Format("#S{0}|8,{1},{2}", noOf, PinConfigs.Length, sb.ToString())).TrimEnd();
                    if (txt.EndsWith("!")) throw new Exception(txt);


                    break;

                case ConnectionType.USB_HID:
                    byte[] buffy = new byte[ByteArraySizeHid];
                    buffy[0] = 8;
                    buffy[1] = (byte)PinConfigs.Length;
                    int index = 2;
                    foreach (string pin in PinConfigs)
                    {
                        buffy[index] = (byte)pin[0];
                        buffy[index + 1] = (byte)pin[1];
                        index += 2;
                    }
                    OnEvent_Write_ByteArray(buffy);

                    WaitForHid_ModeSet(Mode_Set.AdcPinArrayDone);
                    break;

            }
        }

    /// <summary>
    /// Reads the converted ADC values as big-endian 16-bit numbers. UART requests pinCount × 2 + 2
    /// bytes and pairs them from byte 1 up to the last full pair. USB_HID pairs
    /// HidRxArray[1..pinCount × 2], i.e. report bytes 2 onward; e.g. pinCount 3 reads n = 1, 3, 5
    /// and returns three values.
    /// </summary>
    public ushort[] GetAdcArrayReadout(int pinCount)
    {

        switch (Connection)
        {
            case ConnectionType.UART:
                string rx1 = OnEvent_Transmission_Text(string.Format("#X{0}|8,", pinCount * 2 + 2)).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);


                byte[] data = ConvertHexLineToData(rx1, 0);
                List<ushort> res_ = new List<ushort>();
                for (int n = 1; n < data.Length - 1; n += 2)
                {
                    ushort val = (ushort)((data[n] << 8) | (data[n + 1]));
                    res_.Add(val);
                }
                return res_.ToArray();

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] { 1, (byte)Mode_Get.GetADCPinArray });
                HidRxArray = null;
                WaitForHid_GetMode(Mode_Get.GetADCPinArray);

                List<ushort> res = new List<ushort>();

                int endlength = pinCount * 2;
                for (int n = 1; n < endlength; n += 2)
                {
                    ushort val = (ushort)((HidRxArray[n] << 8) | (HidRxArray[n + 1]));
                    res.Add(val);
                }
                return res.ToArray();


        }
        return null;
    }

    /// <summary>
    /// Reads back the ADC pin array configuration. The first result element is byte 21 as decimal
    /// text; the rest are two-character pin names rebuilt from byte pairs starting at index 1, e.g.
    /// bytes 65 and 48 give "A0". USB_HID returns ten names from indices 1..20 regardless of how
    /// many pins were configured.
    /// </summary>
    public string[] GetAdcArrayCfg()
    {

        switch (Connection)
        {
            case ConnectionType.UART:
                string rx1 = OnEvent_Transmission_Text("#X22|7,").TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);


                byte[] data = ConvertHexLineToData(rx1, 0);

                List<string> res_ = new List<string>();

                res_.Add(data[21].ToString());

                for (int n = 1; n < data.Length - 1; n += 2)
                {
                    string val = string.Format("{0}{1}", (char)data[n], (char)data[n + 1]);
                    res_.Add(val);
                }
                return res_.ToArray();

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] { 1, (byte)Mode_Get.GetADCPinArrayCfg });
                HidRxArray = null;
                WaitForHid_GetMode(Mode_Get.GetADCPinArrayCfg);

                List<string> res = new List<string>();

                res.Add(HidRxArray[21].ToString());

                int loopend = 20;
                for (int n = 1; n < loopend; n += 2)
                {
                    string val = string.Format("{0}{1}", (char)HidRxArray[n], (char)HidRxArray[n + 1]);
                    res.Add(val);
                }
                return res.ToArray();


        }
        return null;
    }
    #endregion

    #region independet functions...

    /// <summary>
    /// Send this mode cmd to start signal driftness detection... active the temp pin
    /// </summary>
	public void SetSensedMasterSignalCheck(byte mode, Mode_Set waitForMode)
    {
        // UART sends the mode, pauses 10 ms and then waits until the state is no longer
        // AdcPinArraySet; USB_HID waits up to one second for a report showing waitForMode.
        switch (Connection)
        {
            case ConnectionType.UART:
                string rx1 = OnEvent_Transmission_Text(string.Format("#S3|9,{0},", mode)).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                Thread.Sleep(10);
                WaitForUart_NotModeSet(Mode_Set.AdcPinArraySet);
                break;

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] { 9, mode });
                HidRxArray = null;
                WaitForHid_ModeSet(waitForMode);
                break;
        }

    }
    #endregion independet functions...

    #region RGB LED Driver
    /// <summary>
    /// Default number of LEDs addressed by the parameterless RGB methods.
    /// </summary>
    public int RgbLedCount = 8;

    /// <summary>
    /// Some driver or display can switch the color of red and green...
    /// choose the behavior to change this...
    /// </summary>
    public bool isRgbLedSwapRedGreen = true;

    /// <summary>
    /// Colour of each LED, sent by SetRgbLed_MultiColor().
    /// </summary>
    public byte[] ledR = new byte[256];
    public byte[] ledG = new byte[256];
    public byte[] ledB = new byte[256];

    /// <summary>
    /// Sends the first RgbLedCount entries of ledR, ledG and ledB; these arrays keep their values
    /// between calls.
    /// </summary>
    public void SetRgbLed_MultiColor()
    {
        SetRgbLed_MultiColor(ledR, ledG, ledB, RgbLedCount);
    }

    public void SetRgbLedOff()
    {
        SetRgbLedOff(RgbLedCount);
    }
    /// <summary>
    /// Turns ledCount LEDs off; UART sends colour 0,0,0 with the count, USB_HID its own off
    /// instruction with only the count.
    /// </summary>
    public void SetRgbLedOff(int ledCount)
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                // OnEvent_Transmission_Text appends the closing comma after the count.
                string rx1 = OnEvent_Transmission_Text(string.Format("#S5|11,0,0,0,{0}", ledCount));
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                break;

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] { (byte)Instruction.I_RGB_LEDS_OFF, (byte)ledCount });

                break;
        }
    }

    /// <summary>
    /// Sets ledCount LEDs to one colour. With isRgbLedSwapRedGreen true the green value takes the
    /// red position and vice versa: R = 255, G = 0, B = 0 goes out as 0,255,0.
    /// </summary>
    public void SetRgbLed_SingleColor(byte R, byte G, byte B, int ledCount)
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                string rx1 = "";
                if (isRgbLedSwapRedGreen)
                {
                    rx1 = OnEvent_Transmission_Text(string.Format("#S5|11,{0},{1},{2},{3}", G, R, B, ledCount));
                }
                else
                {
                    rx1 = OnEvent_Transmission_Text(string.Format("#S5|11,{0},{1},{2},{3}", R, G, B, ledCount));
                }
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                break;
            case ConnectionType.USB_HID:
                if (isRgbLedSwapRedGreen)
                {
                    OnEvent_Write_ByteArray(new byte[] { (byte)Instruction.I_RGB_LEDS_SINGLE_COLOR, G, R, B, (byte)ledCount });
                }
                else
                {
                    OnEvent_Write_ByteArray(new byte[] { (byte)Instruction.I_RGB_LEDS_SINGLE_COLOR, R, G, B, (byte)ledCount });
                }
                
                break;
        }
    }

    /// <summary>
    /// Sends one colour per LED, three bytes each, in the order chosen by isRgbLedSwapRedGreen; R,
    /// G and B must hold at least ledCount entries. UART example with swap on, two LEDs, red then
    /// green: "#S8|14,2,0,255,0,255,0,0,0" plus the comma added on sending, where 8 is 2 × 3 + 2.
    /// </summary>
    public void SetRgbLed_MultiColor(byte[] R, byte[] G, byte[] B, int ledCount)
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                sb.Clear();
                sb.Append(string.Format("#S{0}|14,{1},", (ledCount * 3 + 2), ledCount));
                for (int n = 0; n < ledCount; n++)
                {
                    if (isRgbLedSwapRedGreen)
                    {
                        sb.Append(string.Format("{0},{1},{2},", G[n], R[n], B[n]));
                    }
                    else
                    {
                        sb.Append(string.Format("{0},{1},{2},", R[n], G[n], B[n]));
                    }
                    
                }
                sb.Append("0");
                string rx1 = OnEvent_Transmission_Text(sb.ToString());
                if (rx1.EndsWith("!")) throw new Exception(rx1);

                break;

            case ConnectionType.USB_HID:
                // The HID report is sized exactly ledCount × 3 + 2 rather than ByteArraySizeHid,
                // and the count byte wraps above 255.
                byte[] buffy = new byte[ledCount * 3 + 2];
                buffy[0] = (byte)Instruction.I_RGB_LEDS_MULTI_COLOR;
                buffy[1] = (byte)ledCount;
                int index = 2;
                for (int n = 0; n < ledCount; n++)
                {
                    if (isRgbLedSwapRedGreen)
                    {
                        buffy[index] = G[n];
                        buffy[index + 1] = R[n];
                        buffy[index + 2] = B[n];
                    }
                    else
                    {
                        buffy[index] = R[n];
                        buffy[index + 1] = G[n];
                        buffy[index + 2] = B[n];
                    }

                    index += 3;
                }
                OnEvent_Write_ByteArray(buffy);
                break;

        }
    }

    /// <summary>
    /// Starts the rainbow effect; the UART reply is not checked for '!'.
    /// </summary>
    public void SetRgbLed_RainbowLoop()
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                OnEvent_Transmission_Text("#S5|12,0");
                break;
            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] { 12,0 });

                break;
        }
    }
    #endregion



    #region motionsensor function...
    /// <summary>
    /// UART decodes the motion status reply into MotionInfo with 1 as second argument. USB_HID
    /// sends the status request only when the last report's Mode_Get is not already
    /// GetMotionStatus; otherwise it just waits for the next such report, whose copy replaces
    /// HidRxArray.
    /// </summary>
    public MotionInfo GetMotionInfo()
    {
        switch (Connection)
        {
            case ConnectionType.UART:
                string rx1 = OnEvent_Transmission_Text("#X11|6,").TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                byte[] rx2 = ConvertHexLineToData(rx1, 0);
                return new MotionInfo(rx2, 1);
            case ConnectionType.USB_HID:
                if (GetModeGet() != Mode_Get.GetMotionStatus)
                {
                    OnEvent_Write_ByteArray(new byte[] { 1, (byte)Mode_Get.GetMotionStatus });
                    HidRxArray = null;
                }
                WaitForHid_GetMode(Mode_Get.GetMotionStatus);
                return new MotionInfo(HidRxArray, 1);
        }
        return null;
    }
    
    /// <summary>
    /// Sends a motion instruction as async command!
    /// use get motion status info to verify received state.
    /// </summary>

    public void SetMotionMoveStepsAsync(int motor, int dir, int steps, int timeout)
    {
        // Only the low 16 bits of steps and timeout are sent, high byte first; e.g. steps = 1000
        // gives 3 and 232. Both transports send dir, steps, timeout and motor in that order
        // without waiting for the move to finish.
        byte stepsHigh = (byte)((steps >> 8) & 0xFF);
        byte stepsLow = (byte)(steps & 0xFF);

        byte timeoutHigh = (byte)((timeout >> 8) & 0xFF);
        byte timeoutLow = (byte)(timeout & 0xFF);

        switch (Connection)
        {
            case ConnectionType.UART:

                string rx1 = OnEvent_Transmission_Text(string.Format("#S7|6,{0},{1},{2},{3},{4},{5},", dir, stepsHigh, stepsLow,timeoutHigh, timeoutLow, motor)).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                break;

            case ConnectionType.USB_HID:
               
                OnEvent_Write_ByteArray(new byte[] { (byte)Instruction.I_MOTION_MOVE_STEPS, (byte)dir, stepsHigh, stepsLow, timeoutHigh, timeoutLow, (byte)motor });
                break;
        }
    }

    /// <summary>
    /// Sends a motion stop instruction as async command!
    /// </summary>

    public void SetMotionStop()
    {
        // Uses the move-steps instruction with 255 as its only argument, in the position where a
        // move sends dir.
        switch (Connection)
        {
            case ConnectionType.UART:

                string rx1 = OnEvent_Transmission_Text("#S2|6,255,").TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                break;

            case ConnectionType.USB_HID:

                OnEvent_Write_ByteArray(new byte[] { (byte)Instruction.I_MOTION_MOVE_STEPS, 255 });
                break;
        }
    }


    /// <summary>
    /// Sends a motion homing instruction as async command!
    /// </summary>

    public void SetMotionHomingAsync(int motor, int stepsMax, int timeout)
    {
        // Sends stepsMax and timeout as 16-bit high/low pairs followed by the motor number; only
        // the low 16 bits of each are kept.
        byte stepsHigh = (byte)((stepsMax >> 8) & 0xFF);
        byte stepsLow = (byte)(stepsMax & 0xFF);

        byte timeoutHigh = (byte)((timeout >> 8) & 0xFF);
        byte timeoutLow = (byte)(timeout & 0xFF);

        switch (Connection)
        {
            case ConnectionType.UART:

                string rx1 = OnEvent_Transmission_Text(string.Format("#S6|7,{0},{1},{2},{3},{4},", stepsHigh, stepsLow,timeoutHigh, timeoutLow, motor)).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                break;

            case ConnectionType.USB_HID:

                OnEvent_Write_ByteArray(new byte[] { (byte)Instruction.I_MOTION_HOMING, stepsHigh, stepsLow, timeoutHigh, timeoutLow, (byte)motor });
                break;
        }
    }

    /// <summary>
    /// Sends a motion MoveToPos instruction as async command!
    /// </summary>

    public void SetMotionMoveToPosAsync(int mode, int timeout, int PosLR, int PosUD, int PosFoc)
    {
        // Each value is split into high and low byte; both transports send PosLR, timeout, a
        // literal 255, mode, PosUD and PosFoc in that order. E.g. PosLR = 512 is sent as 2 and 0.
        byte toutHigh = (byte)((timeout >> 8) & 0xFF);
        byte toutLow = (byte)(timeout & 0xFF);

        byte LRHigh = (byte)((PosLR >> 8) & 0xFF);
        byte LRLow = (byte)(PosLR & 0xFF);

        byte UDHigh = (byte)((PosUD >> 8) & 0xFF);
        byte UDLow = (byte)(PosUD & 0xFF);

        byte FocHigh = (byte)((PosFoc >> 8) & 0xFF);
        byte FocLow = (byte)(PosFoc & 0xFF);

        switch (Connection)
        {
            case ConnectionType.UART:

                string rx1 = OnEvent_Transmission_Text(string.Format("#S12|7,{0},{1},{2},{3},255,{4},{5},{6},{7},{8},", 
                    LRHigh,LRLow,toutHigh,toutLow,
                    mode,
                    UDHigh,UDLow,FocHigh,FocLow)).TrimEnd();
                if (rx1.EndsWith("!")) throw new Exception(rx1);
                break;

            case ConnectionType.USB_HID:
                OnEvent_Write_ByteArray(new byte[] { (byte)Instruction.I_MOTION_HOMING,
                    LRHigh,LRLow,toutHigh,toutLow,
                    255,
                    (byte)mode,
                    UDHigh, UDLow, FocHigh, FocLow });
                break;
        }
    }
    #endregion 

}

    #endregion
}
