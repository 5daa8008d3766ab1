/*
 * Wraps a COM data-sharing object for .NET. Constructing DataShareClass makes the runtime create
 * the COM class identified by the Guid, and every method is an extern stub whose body the runtime
 * supplies by forwarding the call into that object. Values cross the boundary by COM marshaling
 * rules: BStr strings as BSTR, Currency decimals as 64-bit integers scaled by 10,000, DateTime as
 * an OLE date, Struct objects as VARIANT, and ref Array arguments by reference so the COM side can
 * hand back a different array. Events are wired through the DIDataShareEvents source interface.
 * Members ending in DN mirror an earlier member, taking a long wherever that member takes a single
 * Currency time value.
 */
namespace DATASHARERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport plus the Guid means `new DataShareClass()` asks COM to create the class with that
    /// identifier, so the COM server must be registered on the machine; if it is not, construction
    /// fails with a COMException rather than returning an object. ClassInterfaceType.None means no
    /// extra class interface is generated; calls go through the implemented interfaces. The
    /// ComSourceInterfaces string is a null-separated list ending in a double null, naming the one
    /// event interface whose callbacks surface as the events at the bottom of the class.
    /// </summary>
    [ComImport, Guid("3DC5B7EE-D653-11D4-B47D-00A024338AF6"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DATASHARERLib.DIDataShareEvents\0\0")]
    public class DataShareClass : IDataShare, DataShare, DIDataShareEvents_Event
    {
        /// <summary>
        /// Every method below follows this pattern: InternalCall with MethodCodeType.Runtime leaves
        /// the body to the runtime, which forwards the call to the COM object. The parameter list,
        /// order and MarshalAs settings must therefore match the COM definition exactly; reordering
        /// or retyping a parameter here sends a mismatched argument layout across the boundary.
        /// DispId keeps the member's dispatch number from the type library and should stay
        /// unchanged. The int result is whatever the COM object returns for the given BSTR name.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int RegisterSource([MarshalAs(UnmanagedType.BStr), In] string UniqueSourceName);
        /// <summary>
        /// Registering as a sink takes no arguments; whether data then reaches this object's events
        /// is decided inside the COM object.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterSink();
        /// <summary>
        /// Takes the int returned by RegisterSource, so a source must be registered before this
        /// call has an identifier to pass.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterSource([In] int SourceIdentifier);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterSink();
        /// <summary>
        /// The Optional attributes with DefaultParameterValue let C# callers omit trailing
        /// arguments: Name and Units default to an empty string, Description to a one-character
        /// backtick string, and PreferredExponent to 0x270f, which is 9999. LowerLimit and
        /// UpperLimit have Optional but no default value, so an omitted limit is sent as 0.0.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddChannel([In] int ChannelID, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, DefaultParameterValue("`"), MarshalAs(UnmanagedType.BStr)] string Description, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Units, [In, Optional, DefaultParameterValue((short)0x270f)] short PreferredExponent, [In, Optional] double LowerLimit, [In, Optional] double UpperLimit);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveChannel([In] int ChannelID);
        /// <summary>
        /// msecTimeStamp is marshaled as a COM CURRENCY, a 64-bit integer holding the value times
        /// 10,000; 1500.25 goes across as 15002500, and only four fractional digits survive.
        /// Omitting it from C# sends 0. Quality defaults to 0xc0, which is 192, when not supplied.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddValue([In] int ChannelID, [In] double Value, [In, Optional, MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, [In] byte Quality = 0xc0);
        /// <summary>
        /// nValues travels as its own argument; this wrapper never compares it with the lengths of
        /// the four arrays, so the caller keeps them in agreement. Each array is passed by ref, so
        /// after the call the caller's variable may refer to an array the COM side replaced.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddValues([In] int nValues, [In, Out] ref Array ChannelIDs, [In, Out] ref Array Values, [In, Out] ref Array msecTimeStamps, [In, Out] ref Array Qualities);
        /// <summary>
        /// Same batch shape as AddValues, but one ChannelID applies to every value instead of an
        /// array of IDs.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddValuesSingleChannel([In] int nValues, [In] int ChannelID, [In, Out] ref Array Values, [In, Out] ref Array msecTimeStamps, [In, Out] ref Array Qualities);
        /// <summary>
        /// Here the single shared timestamp is a Currency decimal, not an array; it is not
        /// Optional, so every caller must supply it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void AddValuesSingleTime([In] int nValues, [In, Out] ref Array ChannelIDs, [In, Out] ref Array Values, [In, MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, [In, Out] ref Array Qualities);
        /// <summary>
        /// Combines one channel with one Quality byte for the whole batch; only Values and
        /// msecTimeStamps vary per entry.
        /// </summary>
        [DispId(0xc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddValuesSingleChannelAndQuality([In] int nValues, [In] int ChannelID, [In, Out] ref Array Values, [In, Out] ref Array msecTimeStamps, [In] byte Quality = 0xc0);
        /// <summary>
        /// Unlike AddValuesSingleTime, the shared timestamp here is Optional, so leaving it out
        /// from C# sends a Currency value of 0.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddValuesSingleTimeAndQuality([In] int nValues, [In, Out] ref Array ChannelIDs, [In, Out] ref Array Values, [In, Optional, MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, [In] byte Quality = 0xc0);
        /// <summary>
        /// Each ref argument is both sent and received, so the values the caller passes in can be
        /// overwritten by the COM side; the bool is marshaled as a COM VARIANT_BOOL and is the
        /// object's reported result.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetChannelInformation([In] int ChannelID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Description, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Units, [In, Out] ref short PreferredExponent, [In, Out] ref double LowerLimit, [In, Out] ref double UpperLimit);
        /// <summary>
        /// nChannels is passed in by value while ChannelIDs is by ref, so the returned int, not the
        /// caller's nChannels, is what the COM object reports back; ChannelIDs may come back as a
        /// new array.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetChannelIDs([In] int nChannels, [In, Out] ref Array ChannelIDs);
        /// <summary>
        /// nValues is by ref, so the COM side can change the count along with the three arrays;
        /// read it again after the call rather than trusting the value passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern bool GetChannelHistory([In] int ChannelID, [In, Out] ref int nValues, [In, Out] ref Array Values, [In, Out] ref Array msecTimeStamps, [In, Out] ref Array Qualities);
        /// <summary>
        /// The Ty variant of AddChannel adds an EDataTypes argument and sends the limits as
        /// VARIANTs (UnmanagedType.Struct on object). Omitting an object limit from C# passes
        /// Type.Missing, which COM sees as a missing-parameter VARIANT rather than 0; an int or
        /// double limit is sent as a VARIANT of that boxed type.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddTyChannel([In] int ChannelID, [ComAliasName("DATASHARERLib.EDataTypes"), In] EDataTypes DataType, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Description, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Units, [In, Optional, DefaultParameterValue((short)0x270f)] short PreferredExponent, [In, Optional, MarshalAs(UnmanagedType.Struct)] object LowerLimit, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UpperLimit);
        /// <summary>
        /// Value is an object marshaled as a VARIANT, so its runtime type decides the VARIANT type
        /// sent: a boxed int goes as a 32-bit integer VARIANT, a double as a double VARIANT.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddTyValue([In] int ChannelID, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.Currency), Optional] decimal msecTimeStamp, [In] byte Quality = 0xc0);
        /// <summary>
        /// Same array layout as AddValues; the difference lies only in the DispId and in what the
        /// COM object does with the Values array's elements.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddTyValues([In] int nValues, [In, Out] ref Array ChannelIDs, [In, Out] ref Array Values, [In, Out] ref Array msecTimeStamps, [In, Out] ref Array Qualities);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddTyValuesSingleChannel([In] int nValues, [In] int ChannelID, [In, Out] ref Array Values, [In, Out] ref Array msecTimeStamps, [In, Out] ref Array Qualities);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        public virtual extern void AddTyValuesSingleTime([In] int nValues, [In, Out] ref Array ChannelIDs, [In, Out] ref Array Values, [In, MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, [In, Out] ref Array Qualities);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddTyValuesSingleChannelAndQuality([In] int nValues, [In] int ChannelID, [In, Out] ref Array Values, [In, Out] ref Array msecTimeStamps, [In] byte Quality = 0xc0);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddTyValuesSingleTimeAndQuality([In] int nValues, [In, Out] ref Array ChannelIDs, [In, Out] ref Array Values, [In, Optional, MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, [In] byte Quality = 0xc0);
        /// <summary>
        /// DataType and both limits are by ref, so they return through the caller's variables;
        /// LowerLimit and UpperLimit come back as boxed objects and need a cast before numeric use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        public virtual extern bool GetTyChannelInformation([In] int ChannelID, [In, Out, ComAliasName("DATASHARERLib.EDataTypes")] ref EDataTypes DataType, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Description, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Units, [In, Out] ref short PreferredExponent, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object LowerLimit, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object UpperLimit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        public virtual extern bool GetTyChannelHistory([In] int ChannelID, [In, Out] ref int nValues, [In, Out] ref Array Values, [In, Out] ref Array msecTimeStamps, [In, Out] ref Array Qualities);
        /// <summary>
        /// Both range bounds are Currency decimals; msecRangeEnd is Optional, so omitting it from
        /// C# sends 0 as the end bound. The bool result is the COM object's answer to the request.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RequestArchiveTimeSpan([In] int ChannelID, [In] int nValues, [In, MarshalAs(UnmanagedType.Currency)] decimal msecRangeStart, [In, Optional, MarshalAs(UnmanagedType.Currency)] decimal msecRangeEnd);
        /// <summary>
        /// Converts a Currency time value to a DateTime by a call into the COM object; the result
        /// crosses as an OLE DATE.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DateTime MSecTimeToDate([In, MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp);
        /// <summary>
        /// The return value is marshaled as CURRENCY, so the decimal received carries at most four
        /// fractional digits; a DateTime going in crosses as an OLE DATE.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal DateToMSecTime([In] DateTime DateTime);
        /// <summary>
        /// Declared as an explicit IDataShare implementation because the class also has an event
        /// named NewTrips, and C# forbids a method and an event sharing a member name; callers
        /// reach it only through a reference of type IDataShare.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDataShare.NewTrips([In] int nValues, [In, Out] ref Array ChannelIDs, [In, Out] ref Array TripNumbers, [In, Out] ref Array TripActivation, [In, Out] ref Array msecTimeStamps, [In, Out] ref Array MeasValues);
        /// <summary>
        /// TripCount is a short naming how many entries the four trip arrays hold; as with other
        /// counts, nothing here checks it against their lengths.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTripInformation([In] int ChannelID, [In] short TripCount, [In, Out] ref Array TripTypes, [In, Out] ref Array TripNames, [In, Out] ref Array TripLevels, [In, Out] ref Array TripHysteresis);
        /// <summary>
        /// Adds a TripActivation array to the arrays of SetTripInformation, so the read side can
        /// return activation state that the write side never takes.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetTripInformation([In] int ChannelID, [In] short TripCount, [In, Out] ref Array TripTypes, [In, Out] ref Array TripNames, [In, Out] ref Array TripLevels, [In, Out] ref Array TripHysteresis, [In, Out] ref Array TripActivation);
        /// <summary>
        /// Takes no channel filter or count; all seven arrays are by ref so the COM object can size
        /// them, and the int result is its reported count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        public virtual extern int GetTripList([In, Out] ref Array ChannelIDs, [In, Out] ref Array TripNumbers, [In, Out] ref Array TripTypes, [In, Out] ref Array TripNames, [In, Out] ref Array TripLevels, [In, Out] ref Array TripHysteresis, [In, Out] ref Array TripActivation);
        /// <summary>
        /// GroupName, nChannels, nRules and both arrays all return by ref, so passing placeholder
        /// values is enough; read them after the call.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetLogGroup([In] short GroupNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string GroupName, [In, Out] ref int nChannels, [In, Out] ref Array ChannelIDs, [In, Out] ref short nRules, [In, Out] ref Array RuleNumbers);
        /// <summary>
        /// All six activation times are ref Currency decimals, so each returned value has four
        /// fractional digits at most and is overwritten in the caller's variables.
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetLogRule([In] short RuleNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string RuleName, [In, Out, ComAliasName("DATASHARERLib.ERuleType")] ref ERuleType RuleType, [In, Out] ref short TripCount, [In, Out] ref Array TripChannelIDs, [In, Out] ref Array TripNumbers, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActivationInterval, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActivationDuration, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActivationStart, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActivationStop, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActMaxDuration, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActMinPause);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveLogGroup([In] short GroupNumber);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveLogRule([In] short RuleNumber);
        /// <summary>
        /// Takes no arguments; every log group and rule the COM object holds is affected, not just
        /// ones this wrapper added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        public virtual extern void RemoveAllLogGroupsAndRules();
        /// <summary>
        /// The int result is what the COM object returns for the new group; RemoveLogGroup and
        /// GetLogGroup take a short, so a result above 32767 would not fit those calls without a
        /// narrowing cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(42)]
        public virtual extern int AddLogGroup([In, MarshalAs(UnmanagedType.BStr)] string GroupName, [In] int nChannels, [In, Out] ref Array ChannelIDs, [In] short nRules, [In, Out] ref Array RuleNumbers);
        /// <summary>
        /// Same fields as GetLogRule, passed by value; the six Currency timings each lose anything
        /// beyond four fractional digits on the way in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        public virtual extern int AddLogRule([In, MarshalAs(UnmanagedType.BStr)] string RuleName, [In, ComAliasName("DATASHARERLib.ERuleType")] ERuleType RuleType, [In] short TripCount, [In, Out] ref Array TripChannelIDs, [In, Out] ref Array TripNumbers, [In, MarshalAs(UnmanagedType.Currency)] decimal ActivationInterval, [In, MarshalAs(UnmanagedType.Currency)] decimal ActivationDuration, [In, MarshalAs(UnmanagedType.Currency)] decimal ActivationStart, [In, MarshalAs(UnmanagedType.Currency)] decimal ActivationStop, [In, MarshalAs(UnmanagedType.Currency)] decimal ActMaxDuration, [In, MarshalAs(UnmanagedType.Currency)] decimal ActMinPause);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetLogGroupActivation([In, Out] ref Array InUse, [In, Out] ref Array Active);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        public virtual extern void GetChannelLogActivation([In] int nChannels, [In, Out] ref Array ChannelIDs, [In, Out] ref Array Active);
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CleanArchives([In] int nChannels, [In, Out] ref Array ChannelIDs, [In, MarshalAs(UnmanagedType.Currency)] decimal msecStartTime, [In, MarshalAs(UnmanagedType.Currency)] decimal msecEndTime);
        /// <summary>
        /// SinkTypeMask is an int bit mask passed straight through, and MinInterval a Currency
        /// decimal; the DN form takes a long interval instead.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterSinkType([In] int SinkTypeMask, [In, MarshalAs(UnmanagedType.Currency)] decimal MinInterval);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        public virtual extern int ActiveLogChannelsForSource();
        /// <summary>
        /// ChannelID and ChannelMask are passed as two separate ints, a pattern shared by
        /// GetMostRecentArchiveTimestamp and ForceArchiving.
        /// </summary>
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetArchiveDirectory([In, MarshalAs(UnmanagedType.BStr)] string ArchiveDirectory, [In] int ChannelID, [In] int ChannelMask);
        /// <summary>
        /// nLogRule is an int here while the log rule methods above number rules as shorts; the
        /// short result is the COM object's return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        public virtual extern short ActivateManualLogRule([In] int nLogRule, [In] bool Activate);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetChannelDescription([In] int ChannelID, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        /// <summary>
        /// The returned Currency timestamp arrives as a decimal with up to four fractional digits;
        /// GetMostRecentArchiveTimestampDN returns a long instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal GetMostRecentArchiveTimestamp([In] int ChannelID, [In] int ChannelMask);
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ForceArchiving([In] int ChannelID, [In] int ChannelMask, [In] bool Activate);
        /// <summary>
        /// nPCs and the three arrays are all by ref and filled by the COM side; the bool is its
        /// reported result.
        /// </summary>
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetNetworkStatus([In, Out] ref int nPCs, [In, Out] ref Array PCInfo, [In, Out] ref Array PCNames, [In, Out] ref Array msecLastConnectChange);
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetManualLogChannelIDs([In] int nLogRule, [In, Out] ref int nChannels, [In, Out] ref Array ChannelIDs);
        /// <summary>
        /// Registers a list of channels for the sink; UnregisterSinkChannels below takes the same
        /// count-plus-array pair.
        /// </summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterSinkChannels([In] int nChannels, [In, Out] ref Array ChannelIDs);
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterSinkChannels([In] int nChannels, [In, Out] ref Array ChannelIDs);
        /// <summary>
        /// Unlike AddChannel, Name is a required ref string, so the COM object can write a
        /// different name back into the caller's variable; the remaining optional defaults match
        /// AddChannel.
        /// </summary>
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddChannelEx([In] int ChannelID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Optional, DefaultParameterValue("`"), MarshalAs(UnmanagedType.BStr)] string Description, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Units, [In, Optional, DefaultParameterValue((short)0x270f)] short PreferredExponent, [In, Optional] double LowerLimit, [In, Optional] double UpperLimit);
        /// <summary>
        /// No parameter is Optional here, so callers must give every value, including Digits and
        /// PostcommaDigits, which AddChannel has no way to set.
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddChannelWithFormat([In] int ChannelID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In, MarshalAs(UnmanagedType.BStr)] string Units, [In] short PreferredExponent, [In] double LowerLimit, [In] double UpperLimit, [In] short Digits, [In] short PostcommaDigits);
        /// <summary>
        /// Returns the same fields as GetChannelInformation plus the two short format fields, all
        /// through ref arguments.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetChannelInformationWithFormat([In] int ChannelID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Description, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Units, [In, Out] ref short PreferredExponent, [In, Out] ref double LowerLimit, [In, Out] ref double UpperLimit, [In, Out] ref short Digits, [In, Out] ref short PostcommaDigits);
        /// <summary>
        /// Extends GetLogRule with a ref EDataReduction and a ref float reduction parameter, both
        /// overwritten by the COM side.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetLogRuleWithReduction([In] short RuleNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string RuleName, [In, Out, ComAliasName("DATASHARERLib.ERuleType")] ref ERuleType RuleType, [In, Out] ref short TripCount, [In, Out] ref Array TripChannelIDs, [In, Out] ref Array TripNumbers, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActivationInterval, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActivationDuration, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActivationStart, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActivationStop, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActMaxDuration, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal ActMinPause, [ComAliasName("DATASHARERLib.EDataReduction"), In, Out] ref EDataReduction ReductionType, [In, Out] ref float ReductionParameter);
        /// <summary>
        /// AddLogRule plus a reduction type and a float parameter, passed by value; the rule
        /// timings still cross as Currency.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        public virtual extern int AddLogRuleWithReduction([In, MarshalAs(UnmanagedType.BStr)] string RuleName, [In, ComAliasName("DATASHARERLib.ERuleType")] ERuleType RuleType, [In] short TripCount, [In, Out] ref Array TripChannelIDs, [In, Out] ref Array TripNumbers, [In, MarshalAs(UnmanagedType.Currency)] decimal ActivationInterval, [In, MarshalAs(UnmanagedType.Currency)] decimal ActivationDuration, [In, MarshalAs(UnmanagedType.Currency)] decimal ActivationStart, [In, MarshalAs(UnmanagedType.Currency)] decimal ActivationStop, [In, MarshalAs(UnmanagedType.Currency)] decimal ActMaxDuration, [In, MarshalAs(UnmanagedType.Currency)] decimal ActMinPause, [In, ComAliasName("DATASHARERLib.EDataReduction")] EDataReduction ReductionType, [In] float ReductionParameter);
        /// <summary>
        /// Same argument layout as AddValuesSingleChannel but returns a bool reported by the COM
        /// object.
        /// </summary>
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool InjectValues([In] int nValues, [In] int ChannelID, [In, Out] ref Array Values, [In, Out] ref Array msecTimeStamps, [In, Out] ref Array Qualities);
        /// <summary>
        /// The DN form of AddValue: TimeStamp is a long sent as a 64-bit integer with no scaling by
        /// 10,000, and omitting it from C# sends 0.
        /// </summary>
        [DispId(0x3f0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddValueDN([In] int ChannelID, [In] double Value, [In, Optional] long TimeStamp, [In] byte Quality = 0xc0);
        [DispId(0x3f1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddValuesDN([In] int nValues, [In, Out] ref Array ChannelIDs, [In, Out] ref Array Values, [In, Out] ref Array TimeStamps, [In, Out] ref Array Qualities);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f2)]
        public virtual extern void AddValuesSingleChannelDN([In] int nValues, [In] int ChannelID, [In, Out] ref Array Values, [In, Out] ref Array TimeStamps, [In, Out] ref Array Qualities);
        /// <summary>
        /// Here the shared TimeStamp is a required long; in AddValuesSingleTimeAndQualityDN the
        /// matching argument is Optional.
        /// </summary>
        [DispId(0x3f3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddValuesSingleTimeDN([In] int nValues, [In, Out] ref Array ChannelIDs, [In, Out] ref Array Values, [In] long TimeStamp, [In, Out] ref Array Qualities);
        [DispId(0x3f4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddValuesSingleChannelAndQualityDN([In] int nValues, [In] int ChannelID, [In, Out] ref Array Values, [In, Out] ref Array TimeStamps, [In] byte Quality = 0xc0);
        [DispId(0x3f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddValuesSingleTimeAndQualityDN([In] int nValues, [In, Out] ref Array ChannelIDs, [In, Out] ref Array Values, [In, Optional] long TimeStamp, [In] byte Quality = 0xc0);
        /// <summary>
        /// As with GetChannelHistory, nValues is by ref and may be changed by the COM side along
        /// with the three arrays.
        /// </summary>
        [DispId(0x3fa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetChannelHistoryDN([In] int ChannelID, [In, Out] ref int nValues, [In, Out] ref Array Values, [In, Out] ref Array TimeStamps, [In, Out] ref Array Qualities);
        /// <summary>
        /// RangeEnd is Optional, so leaving it out sends 0 as the end of the span; both bounds are
        /// longs rather than Currency.
        /// </summary>
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RequestArchiveTimeSpanDN([In] int ChannelID, [In] int nValues, [In] long RangeStart, [In, Optional] long RangeEnd);
        /// <summary>
        /// Public, unlike the Currency NewTrips method, because its DN name does not collide with
        /// the NewTrips event.
        /// </summary>
        [DispId(0x407), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void NewTripsDN([In] int nValues, [In, Out] ref Array ChannelIDs, [In, Out] ref Array TripNumbers, [In, Out] ref Array TripActivation, [In, Out] ref Array TimeStamps, [In, Out] ref Array MeasValues);
        /// <summary>
        /// The six activation values come back as longs, so no four-digit fraction applies as it
        /// does in GetLogRule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40e)]
        public virtual extern bool GetLogRuleDN([In] short RuleNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string RuleName, [In, Out, ComAliasName("DATASHARERLib.ERuleType")] ref ERuleType RuleType, [In, Out] ref short TripCount, [In, Out] ref Array TripChannelIDs, [In, Out] ref Array TripNumbers, [In, Out] ref long ActivationInterval, [In, Out] ref long ActivationDuration, [In, Out] ref long ActivationStart, [In, Out] ref long ActivationStop, [In, Out] ref long ActMaxDuration, [In, Out] ref long ActMinPause);
        [DispId(0x413), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddLogRuleDN([In, MarshalAs(UnmanagedType.BStr)] string RuleName, [In, ComAliasName("DATASHARERLib.ERuleType")] ERuleType RuleType, [In] short TripCount, [In, Out] ref Array TripChannelIDs, [In, Out] ref Array TripNumbers, [In] long ActivationInterval, [In] long ActivationDuration, [In] long ActivationStart, [In] long ActivationStop, [In] long ActMaxDuration, [In] long ActMinPause);
        /// <summary>
        /// StartTime and EndTime are longs here, where CleanArchives takes Currency decimals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x416)]
        public virtual extern void CleanArchivesDN([In] int nChannels, [In, Out] ref Array ChannelIDs, [In] long StartTime, [In] long EndTime);
        [DispId(0x417), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterSinkTypeDN([In] int SinkTypeMask, [In] long MinInterval);
        /// <summary>
        /// Returns a long where GetMostRecentArchiveTimestamp returns a Currency decimal; both take
        /// the same ChannelID and ChannelMask pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41c)]
        public virtual extern long GetMostRecentArchiveTimestampDN([In] int ChannelID, [In] int ChannelMask);
        [DispId(0x41e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetNetworkStatusDN([In, Out] ref int nPCs, [In, Out] ref Array PCInfo, [In, Out] ref Array PCNames, [In, Out] ref Array LastConnectChange);
        /// <summary>
        /// Takes a single bool that is sent as a COM VARIANT_BOOL; IsArchivingDisabled below reads
        /// the state back.
        /// </summary>
        [DispId(0x41f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisableArchiving([In] bool Disable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x420)]
        public virtual extern bool IsArchivingDisabled();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x421)]
        public virtual extern bool GetLogRuleWithReductionDN([In] short RuleNumber, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string RuleName, [In, Out, ComAliasName("DATASHARERLib.ERuleType")] ref ERuleType RuleType, [In, Out] ref short TripCount, [In, Out] ref Array TripChannelIDs, [In, Out] ref Array TripNumbers, [In, Out] ref long ActivationInterval, [In, Out] ref long ActivationDuration, [In, Out] ref long ActivationStart, [In, Out] ref long ActivationStop, [In, Out] ref long ActMaxDuration, [In, Out] ref long ActMinPause, [ComAliasName("DATASHARERLib.EDataReduction"), In, Out] ref EDataReduction ReductionType, [Out, In] ref float ReductionParameter);
        /// <summary>
        /// Mirrors AddLogRuleWithReduction with long timings; the int result comes from the COM
        /// object.
        /// </summary>
        [DispId(0x422), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddLogRuleWithReductionDN([In, MarshalAs(UnmanagedType.BStr)] string RuleName, [In, ComAliasName("DATASHARERLib.ERuleType")] ERuleType RuleType, [In] short TripCount, [In, Out] ref Array TripChannelIDs, [In, Out] ref Array TripNumbers, [In] long ActivationInterval, [In] long ActivationDuration, [In] long ActivationStart, [In] long ActivationStop, [In] long ActMaxDuration, [In] long ActMinPause, [ComAliasName("DATASHARERLib.EDataReduction"), In] EDataReduction ReductionType, [In] float ReductionParameter);
        /// <summary>
        /// Has the same parameters as InjectValues, including an array named msecTimeStamps, and
        /// differs only in its DispId.
        /// </summary>
        [DispId(0x424), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool InjectValuesDN([In] int nValues, [In] int ChannelID, [In, Out] ref Array Values, [In, Out] ref Array msecTimeStamps, [In, Out] ref Array Qualities);
        /// <summary>
        /// Each event is extern: the runtime implements add and remove by connecting to the
        /// DIDataShareEvents source interface on the COM object, and a handler runs when the object
        /// raises the matching callback. Handler delegate types define the arguments each callback
        /// delivers.
        /// </summary>
        public virtual extern event DIDataShareEvents_NewMeasValueEventHandler NewMeasValue;
        public virtual extern event DIDataShareEvents_NewMeasValuesEventHandler NewMeasValues;
        public virtual extern event DIDataShareEvents_ChannelChangedEventHandler ChannelChanged;
        public virtual extern event DIDataShareEvents_NewTyMeasValueEventHandler NewTyMeasValue;
        public virtual extern event DIDataShareEvents_NewTyMeasValuesEventHandler NewTyMeasValues;
        public virtual extern event DIDataShareEvents_RequestedArchiveValuesEventHandler RequestedArchiveValues;
        public virtual extern event DIDataShareEvents_TripInformationChangedEventHandler TripInformationChanged;
        /// <summary>
        /// This event takes the NewTrips name, which is why the method of that name above is an
        /// explicit IDataShare implementation.
        /// </summary>
        public virtual extern event DIDataShareEvents_NewTripsEventHandler NewTrips;
        public virtual extern event DIDataShareEvents_NewLogStatusEventHandler NewLogStatus;
        public virtual extern event DIDataShareEvents_NewAlarmStatusEventHandler NewAlarmStatus;
        public virtual extern event DIDataShareEvents_NewNetworkStatusEventHandler NewNetworkStatus;
        public virtual extern event DIDataShareEvents_NewArchivedValuesEventHandler NewArchivedValues;
        /// <summary>
        /// The DN events sit beside their non-DN counterparts; a handler attached to one is not
        /// invoked by callbacks raised on the other.
        /// </summary>
        public virtual extern event DIDataShareEvents_NewMeasValuesDNEventHandler NewMeasValuesDN;
        public virtual extern event DIDataShareEvents_RequestedArchiveValuesDNEventHandler RequestedArchiveValuesDN;
        public virtual extern event DIDataShareEvents_NewTripEventDNEventHandler NewTripEventDN;
        public virtual extern event DIDataShareEvents_NewNetworkStatusDNEventHandler NewNetworkStatusDN;
        public virtual extern event DIDataShareEvents_NewArchivedValuesDNEventHandler NewArchivedValuesDN;
    }
}
