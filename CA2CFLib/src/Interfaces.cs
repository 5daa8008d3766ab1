/*
 * Declares the COM-side contract of the Ca2cf control. _DCa2cfEvents is the dispatch interface the
 * control calls to raise events. _DCa2cf is the dispatch interface for its methods. Ca2cf joins
 * both and, through CoClass, lets C# code write new Ca2cf() to create a Ca2cfClass. The delegates
 * give each event its .NET signature. _DCa2cfEvents_Event links the event interface to the
 * provider class that handles subscriptions.
 */
namespace CA2CFLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls on an IDispatch interface are resolved by DispId, not by member order. This Guid is
    /// the one the event provider passes to FindConnectionPoint through typeof(_DCa2cfEvents).GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("B4F0D4EA-50E2-11D4-8AF7-00A024338ABC")]
    public interface _DCa2cfEvents
    {
        /// <summary>
        /// Events are numbered 1 to 9. _DCa2cfEvents_SinkHelper implements this interface so the
        /// control can invoke it by these IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void NewMessValue(float Value);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnitOfValueChanged([MarshalAs(UnmanagedType.BStr)] string Unit);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MaximumValueChanged(float Value);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RBalanceChanged(float Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void CBalanceChanged(float Value);
        /// <summary>
        /// The order matters: the first float is the low value and the second is the high value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void NewPeakValue(float lowvalue, float highvalue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void NewTripStatus(short TripValue);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NewChannelName([MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetInfoFromDeviceComplete();
    }

    /// <summary>
    /// This interface has the same Guid as Ca2cf below, so both describe one COM interface. Its hex
    /// IDs equal the decimal ones on Ca2cfClass: 0x25 is 37 and 0x2e is 46, and 40 is written in
    /// decimal here.
    /// </summary>
    [Guid("B4F0D4E9-50E2-11D4-8AF7-00A024338ABC"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCa2cf
    {
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Calibrate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        void AutoBalance();
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MeasureSensor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        void StoreSettingsinFLash();
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadSettingsFromFlash();
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadDefaultSettings();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        void ViewProperties();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        void GetInfoFromDevice();
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLocalParam();
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendAllParam();
        /// <summary>
        /// 0x3f0 is 1008, 0x3f1 is 1009 and 0x3f2 is 1010, matching ViewPropertiesAsync,
        /// PropertiesAsyncComplete and SelectChannel on Ca2cfClass.
        /// </summary>
        [DispId(0x3f0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ViewPropertiesAsync([MarshalAs(UnmanagedType.BStr)] string Caption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f1)]
        bool PropertiesAsyncComplete();
        [DispId(0x3f2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectChannel(int CommType, int CommNumber, short DeviceNumber, short SlotNumber, short ChannelNumber);
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM's view; they serve only .NET handlers.
    /// Each signature mirrors the _DCa2cfEvents method of the same name, which is the shape the
    /// sink helper forwards.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCa2cfEvents_CBalanceChangedEventHandler(float Value);

    [ComVisible(false)]
    public delegate void _DCa2cfEvents_GetInfoFromDeviceCompleteEventHandler();

    [ComVisible(false)]
    public delegate void _DCa2cfEvents_MaximumValueChangedEventHandler(float Value);

    /// <summary>
    /// The string parameter keeps BSTR marshalling so it matches the event method it mirrors.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCa2cfEvents_NewChannelNameEventHandler([MarshalAs(UnmanagedType.BStr)] string Name);

    [ComVisible(false)]
    public delegate void _DCa2cfEvents_NewMessValueEventHandler(float Value);

    [ComVisible(false)]
    public delegate void _DCa2cfEvents_NewPeakValueEventHandler(float lowvalue, float highvalue);

    [ComVisible(false)]
    public delegate void _DCa2cfEvents_NewTripStatusEventHandler(short TripValue);

    [ComVisible(false)]
    public delegate void _DCa2cfEvents_RBalanceChangedEventHandler(float Value);

    [ComVisible(false)]
    public delegate void _DCa2cfEvents_UnitOfValueChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string Unit);

    /// <summary>
    /// CoClass(typeof(Ca2cfClass)) is what lets C# apply new to this interface. Creating it yields
    /// a Ca2cfClass, cast to this interface.
    /// </summary>
    [ComImport, Guid("B4F0D4E9-50E2-11D4-8AF7-00A024338ABC"), CoClass(typeof(Ca2cfClass))]
    public interface Ca2cf : _DCa2cf, _DCa2cfEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface pairs the source interface _DCa2cfEvents with _DCa2cfEvents_EventProvider.
    /// The runtime forwards each add and remove on these events to that provider.
    /// </summary>
    [ComEventInterface(typeof(_DCa2cfEvents), typeof(_DCa2cfEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DCa2cfEvents_Event
    {
        event _DCa2cfEvents_NewMessValueEventHandler NewMessValue;
        event _DCa2cfEvents_UnitOfValueChangedEventHandler UnitOfValueChanged;
        event _DCa2cfEvents_MaximumValueChangedEventHandler MaximumValueChanged;
        event _DCa2cfEvents_RBalanceChangedEventHandler RBalanceChanged;
        event _DCa2cfEvents_CBalanceChangedEventHandler CBalanceChanged;
        event _DCa2cfEvents_NewPeakValueEventHandler NewPeakValue;
        event _DCa2cfEvents_NewTripStatusEventHandler NewTripStatus;
        event _DCa2cfEvents_NewChannelNameEventHandler NewChannelName;
        event _DCa2cfEvents_GetInfoFromDeviceCompleteEventHandler GetInfoFromDeviceComplete;
    }
}
