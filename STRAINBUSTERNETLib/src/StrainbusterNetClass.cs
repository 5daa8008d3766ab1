/*
 * Exposes a COM ActiveX control to managed code as a class with no managed bodies: every method,
 * property accessor and event is extern and left for the runtime to implement, so each call is
 * forwarded through interop to the COM object the class stands for. Methods and accessors are tied
 * to the control's dispatch interface by their DispId values, and events are wired to the event
 * source interface named on the class. Channel-level properties come as get_/set_ pairs indexed by
 * Port, Address and Channel, with one extra trailing parameter carrying the value on the setter.
 * Strings cross as BSTRs, object parameters as VARIANTs and decimals as COM currency.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace STRAINBUSTERNETLib {
    /// <summary>
    /// ComImport forbids any managed implementation and makes the Guid the class identifier the
    /// runtime uses when this class is created with new. FCanCreate and FControl mark it as
    /// creatable and as a control in the type library. The ComSourceInterfaces value is a
    /// null-separated list of event interface names ending in an extra null, so another source
    /// interface would be added before the trailing terminators.
    /// </summary>
    [ComImport, Guid("75D210D5-8272-11D5-B562-00A024338AF6"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("STRAINBUSTERNETLib._DStrainbusterNetEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StrainbusterNetClass : _DStrainbusterNet, StrainbusterNet, _DStrainbusterNetEvents_Event {
        // Methods
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no IL body; the runtime routes
        /// the call to the COM object. With ClassInterfaceType.None, calls reach it through the
        /// implemented interfaces, so parameter order and types here must match those interface
        /// declarations position by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40d)]
        public virtual extern void BusReset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x28)]
        public virtual extern void BusScan();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern int BalanceCentral();
        /// <summary>
        /// The channel list travels as a BSTR, and a null string is marshalled as a null BSTR. The
        /// int result comes straight from the control; nothing here interprets it.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int BalanceChannels([MarshalAs(UnmanagedType.BStr)] string ChannelList);
        /// <summary>
        /// ChangeDriver has the same parameter list as SetDriver but a different DispId, so the two
        /// are separate calls on the control and cannot be swapped by reordering names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x408)]
        public virtual extern void ChangeDriver(short InterfaceType, int BoardNumber, int HardwareSettings, int BusSpeed);
        /// <summary>
        /// Channels is marshalled as an in-only VARIANT, so an array or other value is wrapped on
        /// the way in and nothing is copied back. Interval is passed by value as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x403)]
        public virtual extern void ConfigureMeasurement([In, MarshalAs(UnmanagedType.Struct)] object Channels, [In] int Interval);
        /// <summary>
        /// FHidden only hides the method from type-library browsers; it stays callable from managed
        /// code like any other member.
        /// </summary>
        [DispId(0x29), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExecuteCommand(int CommandCode, int byCommandOptions);
        /// <summary>
        /// The bool is the method's return value, and Port, Address and Channel are written back
        /// through ref. They have the same names and types as the three indexes of the Ex accessors
        /// below.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool FindChannelByID(int ChannelID, ref short Port, ref short Address, ref short Channel);
        /// <summary>
        /// The three values are filled in by the control through ref; SetLeadWireResistance takes
        /// the same three floats by value, in the same order, for the same Port, Address and
        /// Channel triple.
        /// </summary>
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLeadWireResistance(short Port, short Address, short Channel, ref float WireLength, ref float WireCrossSectionArea, ref float MaterialResistance);
        /// <summary>
        /// TripName is a BSTR passed by reference, so the string passed in is replaced by whatever
        /// the control writes back, along with TripType, Level and Hysteresis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        public virtual extern void GetTrip(short Port, short Address, short Channel, short Trip, ref short TripType, ref float Level, ref float Hysteresis, [MarshalAs(UnmanagedType.BStr)] ref string TripName);
        /// <summary>
        /// TripTimeout crosses as COM currency, a 64-bit integer scaled by 10,000, so only four
        /// decimal places survive; for example 1.5 travels as 15000. Values beyond roughly ±922
        /// trillion cannot be represented in that type.
        /// </summary>
        [DispId(0x3fc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetTripWithTimeout(short Port, short Address, short Channel, short Trip, ref short TripType, ref float Level, ref float Hysteresis, [MarshalAs(UnmanagedType.BStr)] ref string TripName, [MarshalAs(UnmanagedType.Currency)] ref decimal TripTimeout);
        /// <summary>
        /// Channels goes in as a VARIANT, while HasData and MeasValues are written back by
        /// reference. Because MeasValues is a VARIANT, the managed object received holds whatever
        /// type the control placed there and must be cast by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x404)]
        public virtual extern void GetMeasurementBlock([MarshalAs(UnmanagedType.Struct)] object Channels, short BlockSize, ref bool HasData, [MarshalAs(UnmanagedType.Struct)] ref object MeasValues);
        /// <summary>
        /// The return value is marshalled from a VARIANT, so the managed result is typed only as
        /// object; SetProperties also takes a VARIANT.
        /// </summary>
        [DispId(0x3fa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperties();
        /// <summary>
        /// Takes the same BSTR channel-list form as BalanceChannels and returns the control's int
        /// result unchanged.
        /// </summary>
        [DispId(0x40b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int MeasureChannels([MarshalAs(UnmanagedType.BStr)] string ChannelList);
        [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PropertiesAsyncComplete();
        [DispId(0x40a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RequestCommStatus();
        [DispId(0x32), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectDefaultInterface();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        public virtual extern void SendAllParam();
        /// <summary>
        /// Parameter order InterfaceType, BoardNumber, HardwareSettings, BusSpeed is positional and
        /// must stay aligned with the interface; the short first argument is narrower than the
        /// three ints.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDriver(short InterfaceType, int BoardNumber, int HardwareSettings, int BusSpeed);
        [DispId(0x401), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLeadWireResistance(short Port, short Address, short Channel, float WireLength, float WireCrossSectionArea, float MaterialResistance);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLocalParam();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        public virtual extern void SetTrip(short Port, short Address, short Channel, short Trip, short TripType, float Level, float Hysteresis, [MarshalAs(UnmanagedType.BStr)] string TripName);
        /// <summary>
        /// Same leading parameters as SetTrip plus a currency timeout, under its own DispId;
        /// GetTripWithTimeout returns the same set of values through ref.
        /// </summary>
        [DispId(0x3fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTripWithTimeout(short Port, short Address, short Channel, short Trip, short TripType, float Level, float Hysteresis, [MarshalAs(UnmanagedType.BStr)] string TripName, [MarshalAs(UnmanagedType.Currency)] decimal TripTimeout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f9)]
        public virtual extern void SetProperties([MarshalAs(UnmanagedType.Struct)] object pData);
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ViewProperties();
        /// <summary>
        /// Same signature as ViewPropertiesEx but a different DispId, so each reaches a different
        /// member of the control.
        /// </summary>
        [DispId(0x405), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ViewPropertiesAsync([MarshalAs(UnmanagedType.BStr)] string Caption, [MarshalAs(UnmanagedType.BStr)] string ChannelList);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ViewPropertiesEx([MarshalAs(UnmanagedType.BStr)] string Caption, [MarshalAs(UnmanagedType.BStr)] string ChannelList);

        // Properties
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ChannelActiveEx(short Port, short Address, short Channel);
        /// <summary>
        /// A getter and setter of one COM property share a DispId and are told apart by invoke
        /// kind; changing the id on only one side would split the pair. The trailing parameter
        /// holds the value being written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
        public virtual extern void set_ChannelActiveEx(short Port, short Address, short Channel, bool p3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        public virtual extern void set_MeasurementTypeEx(short Port, short Address, short Channel, short p3);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short get_MeasurementTypeEx(short Port, short Address, short Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)]
        public virtual extern short get_GainSettingEx(short Port, short Address, short Channel);
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_GainSettingEx(short Port, short Address, short Channel, short p3);
        /// <summary>
        /// Returns a short, so it cannot carry values above 32767; get_MeasIntervalEx further down
        /// is a separate int property with its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        public virtual extern short get_MeasurementIntervalEx(short Port, short Address, short Channel);
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_MeasurementIntervalEx(short Port, short Address, short Channel, short p3);
        [DispId(0x40c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float get_SingleMeasurementValueEx(short Port, short Address, short Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40c)]
        public virtual extern void set_SingleMeasurementValueEx(short Port, short Address, short Channel, float p3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)]
        public virtual extern float get_MeasValueEx(short Port, short Address, short Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)]
        public virtual extern void set_MeasValueEx(short Port, short Address, short Channel, float p3);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short get_ChannelUnitsEx(short Port, short Address, short Channel);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ChannelUnitsEx(short Port, short Address, short Channel, short p3);
        /// <summary>
        /// The timestamp is returned as COM currency and converted to decimal, keeping at most four
        /// decimal places.
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_ChannelTimeStampEx(short Port, short Address, short Channel);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ChannelTimeStampEx(short Port, short Address, short Channel, [MarshalAs(UnmanagedType.Currency)] decimal p3);
        /// <summary>
        /// DispId 60 is the decimal form of 0x3c, which falls between the 0x3b and 0x3d ids of its
        /// neighbours.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ChannelNameEx(short Port, short Address, short Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
        public virtual extern void set_ChannelNameEx(short Port, short Address, short Channel, [MarshalAs(UnmanagedType.BStr)] string p3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)]
        public virtual extern float get_BridgeFactorEx(short Port, short Address, short Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)]
        public virtual extern void set_BridgeFactorEx(short Port, short Address, short Channel, float p3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        public virtual extern float get_KFactorEx(short Port, short Address, short Channel);
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_KFactorEx(short Port, short Address, short Channel, float p3);
        /// <summary>
        /// Returns an int, the same type as the ChannelID that FindChannelByID takes, so one value
        /// fits both members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)]
        public virtual extern int get_ChannelIDEx(short Port, short Address, short Channel);
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ChannelIDEx(short Port, short Address, short Channel, int p3);
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float get_BalanceValueEx(short Port, short Address, short Channel);
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_BalanceValueEx(short Port, short Address, short Channel, float p3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)]
        public virtual extern bool get_BalanceUseEx(short Port, short Address, short Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)]
        public virtual extern void set_BalanceUseEx(short Port, short Address, short Channel, bool p3);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
        public virtual extern short get_MeasQualityEx(short Port, short Address, short Channel);
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_MeasQualityEx(short Port, short Address, short Channel, short p3);
        [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float get_CalcBalanceValueEx(short Port, short Address, short Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ea)]
        public virtual extern void set_CalcBalanceValueEx(short Port, short Address, short Channel, float p3);
        /// <summary>
        /// Indexed by TripNumber alone, with no Port, Address or Channel arguments;
        /// get_ChannelTripStatusEx under the next DispId adds that triple in front of TripNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ef)]
        public virtual extern bool get_ChannelTripStatus(short TripNumber);
        [DispId(0x3ef), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ChannelTripStatus(short TripNumber, bool v);
        [DispId(0x3f0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ChannelTripStatusEx(short Port, short Address, short Channel, short TripNumber);
        /// <summary>
        /// The setter takes four indexes (Port, Address, Channel, TripNumber) before its value, so
        /// the value is p4 rather than p3.
        /// </summary>
        [DispId(0x3f0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ChannelTripStatusEx(short Port, short Address, short Channel, short TripNumber, bool p4);
        [DispId(0x3f2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short get_DeviceTypeEx(short Port, short Address, short Channel);
        [DispId(0x3f2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DeviceTypeEx(short Port, short Address, short Channel, short p3);
        /// <summary>
        /// Returned as a BSTR, so the managed string is built from the control's result; the setter
        /// passes a BSTR back under the same DispId.
        /// </summary>
        [DispId(0x3f4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ChannelUnitsTextEx(short Port, short Address, short Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f4)]
        public virtual extern void set_ChannelUnitsTextEx(short Port, short Address, short Channel, [MarshalAs(UnmanagedType.BStr)] string p3);
        /// <summary>
        /// Like ChannelTripStatus, this is indexed only by a number;
        /// get_ChannelLinearizationFactorEx adds the Port, Address and Channel triple before
        /// FactorNumber.
        /// </summary>
        [DispId(0x3f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float get_ChannelLinearizationFactor(short FactorNumber);
        [DispId(0x3f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ChannelLinearizationFactor(short FactorNumber, float p1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f6)]
        public virtual extern float get_ChannelLinearizationFactorEx(short Port, short Address, short Channel, short FactorNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f6)]
        public virtual extern void set_ChannelLinearizationFactorEx(short Port, short Address, short Channel, short FactorNumber, float p4);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f8)]
        public virtual extern short get_CalcBalanceUnitsEx(short Port, short Address, short Channel);
        [DispId(0x3f8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_CalcBalanceUnitsEx(short Port, short Address, short Channel, short p3);
        /// <summary>
        /// The property string crosses as a BSTR both ways; its contents are decided by the
        /// control, not by this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3fd)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ChannelPropertyString(short Port, short Address, short Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3fd)]
        public virtual extern void set_ChannelPropertyString(short Port, short Address, short Channel, [MarshalAs(UnmanagedType.BStr)] string p3);
        /// <summary>
        /// The int counterpart to get_MeasurementIntervalEx, kept under its own DispId; nothing in
        /// this class makes a write through one show up in the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400)]
        public virtual extern int get_MeasIntervalEx(short Port, short Address, short Channel);
        [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_MeasIntervalEx(short Port, short Address, short Channel, int p3);
        /// <summary>
        /// Extern events get their add and remove from the runtime, which links handlers to the COM
        /// event source named in ComSourceInterfaces; each delegate's signature must match the
        /// matching event method of that interface.
        /// </summary>
        public virtual extern event _DStrainbusterNetEvents_CommStatusChangesEventHandler CommStatusChanges;
        public virtual extern event _DStrainbusterNetEvents_BusScanCompleteEventHandler BusScanComplete;
        public virtual extern event _DStrainbusterNetEvents_NewMeasValuesEventHandler NewMeasValues;
        public virtual extern event _DStrainbusterNetEvents_BalanceChangedEventHandler BalanceChanged;
        public virtual extern event _DStrainbusterNetEvents_NewLogValueEventHandler NewLogValue;
        public virtual extern event _DStrainbusterNetEvents_NewLogValuesEventHandler NewLogValues;
        public virtual extern event _DStrainbusterNetEvents_NewTripStatusEventHandler NewTripStatus;
        public virtual extern event _DStrainbusterNetEvents_NewDatashareAddressRangeEventHandler NewDatashareAddressRange;
        /// <summary>
        /// BusLoad and BusOverload are separate events with separate delegate types; a handler
        /// attached to one is not called for the other.
        /// </summary>
        public virtual extern event _DStrainbusterNetEvents_BusLoadEventHandler BusLoad;
        public virtual extern event _DStrainbusterNetEvents_BusOverloadEventHandler BusOverload;
        /// <summary>
        /// NewLogValuesDN is a separate event from NewLogValues and NewLogValue, each with its own
        /// delegate type, so listening to one does not deliver the others.
        /// </summary>
        public virtual extern event _DStrainbusterNetEvents_NewLogValuesDNEventHandler NewLogValuesDN;
        public virtual extern event _DStrainbusterNetEvents_CommStatusChangesExEventHandler CommStatusChangesEx;
        /// <summary>
        /// BalanceComplete is separate from BalanceChanged, and MeasurementComplete from
        /// NewMeasValues; to receive both notifications, subscribe to each event.
        /// </summary>
        public virtual extern event _DStrainbusterNetEvents_BalanceCompleteEventHandler BalanceComplete;
        public virtual extern event _DStrainbusterNetEvents_MeasurementCompleteEventHandler MeasurementComplete;
    }
}
