/*
 * Gives .NET code typed access to a COM control. _DPb6000 lists the methods reached through
 * IDispatch by their DispIds, _DPb6000Events lists the calls the control makes back to a
 * subscriber, and Pb6000Class is the creatable class whose extern members the runtime forwards to
 * the COM object. Pb6000 shares the dispatch interface's GUID and names Pb6000Class as its
 * CoClass, so code can write new Pb6000() and use one interface that carries both methods and
 * events. Each delegate gives one outgoing call a .NET event type, and _DPb6000Events_Event sends
 * every subscription to _DPb6000Events_EventProvider, which holds the control's connection point.
 * No member here has a managed body; every result comes from the control.
 */
namespace PB6000Lib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the Pb6000 control.
    /// GUID: 81BD3FE3-597B-11D4-8AF7-00A024338ABC
    /// </summary>
    [ComImport()]
    [Guid("81BD3FE3-597B-11D4-8AF7-00A024338ABC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DPb6000 {
        
        /// <summary>
        /// Dispatch calls are matched by DispId, not by name or position, so every number here must
        /// equal the one the control uses for that member; a wrong number runs a different member
        /// or fails. The IDs run from 12 to 28, then from 1008 to 1033 with gaps, then -552.
        /// Pb6000Class repeats the same numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(12)]
        void CentralCalibrate();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(13)]
        void CentralBalance();
        
        /// <summary>
        /// This method and LoadAllChannelFromFlash take no arguments and return nothing, so the
        /// call itself gives the caller no result to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(14)]
        void StoreAllChannelsInFlash();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(15)]
        void LoadAllChannelFromFlash();
        
        /// <summary>
        /// The channel list is one BSTR rather than an array. Its format is read by the control, so
        /// nothing on the .NET side checks it. BalanceChannels and DynamicBalanceChannels take the
        /// same kind of string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(16)]
        void CalibrateChannels([MarshalAs(UnmanagedType.BStr)] string ChannelNumbers);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(17)]
        void BalanceChannels([MarshalAs(UnmanagedType.BStr)] string ChannelNumbers);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetActualCardsInSlots();
        
        /// <summary>
        /// SetSlotConfiguration takes one BSTR, and GetSlotConfiguration and GetActualCardsInSlots
        /// each return one. Any structure inside the string is defined by the control, not by these
        /// declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(19)]
        void SetSlotConfiguration([MarshalAs(UnmanagedType.BStr)] string CardInSlot);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSlotConfiguration();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(21)]
        void ViewProperties();
        
        /// <summary>
        /// StartDatalog, StopDatalog and ConfigDatalog hand back the control's 16-bit result
        /// unchanged. Nothing in these declarations reads it, so its meaning is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(22)]
        short StartDatalog();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(23)]
        short StopDatalog();
        
        /// <summary>
        /// The interval arrives as a string, not a number, so any numeric conversion and any range
        /// check happen inside the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(24)]
        short ConfigDatalog([MarshalAs(UnmanagedType.BStr)] string MsecIntervalPerChannel);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(25)]
        void GetInfoFromDevice();
        
        /// <summary>
        /// A C# short is 16 bits, so device numbers outside -32768 to 32767 cannot be passed. The
        /// same limit holds for NewDeviceNr in SelectDeviceEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(26)]
        void SelectDevice(short NewDeviceNr);
        
        /// <summary>
        /// A .NET bool in a dispatch call travels as VARIANT_BOOL, where true is -1 and false is 0,
        /// so the control never sees the value 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(27)]
        void AllowDatalogInfo(bool flag);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(28)]
        void ResetPeakValues();
        
        /// <summary>
        /// Unlike SelectDevice, this member also passes CommType and CommNumber as 32-bit ints.
        /// MoveDeviceEx at 1012 takes the same two ints without a device number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1008)]
        void SelectDeviceEx(int CommType, int CommNumber, short NewDeviceNr);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1010)]
        void SynchronizeDeviceTime();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1011)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDatalogConfig();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1012)]
        void MoveDeviceEx(int NewCommType, int NewCommNumber);
        
        /// <summary>
        /// Both arguments are by ref and marshal as OLE CURRENCY, a 64-bit integer scaled by
        /// 10,000. A decimal of 12.5 travels as 125000, so only four decimal places survive.
        /// Because they are ref, whatever the control stores comes back in the caller's two
        /// variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1013)]
        void RetrieveArchivalRange([MarshalAs(UnmanagedType.Currency)] ref decimal ArchivalStart, [MarshalAs(UnmanagedType.Currency)] ref decimal ArchivalEnd);

        /// <summary>
        /// This member takes a caption string, which ViewProperties does not.
        /// PropertiesAsyncComplete at 1024 takes no arguments and is the only member of this
        /// interface that returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1023)]
        void ViewPropertiesAsync([MarshalAs(UnmanagedType.BStr)] string Caption);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1024)]
        bool PropertiesAsyncComplete();
        
        /// <summary>
        /// Channels is declared object and marshals as a VARIANT, so a managed array put there is
        /// wrapped as a SAFEARRAY; which types the control accepts is not fixed here. Both
        /// arguments are marked [In], so nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1025)]
        void ConfigureMeasurement([In] [MarshalAs(UnmanagedType.Struct)] object Channels, [In] int Interval);
        
        /// <summary>
        /// HasData and MeasValues are by ref, so the control can fill them. HasData returns as a
        /// bool, and MeasValues returns as a VARIANT that arrives as a plain object and must be
        /// cast before use. Channels and BlockSize go in only, and Channels uses the same VARIANT
        /// form as in ConfigureMeasurement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1026)]
        void GetMeasurementBlock([MarshalAs(UnmanagedType.Struct)] object Channels, int BlockSize, ref bool HasData, [MarshalAs(UnmanagedType.Struct)] ref object MeasValues);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1028)]
        void GetChannelInfoFromDevice();
        
        /// <summary>
        /// This member takes two pairs of scale points as 32-bit floats. GetAnalogOutput at 1030
        /// has the same shape, but every argument after OutputNumber is by ref, so it returns the
        /// same five values in the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1029)]
        void SetAnalogOutput(short OutputNumber, short InputChannel, float ScaleIn1, float ScaleOut1, float ScaleIn2, float ScaleOut2);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1030)]
        void GetAnalogOutput(short OutputNumber, ref short InputChannel, ref float ScaleIn1, ref float ScaleOut1, ref float ScaleIn2, ref float ScaleOut2);
        
        /// <summary>
        /// Returns one BSTR for all channels at once; splitting it into parts is left to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1031)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUnitsForAllChannels();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1032)]
        short GetSpecialFunctions();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1033)]
        void DynamicBalanceChannels([MarshalAs(UnmanagedType.BStr)] string ChannelNumbers);
        
        /// <summary>
        /// -552 is the standard OLE dispatch ID reserved for a control's about box, so this member
        /// sits outside the control's own numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// Event dispatch interface of the Pb6000 control.
    /// GUID: 81BD3FE4-597B-11D4-8AF7-00A024338ABC
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("81BD3FE4-597B-11D4-8AF7-00A024338ABC")]
    public interface _DPb6000Events {
        
        /// <summary>
        /// pstr is the only by-ref argument among these events, so the handler delegate for this
        /// event also takes the string by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        void NewDatalogInfo([MarshalAs(UnmanagedType.BStr)] ref string pstr);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        void CardInSlotsChanged([MarshalAs(UnmanagedType.BStr)] string CardList);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        void NewDatalogSettings([MarshalAs(UnmanagedType.BStr)] string LogSetting);
        
        /// <summary>
        /// The status is a plain short; nothing here defines its values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(4)]
        void CommStatusChanges(short status);
        
        /// <summary>
        /// Channels, Values and msecTimeStamps are VARIANTs that reach .NET as object, so a handler
        /// must cast each one. nValues comes as a separate short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        void NewDatalogValues(short nValues, [MarshalAs(UnmanagedType.Struct)] object Channels, [MarshalAs(UnmanagedType.Struct)] object Values, [MarshalAs(UnmanagedType.Struct)] object msecTimeStamps);
        
        /// <summary>
        /// This event has the same arguments as NewDatalogValues but DispId 6 instead of 5. The
        /// control picks which one to raise, and a handler on one does not receive calls made to
        /// the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        void NewDatalogValuesDN(short nValues, [MarshalAs(UnmanagedType.Struct)] object Channels, [MarshalAs(UnmanagedType.Struct)] object Values, [MarshalAs(UnmanagedType.Struct)] object msecTimeStamps);
        
        /// <summary>
        /// This event and BalanceComplete carry no arguments, so a handler learns only that the
        /// call came.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(7)]
        void GetInfoFromDeviceComplete();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(8)]
        void BalanceComplete();
    }


    /// <summary>
    /// Each delegate repeats the parameters and marshalling of the _DPb6000Events method of the
    /// same name, so a handler of that type fits the event. ComVisible(false) keeps the delegates
    /// out of anything exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPb6000Events_NewDatalogInfoEventHandler([MarshalAs(UnmanagedType.BStr)] ref string pstr);

    [ComVisible(false)]
    public delegate void _DPb6000Events_CardInSlotsChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string CardList);

    [ComVisible(false)]
    public delegate void _DPb6000Events_NewDatalogSettingsEventHandler([MarshalAs(UnmanagedType.BStr)] string LogSetting);

    [ComVisible(false)]
    public delegate void _DPb6000Events_CommStatusChangesEventHandler(short status);

    /// <summary>
    /// This delegate and the DN one below have identical parameters yet are distinct types. One
    /// handler method fits both events, but a delegate instance of one type cannot be added to the
    /// other event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPb6000Events_NewDatalogValuesEventHandler(short nValues, [MarshalAs(UnmanagedType.Struct)] object Channels, [MarshalAs(UnmanagedType.Struct)] object Values, [MarshalAs(UnmanagedType.Struct)] object msecTimeStamps);

    [ComVisible(false)]
    public delegate void _DPb6000Events_NewDatalogValuesDNEventHandler(short nValues, [MarshalAs(UnmanagedType.Struct)] object Channels, [MarshalAs(UnmanagedType.Struct)] object Values, [MarshalAs(UnmanagedType.Struct)] object msecTimeStamps);

    [ComVisible(false)]
    public delegate void _DPb6000Events_GetInfoFromDeviceCompleteEventHandler();

    [ComVisible(false)]
    public delegate void _DPb6000Events_BalanceCompleteEventHandler();

    /// <summary>
    /// Pb6000 control class.
    /// GUID: 81BD3FE5-597B-11D4-8AF7-00A024338ABC
    /// </summary>
    [ComImport()]
    [Guid("81BD3FE5-597B-11D4-8AF7-00A024338ABC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PB6000Lib._DPb6000Events\0\0")]
    public class Pb6000Class : _DPb6000, Pb6000, _DPb6000Events_Event {
        /// <summary>
        /// Every member of this class is extern with no managed body. As a ComImport class, the
        /// runtime creates the COM object and forwards calls to it, so the DispIds here must match
        /// those on _DPb6000. ClassInterface None means no extra class interface is generated. The
        /// ComSourceInterfaces string lists source interfaces separated by nul characters and ended
        /// by two, and here it names only _DPb6000Events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(12)]
        public virtual extern void CentralCalibrate();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(13)]
        public virtual extern void CentralBalance();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(14)]
        public virtual extern void StoreAllChannelsInFlash();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(15)]
        public virtual extern void LoadAllChannelFromFlash();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(16)]
        public virtual extern void CalibrateChannels([MarshalAs(UnmanagedType.BStr)] string ChannelNumbers);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(17)]
        public virtual extern void BalanceChannels([MarshalAs(UnmanagedType.BStr)] string ChannelNumbers);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetActualCardsInSlots();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(19)]
        public virtual extern void SetSlotConfiguration([MarshalAs(UnmanagedType.BStr)] string CardInSlot);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSlotConfiguration();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(21)]
        public virtual extern void ViewProperties();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(22)]
        public virtual extern short StartDatalog();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(23)]
        public virtual extern short StopDatalog();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(24)]
        public virtual extern short ConfigDatalog([MarshalAs(UnmanagedType.BStr)] string MsecIntervalPerChannel);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(25)]
        public virtual extern void GetInfoFromDevice();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(26)]
        public virtual extern void SelectDevice(short NewDeviceNr);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(27)]
        public virtual extern void AllowDatalogInfo(bool flag);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(28)]
        public virtual extern void ResetPeakValues();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1008)]
        public virtual extern void SelectDeviceEx(int CommType, int CommNumber, short NewDeviceNr);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1010)]
        public virtual extern void SynchronizeDeviceTime();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1011)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDatalogConfig();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1012)]
        public virtual extern void MoveDeviceEx(int NewCommType, int NewCommNumber);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1013)]
        public virtual extern void RetrieveArchivalRange([MarshalAs(UnmanagedType.Currency)] ref decimal ArchivalStart, [MarshalAs(UnmanagedType.Currency)] ref decimal ArchivalEnd);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1023)]
        public virtual extern void ViewPropertiesAsync([MarshalAs(UnmanagedType.BStr)] string Caption);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1024)]
        public virtual extern bool PropertiesAsyncComplete();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1025)]
        public virtual extern void ConfigureMeasurement([In] [MarshalAs(UnmanagedType.Struct)] object Channels, [In] int Interval);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1026)]
        public virtual extern void GetMeasurementBlock([MarshalAs(UnmanagedType.Struct)] object Channels, int BlockSize, ref bool HasData, [MarshalAs(UnmanagedType.Struct)] ref object MeasValues);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1028)]
        public virtual extern void GetChannelInfoFromDevice();
                
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1029)]
        public virtual extern void SetAnalogOutput(short OutputNumber, short InputChannel, float ScaleIn1, float ScaleOut1, float ScaleIn2, float ScaleOut2);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1030)]
        public virtual extern void GetAnalogOutput(short OutputNumber, ref short InputChannel, ref float ScaleIn1, ref float ScaleOut1, ref float ScaleIn2, ref float ScaleOut2);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1031)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUnitsForAllChannels();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1032)]
        public virtual extern short GetSpecialFunctions();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1033)]
        public virtual extern void DynamicBalanceChannels([MarshalAs(UnmanagedType.BStr)] string ChannelNumbers);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The extern events have no managed add or remove. The runtime routes them through
        /// _DPb6000Events_Event, whose ComEventInterface attribute sends each subscription to
        /// _DPb6000Events_EventProvider.
        /// </summary>
        public virtual extern event _DPb6000Events_NewDatalogInfoEventHandler NewDatalogInfo;
        
        public virtual extern event _DPb6000Events_CardInSlotsChangedEventHandler CardInSlotsChanged;
        
        public virtual extern event _DPb6000Events_NewDatalogSettingsEventHandler NewDatalogSettings;
        
        public virtual extern event _DPb6000Events_CommStatusChangesEventHandler CommStatusChanges;
        
        public virtual extern event _DPb6000Events_NewDatalogValuesEventHandler NewDatalogValues;
        
        public virtual extern event _DPb6000Events_NewDatalogValuesDNEventHandler NewDatalogValuesDN;
        
        public virtual extern event _DPb6000Events_GetInfoFromDeviceCompleteEventHandler GetInfoFromDeviceComplete;
        
        public virtual extern event _DPb6000Events_BalanceCompleteEventHandler BalanceComplete;
    }
    
    /// <summary>
    /// Pb6000 control: the default interface with the control's events.
    /// GUID: 81BD3FE3-597B-11D4-8AF7-00A024338ABC
    /// </summary>
    [ComImport()]
    [Guid("81BD3FE3-597B-11D4-8AF7-00A024338ABC")]
    [CoClass(typeof(Pb6000Class))]
    public interface Pb6000 : _DPb6000, _DPb6000Events_Event {
    }
    
    /// <summary>
    /// Events of the Pb6000 control; subscriptions go to _DPb6000Events_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DPb6000Events), typeof(_DPb6000Events_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DPb6000Events_Event {
        
        /// <summary>
        /// Each event is matched by name to the _DPb6000Events method it stands for. The provider
        /// type named in the attribute implements these events explicitly and passes every add and
        /// remove to its own methods.
        /// </summary>
        event _DPb6000Events_NewDatalogInfoEventHandler NewDatalogInfo;
        
        event _DPb6000Events_CardInSlotsChangedEventHandler CardInSlotsChanged;
        
        event _DPb6000Events_NewDatalogSettingsEventHandler NewDatalogSettings;
        
        event _DPb6000Events_CommStatusChangesEventHandler CommStatusChanges;
        
        event _DPb6000Events_NewDatalogValuesEventHandler NewDatalogValues;
        
        event _DPb6000Events_NewDatalogValuesDNEventHandler NewDatalogValuesDN;
        
        event _DPb6000Events_GetInfoFromDeviceCompleteEventHandler GetInfoFromDeviceComplete;
        
        event _DPb6000Events_BalanceCompleteEventHandler BalanceComplete;
    }
}
