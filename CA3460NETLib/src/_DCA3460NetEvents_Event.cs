/*
 * Declares the .NET event surface of a second COM control. _DCA3460NetEvents_Event lists 27
 * events. Its ComEventInterface attribute ties them to the source interface _DCA3460NetEvents and
 * to _DCA3460NetEvents_EventProvider, which handles add and remove. Each delegate fixes the
 * argument types and marshalling for one event. Many events share four leading short arguments:
 * Port, Address, Channel and MuxNo.
 */
using System.Runtime.InteropServices;
namespace CA3460NETLib
{
    /// <summary>
    /// The runtime uses this attribute to send subscriptions on these events to the named provider.
    /// FHidden and ComVisible(false) keep the interface out of COM's view.
    /// </summary>
    [ComEventInterface(typeof(_DCA3460NetEvents), typeof(_DCA3460NetEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DCA3460NetEvents_Event
    {
        event _DCA3460NetEvents_CommStatusChangesEventHandler CommStatusChanges;
        event _DCA3460NetEvents_BusScanCompleteEventHandler BusScanComplete;
        event _DCA3460NetEvents_NewMeasValuesEventHandler NewMeasValues;
        event _DCA3460NetEvents_BalanceChangedEventHandler BalanceChanged;
        event _DCA3460NetEvents_NewLogValueEventHandler NewLogValue;
        event _DCA3460NetEvents_NewLogValuesEventHandler NewLogValues;
        event _DCA3460NetEvents_NewTripStatusEventHandler NewTripStatus;
        event _DCA3460NetEvents_NewDatashareAddressRangeEventHandler NewDatashareAddressRange;
        event _DCA3460NetEvents_TareChangedEventHandler TareChanged;
        event _DCA3460NetEvents_ShuntChangedEventHandler ShuntChanged;
        event _DCA3460NetEvents_CheckCardLocationsCompleteEventHandler CheckCardLocationsComplete;
        event _DCA3460NetEvents_NewPeakValuesEventHandler NewPeakValues;
        event _DCA3460NetEvents_ShuntCompleteEventHandler ShuntComplete;
        event _DCA3460NetEvents_NewBufferedDataAvailableEventHandler NewBufferedDataAvailable;
        event _DCA3460NetEvents_BusLoadEventHandler BusLoad;
        event _DCA3460NetEvents_BusOverloadEventHandler BusOverload;
        event _DCA3460NetEvents_BalanceCompleteEventHandler BalanceComplete;
        event _DCA3460NetEvents_TareCompleteEventHandler TareComplete;
        event _DCA3460NetEvents_NewLogValuesDNEventHandler NewLogValuesDN;
        event _DCA3460NetEvents_MeasurementCompleteEventHandler MeasurementComplete;
        event _DCA3460NetEvents_UnexpectedCardEventHandler UnexpectedCard;
        event _DCA3460NetEvents_CBalanceChangedEventHandler CBalanceChanged;
        event _DCA3460NetEvents_Pb3100SetupDataEventHandler Pb3100SetupData;
        event _DCA3460NetEvents_Pb3100ConfigKnownEventHandler Pb3100ConfigKnown;
        event _DCA3460NetEvents_Pb3100DatalogDataEventHandler Pb3100DatalogData;
        event _DCA3460NetEvents_InternalMessageEventHandler InternalMessage;
        event _DCA3460NetEvents_DeviceResetDetectedEventHandler DeviceResetDetected;
    }

    /// <summary>
    /// ComVisible(false) on each delegate limits it to .NET handlers. The meaning of the status
    /// value is set by the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_CommStatusChangesEventHandler(short Status);

    /// <summary>
    /// Card locations arrive as one BSTR string; a null BSTR arrives as null.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_BusScanCompleteEventHandler([MarshalAs(UnmanagedType.BStr)] string CardLocations);

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_NewMeasValuesEventHandler();

    /// <summary>
    /// The leading Port, Address, Channel and MuxNo shorts recur in TareChanged, ShuntChanged,
    /// CBalanceChanged, NewPeakValues, NewLogValue and NewTripStatus, so one key type can serve all
    /// their handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_BalanceChangedEventHandler(short Port, short Address, short Channel, short MuxNo, float Value);

    /// <summary>
    /// The time stamp is marshalled from COM CURRENCY, a 64-bit integer scaled by 10,000, so it
    /// keeps four decimal places. For example, a raw 12345678 arrives as 1234.5678. Quality is a
    /// byte from 0 to 255.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_NewLogValueEventHandler(short Port, short Address, short Channel, short MuxNo, float Value, [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, byte Quality);

    /// <summary>
    /// After the int count, seven parameters arrive as VARIANT-wrapped objects. Handlers must check
    /// each object's runtime type before casting it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_NewLogValuesEventHandler(int nValues, [MarshalAs(UnmanagedType.Struct)] object Ports, [MarshalAs(UnmanagedType.Struct)] object Addresses, [MarshalAs(UnmanagedType.Struct)] object Channels, [MarshalAs(UnmanagedType.Struct)] object MuxNos, [MarshalAs(UnmanagedType.Struct)] object Values, [MarshalAs(UnmanagedType.Struct)] object msecTimeStamps, [MarshalAs(UnmanagedType.Struct)] object Qualities);

    /// <summary>
    /// TripNumber and TripActive are separate arguments. The time stamp uses the same CURRENCY
    /// marshalling as in NewLogValue.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_NewTripStatusEventHandler(short Port, short Address, short Channel, short MuxNo, short TripNumber, bool TripActive, [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp);

    /// <summary>
    /// Two int IDs are given, first and then last.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_NewDatashareAddressRangeEventHandler(int nFirstID, int nLastID);

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_TareChangedEventHandler(short Port, short Address, short Channel, short MuxNo, float Value);

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_ShuntChangedEventHandler(short Port, short Address, short Channel, short MuxNo, float Value);

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_CheckCardLocationsCompleteEventHandler([MarshalAs(UnmanagedType.BStr)] string CardLocations);

    /// <summary>
    /// The order matters: the low peak comes before the high peak.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_NewPeakValuesEventHandler(short Port, short Address, short Channel, short MuxNo, float PeakValueLow, float PeakValueHigh);

    /// <summary>
    /// ShuntComplete, BalanceComplete, TareComplete and MeasurementComplete each report only a bool
    /// Success.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_ShuntCompleteEventHandler(bool Success);

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_NewBufferedDataAvailableEventHandler();

    /// <summary>
    /// The load is passed as a float named Percentage; no range is enforced here.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_BusLoadEventHandler(float Percentage);

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_BusOverloadEventHandler();

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_BalanceCompleteEventHandler(bool Success);

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_TareCompleteEventHandler(bool Success);

    /// <summary>
    /// All of the data arrives as one VARIANT object, which handlers must type-check.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_NewLogValuesDNEventHandler([MarshalAs(UnmanagedType.Struct)] object ValueData);

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_MeasurementCompleteEventHandler(bool Success);

    /// <summary>
    /// SerialNumber is int while the other five arguments are short.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_UnexpectedCardEventHandler(short Port, short Address, int SerialNumber, short SlotNumber, short CardType, short CardOptions);

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_CBalanceChangedEventHandler(short Port, short Address, short Channel, short MuxNo, float Value);

    /// <summary>
    /// Length is an int passed beside a VARIANT Data object; nothing here checks the two against
    /// each other.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_Pb3100SetupDataEventHandler(short SetupNr, int Length, [MarshalAs(UnmanagedType.Struct)] object Data);

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_Pb3100ConfigKnownEventHandler();

    /// <summary>
    /// FirstBlock and BlockCount are ints passed with one VARIANT Data object.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_Pb3100DatalogDataEventHandler(int FirstBlock, int BlockCount, [MarshalAs(UnmanagedType.Struct)] object Data);

    /// <summary>
    /// The command text arrives as a BSTR after the Port, Address and Channel shorts; unlike the
    /// other events, there is no MuxNo.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_InternalMessageEventHandler(short Port, short Address, short Channel, [MarshalAs(UnmanagedType.BStr)] string Command);

    [ComVisible(false)]
    public delegate void _DCA3460NetEvents_DeviceResetDetectedEventHandler();
}
