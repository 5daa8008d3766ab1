/*
 * Declares the managed view of the server's dual COM interface and a creatable interface type for
 * it. IDataShare gives each method a dispatch id and marshaling rules: strings go as BSTR, decimal
 * times and intervals as OLE CURRENCY, long ones as 64-bit integers, and object values as VARIANT.
 * Arrays go by reference, so the server can hand back new ones. Because the methods are not
 * PreserveSig, a failing HRESULT from the server reaches the caller as an exception. DataShare
 * joins IDataShare with the DIDataShareEvents_Event events and names DataShareClass as its
 * coclass.
 */
namespace DATASHARERLib
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FDual and FDispatchable mark the interface as dual, so callers may bind through its vtable
    /// or late-bind through IDispatch using the DispId values below. With ComImport and no
    /// InterfaceType attribute the runtime treats the interface as dual. The methods must therefore
    /// keep this order: moving or inserting one shifts the vtable slot of every later method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3DC5B7ED-D653-11D4-B47D-00A024338AF6")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IDataShare
    {
        /// <summary>
        /// Sends the name as a BSTR and returns an int. That int has the same type as the
        /// SourceIdentifier that UnregisterSource takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RegisterSource([In()] [MarshalAs(UnmanagedType.BStr)] string UniqueSourceName);
        
        /// <summary>
        /// No parameters and no result: the caller only sees success or an exception translated
        /// from the server's HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterSink();
        
        /// <summary>
        /// Takes a 32-bit int by value, the same type RegisterSource returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterSource([In()] int SourceIdentifier);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterSink();
        
        /// <summary>
        /// Only ChannelID is required. A C# call that leaves out Name or Units sends empty strings,
        /// and the exponent falls back to 9999. The two limits are Optional with no default value,
        /// so omitting them sends 0.0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddChannel(
                        [In()] int ChannelID, 
                        [In()] [Optional()] [DefaultParameterValueAttribute("")] [MarshalAs(UnmanagedType.BStr)] string Name, 
                        [In()] [Optional()] [DefaultParameterValueAttribute("`")] [MarshalAs(UnmanagedType.BStr)] string Description, 
                        [In()] [Optional()] [DefaultParameterValueAttribute("")] [MarshalAs(UnmanagedType.BStr)] string Units, 
                        [In()] [Optional()] [DefaultParameterValueAttribute(((short)(9999)))] short PreferredExponent, 
                        [In()] [Optional()] double LowerLimit, 
                        [In()] [Optional()] double UpperLimit);
        
        /// <summary>
        /// Takes only the int ChannelID, the same id type used by AddChannel and the value methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveChannel([In()] int ChannelID);
        
        /// <summary>
        /// msecTimeStamp is Optional with no default, so a C# call that omits it sends decimal 0,
        /// and Quality falls back to 192. The decimal travels as OLE CURRENCY, a 64-bit integer
        /// scaled by 10,000: for example, 1500.25 goes out as 15002500, and no more than four
        /// decimal places can be carried.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValue(
                      [In()] int ChannelID, 
                      [In()] double Value, 
                      [In()] [Optional()] [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, 
                      [In()] byte Quality = 192);
        
        /// <summary>
        /// nValues is passed apart from the four arrays, so the caller must keep it consistent with
        /// their lengths. Each array is ref and [In, Out]: the server receives the caller's arrays
        /// and may write back or replace them, so re-read the variables after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValues(
                       [In()] int nValues, 
                       [In()] [Out()] ref System.Array ChannelIDs, 
                       [In()] [Out()] ref System.Array Values, 
                       [In()] [Out()] ref System.Array msecTimeStamps, 
                       [In()] [Out()] ref System.Array Qualities);
        
        /// <summary>
        /// Like AddValues, but one ChannelID covers the whole batch. Values, timestamps and
        /// qualities still travel as separate by-reference arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValuesSingleChannel(
                                    [In()] int nValues, 
                                    [In()] int ChannelID, 
                                    [In()] [Out()] ref System.Array Values, 
                                    [In()] [Out()] ref System.Array msecTimeStamps, 
                                    [In()] [Out()] ref System.Array Qualities);

        /// <summary>
        /// One CURRENCY timestamp covers the batch. Unlike in AddValuesSingleTimeAndQuality, it is
        /// not Optional here and sits between the arrays, so every call must supply it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValuesSingleTime(
                                 [In()] int nValues, 
                                 [In()] [Out()] ref System.Array ChannelIDs, 
                                 [In()] [Out()] ref System.Array Values, 
                                 [In()] [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, 
                                 [In()] [Out()] ref System.Array Qualities);
        
        /// <summary>
        /// One channel and one quality byte cover all values. Quality falls back to 192 when
        /// omitted, while values and timestamps stay per-entry arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValuesSingleChannelAndQuality(
                                              [In()] int nValues, 
                                              [In()] int ChannelID, 
                                              [In()] [Out()] ref System.Array Values, 
                                              [In()] [Out()] ref System.Array msecTimeStamps, 
                                              [In()] byte Quality = 192);
        
        /// <summary>
        /// Both the timestamp and Quality may be left out, and a C# call without them sends
        /// CURRENCY 0 and 192.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValuesSingleTimeAndQuality(
                                           [In()] int nValues, 
                                           [In()] [Out()] ref System.Array ChannelIDs, 
                                           [In()] [Out()] ref System.Array Values, 
                                           [In()] [Optional()] [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, 
                                           [In()] byte Quality = 192);
        
        /// <summary>
        /// The six ref parameters are [In, Out]. C# requires them to be assigned before the call,
        /// and afterwards they hold what the server wrote. The bool result is marshaled from
        /// VARIANT_BOOL, the default for COM interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetChannelInformation(
                                   [In()] int ChannelID, 
                                   [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, 
                                   [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Description, 
                                   [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Units, 
                                   [In()] [Out()] ref short PreferredExponent, 
                                   [In()] [Out()] ref double LowerLimit, 
                                   [In()] [Out()] ref double UpperLimit);
        
        /// <summary>
        /// nChannels goes in by value and ChannelIDs by reference, so the server can fill or
        /// replace the array. The int result comes back separately from the array's length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetChannelIDs(
                          [In()] int nChannels, 
                          [In()] [Out()] ref System.Array ChannelIDs);
        
        /// <summary>
        /// nValues is ref, so unlike in GetChannelIDs the count is both sent and returned. The
        /// three arrays come back through the same variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetChannelHistory(
                               [In()] int ChannelID, 
                               [In()] [Out()] ref int nValues, 
                               [In()] [Out()] ref System.Array Values, 
                               [In()] [Out()] ref System.Array msecTimeStamps, 
                               [In()] [Out()] ref System.Array Qualities);
        
        /// <summary>
        /// Takes an EDataTypes value and VARIANT limits, an object marshaled as Struct, where
        /// AddChannel takes doubles. Limits that a C# caller leaves out are passed as Type.Missing,
        /// which COM receives as a parameter-not-found marker rather than 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTyChannel(
                          [In()] int ChannelID, 
                          [In()] [ComAliasName("DATASHARERLib.EDataTypes")] EDataTypes DataType, 
                          [In()] [Optional()] [DefaultParameterValueAttribute("")] [MarshalAs(UnmanagedType.BStr)] string Name, 
                          [In()] [Optional()] [DefaultParameterValueAttribute("")] [MarshalAs(UnmanagedType.BStr)] string Description, 
                          [In()] [Optional()] [DefaultParameterValueAttribute("")] [MarshalAs(UnmanagedType.BStr)] string Units, 
                          [In()] [Optional()] [DefaultParameterValueAttribute(((short)(9999)))] short PreferredExponent, 
                          [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object LowerLimit, 
                          [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object UpperLimit);
        
        /// <summary>
        /// Value is an object sent as a VARIANT, so its runtime type, such as int, double or
        /// string, sets the variant type the server receives. Timestamp and quality default as in
        /// AddValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTyValue(
                        [In()] int ChannelID, 
                        [In()] [MarshalAs(UnmanagedType.Struct)] object Value, 
                        [In()] [Optional()] [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, 
                        [In()] byte Quality = 192);
        
        /// <summary>
        /// Same parameter list as AddValues, dispatched under id 21 instead of 9. Nothing in the
        /// signature fixes the element type of Values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTyValues(
                         [In()] int nValues, 
                         [In()] [Out()] ref System.Array ChannelIDs, 
                         [In()] [Out()] ref System.Array Values, 
                         [In()] [Out()] ref System.Array msecTimeStamps, 
                         [In()] [Out()] ref System.Array Qualities);
        
        /// <summary>
        /// Same parameters as AddValuesSingleChannel. From AddValue (8 to 20) through
        /// AddValuesSingleTimeAndQuality (13 to 25), each Ty method's DispId is 12 above its
        /// counterpart's, as 10 and 22 are here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTyValuesSingleChannel(
                                      [In()] int nValues, 
                                      [In()] int ChannelID, 
                                      [In()] [Out()] ref System.Array Values, 
                                      [In()] [Out()] ref System.Array msecTimeStamps, 
                                      [In()] [Out()] ref System.Array Qualities);
        
        /// <summary>
        /// As in AddValuesSingleTime, the shared CURRENCY timestamp is required and comes before
        /// the Qualities array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTyValuesSingleTime(
                                   [In()] int nValues, 
                                   [In()] [Out()] ref System.Array ChannelIDs, 
                                   [In()] [Out()] ref System.Array Values, 
                                   [In()] [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, 
                                   [In()] [Out()] ref System.Array Qualities);

        /// <summary>
        /// One channel and one quality cover the batch, and Quality falls back to 192 when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTyValuesSingleChannelAndQuality(
                                                [In()] int nValues, 
                                                [In()] int ChannelID, 
                                                [In()] [Out()] ref System.Array Values, 
                                                [In()] [Out()] ref System.Array msecTimeStamps, 
                                                [In()] byte Quality = 192);
        
        /// <summary>
        /// Timestamp and quality are both optional, and this declaration leaves the element type of
        /// the Values array open.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTyValuesSingleTimeAndQuality(
                                             [In()] int nValues, 
                                             [In()] [Out()] ref System.Array ChannelIDs, 
                                             [In()] [Out()] ref System.Array Values, 
                                             [In()] [Optional()] [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, 
                                             [In()] byte Quality = 192);

        /// <summary>
        /// Returns DataType through a ref enum and the limits as ref object VARIANTs. After the
        /// call, each limit holds whatever boxed managed type the server's variant converts to, so
        /// check its type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetTyChannelInformation(
                                     [In()] int ChannelID, 
                                     [In()] [Out()] [ComAliasName("DATASHARERLib.EDataTypes")] ref EDataTypes DataType, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Description, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Units, 
                                     [In()] [Out()] ref short PreferredExponent, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object LowerLimit, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object UpperLimit);
        
        /// <summary>
        /// Same shape as GetChannelHistory: the count is ref in both directions, and the server may
        /// replace the three arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetTyChannelHistory(
                                 [In()] int ChannelID, 
                                 [In()] [Out()] ref int nValues, 
                                 [In()] [Out()] ref System.Array Values, 
                                 [In()] [Out()] ref System.Array msecTimeStamps, 
                                 [In()] [Out()] ref System.Array Qualities);
        
        /// <summary>
        /// No output parameter carries values back; the only result is a bool. msecRangeEnd is
        /// Optional with no default and is sent as CURRENCY 0 when left out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RequestArchiveTimeSpan(
                                    [In()] int ChannelID, 
                                    [In()] int nValues, 
                                    [In()] [MarshalAs(UnmanagedType.Currency)] decimal msecRangeStart, 
                                    [In()] [Optional()] [MarshalAs(UnmanagedType.Currency)] decimal msecRangeEnd);
        
        /// <summary>
        /// The return arrives from COM as a DATE, a double, and the interop layer converts it to
        /// DateTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime MSecTimeToDate([In()] [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp);
        
        /// <summary>
        /// The DateTime argument is sent as a COM DATE. The return-value MarshalAs makes the
        /// decimal result travel as CURRENCY, since decimal would otherwise marshal as DECIMAL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal DateToMSecTime([In()] System.DateTime DateTime);
        
        /// <summary>
        /// Shares its name with the NewTrips event of DIDataShareEvents_Event, which DataShare also
        /// inherits; they are different members. nValues is passed apart from the five by-reference
        /// arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NewTrips(
                      [In()] int nValues, 
                      [In()] [Out()] ref System.Array ChannelIDs, 
                      [In()] [Out()] ref System.Array TripNumbers, 
                      [In()] [Out()] ref System.Array TripActivation, 
                      [In()] [Out()] ref System.Array msecTimeStamps, 
                      [In()] [Out()] ref System.Array MeasValues);
        
        /// <summary>
        /// TripCount is a short passed by value, while the four trip arrays go by reference, so the
        /// caller keeps the count consistent with them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTripInformation(
                                [In()] int ChannelID, 
                                [In()] short TripCount, 
                                [In()] [Out()] ref System.Array TripTypes, 
                                [In()] [Out()] ref System.Array TripNames, 
                                [In()] [Out()] ref System.Array TripLevels, 
                                [In()] [Out()] ref System.Array TripHysteresis);
        
        /// <summary>
        /// TripCount goes in by value only, so unlike GetChannelHistory's ref count, no count comes
        /// back through it. Its five arrays include TripActivation, which SetTripInformation does
        /// not take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetTripInformation(
                                [In()] int ChannelID, 
                                [In()] short TripCount, 
                                [In()] [Out()] ref System.Array TripTypes, 
                                [In()] [Out()] ref System.Array TripNames, 
                                [In()] [Out()] ref System.Array TripLevels, 
                                [In()] [Out()] ref System.Array TripHysteresis, 
                                [In()] [Out()] ref System.Array TripActivation);
        
        /// <summary>
        /// Takes no count at all. The seven arrays come back by reference, and the int result is
        /// the only separate number returned with them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTripList(
                        [In()] [Out()] ref System.Array ChannelIDs, 
                        [In()] [Out()] ref System.Array TripNumbers, 
                        [In()] [Out()] ref System.Array TripTypes, 
                        [In()] [Out()] ref System.Array TripNames, 
                        [In()] [Out()] ref System.Array TripLevels, 
                        [In()] [Out()] ref System.Array TripHysteresis, 
                        [In()] [Out()] ref System.Array TripActivation);
        
        /// <summary>
        /// GroupNumber is a short. nChannels (int) and nRules (short) are both ref, so the counts
        /// are sent and returned along with the arrays and the group name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLogGroup(
                         [In()] short GroupNumber, 
                         [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string GroupName, 
                         [In()] [Out()] ref int nChannels, 
                         [In()] [Out()] ref System.Array ChannelIDs, 
                         [In()] [Out()] ref short nRules, 
                         [In()] [Out()] ref System.Array RuleNumbers);
        
        /// <summary>
        /// The six ref decimal parameters travel as CURRENCY, and each is [In, Out], so C# requires
        /// them assigned before the call. GetLogRuleDN returns the same six as long values instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLogRule(
                        [In()] short RuleNumber, 
                        [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string RuleName, 
                        [In()] [Out()] [ComAliasName("DATASHARERLib.ERuleType")] ref ERuleType RuleType, 
                        [In()] [Out()] ref short TripCount, 
                        [In()] [Out()] ref System.Array TripChannelIDs, 
                        [In()] [Out()] ref System.Array TripNumbers, 
                        [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActivationInterval, 
                        [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActivationDuration, 
                        [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActivationStart, 
                        [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActivationStop, 
                        [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActMaxDuration, 
                        [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActMinPause);
        
        /// <summary>
        /// Addressed by the same short GroupNumber that GetLogGroup takes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveLogGroup([In()] short GroupNumber);
        
        /// <summary>
        /// Takes the short RuleNumber type that GetLogRule also uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveLogRule([In()] short RuleNumber);
        
        /// <summary>
        /// Takes no arguments. It is the only removal call here that is given no group or rule
        /// number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllLogGroupsAndRules();
        
        /// <summary>
        /// nChannels is an int and nRules a short, matching GetLogGroup's types. The int result
        /// comes back separately from both by-reference arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddLogGroup(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string GroupName, 
                        [In()] int nChannels, 
                        [In()] [Out()] ref System.Array ChannelIDs, 
                        [In()] short nRules, 
                        [In()] [Out()] ref System.Array RuleNumbers);
        
        /// <summary>
        /// The six activation parameters are CURRENCY decimals passed by value, in the order
        /// GetLogRule returns them. Each must fit CURRENCY's range of about plus or minus 922
        /// trillion. AddLogRuleDN takes the same six as long.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddLogRule(
                       [In()] [MarshalAs(UnmanagedType.BStr)] string RuleName, 
                       [In()] [ComAliasName("DATASHARERLib.ERuleType")] ERuleType RuleType, 
                       [In()] short TripCount, 
                       [In()] [Out()] ref System.Array TripChannelIDs, 
                       [In()] [Out()] ref System.Array TripNumbers, 
                       [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActivationInterval, 
                       [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActivationDuration, 
                       [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActivationStart, 
                       [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActivationStop, 
                       [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActMaxDuration, 
                       [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActMinPause);
        
        /// <summary>
        /// Takes no count. The two arrays come back through ref, and the int result is the only
        /// separate number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLogGroupActivation(
                                  [In()] [Out()] ref System.Array InUse, 
                                  [In()] [Out()] ref System.Array Active);
        
        /// <summary>
        /// Returns nothing, so results can only come back through the ref arrays ChannelIDs and
        /// Active.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetChannelLogActivation(
                                     [In()] int nChannels, 
                                     [In()] [Out()] ref System.Array ChannelIDs, 
                                     [In()] [Out()] ref System.Array Active);
        
        /// <summary>
        /// The start and end times are CURRENCY decimals passed by value; CleanArchivesDN takes the
        /// same pair as long.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CleanArchives(
                           [In()] int nChannels, 
                           [In()] [Out()] ref System.Array ChannelIDs, 
                           [In()] [MarshalAs(UnmanagedType.Currency)] decimal msecStartTime, 
                           [In()] [MarshalAs(UnmanagedType.Currency)] decimal msecEndTime);
        
        /// <summary>
        /// SinkTypeMask is a plain int sent unchanged. MinInterval is CURRENCY here, and
        /// RegisterSinkTypeDN takes it as long.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterSinkType(
                              [In()] int SinkTypeMask, 
                              [In()] [MarshalAs(UnmanagedType.Currency)] decimal MinInterval);
        
        /// <summary>
        /// No parameters; returns an int computed by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ActiveLogChannelsForSource();
        
        /// <summary>
        /// The directory travels as a BSTR. ChannelID and ChannelMask are plain ints, as in
        /// GetMostRecentArchiveTimestamp and ForceArchiving.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetArchiveDirectory(
                                 [In()] [MarshalAs(UnmanagedType.BStr)] string ArchiveDirectory, 
                                 [In()] int ChannelID, 
                                 [In()] int ChannelMask);
        
        /// <summary>
        /// Takes the rule number as an int here, while GetLogRule and RemoveLogRule use a short.
        /// The bool argument marshals as VARIANT_BOOL, and the result is a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short ActivateManualLogRule(
                                    [In()] int nLogRule, 
                                    [In()] bool Activate);
        
        /// <summary>
        /// Sends one BSTR for one ChannelID; no other channel fields are passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetChannelDescription(
                                   [In()] int ChannelID, 
                                   [In()] [MarshalAs(UnmanagedType.BStr)] string Description);
        
        /// <summary>
        /// The return-value MarshalAs makes the decimal result CURRENCY. The variant at DispId 1052
        /// returns long instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal GetMostRecentArchiveTimestamp(
                                              [In()] int ChannelID, 
                                              [In()] int ChannelMask);
        
        /// <summary>
        /// Takes the same ChannelID and ChannelMask pair as GetMostRecentArchiveTimestamp, plus a
        /// bool sent as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ForceArchiving(
                            [In()] int ChannelID, 
                            [In()] int ChannelMask, 
                            [In()] bool Activate);
        
        /// <summary>
        /// nPCs is ref in both directions, and the server may replace the three arrays.
        /// msecLastConnectChange is a plain Array, so this declaration does not fix its element
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetNetworkStatus(
                              [In()] [Out()] ref int nPCs, 
                              [In()] [Out()] ref System.Array PCInfo, 
                              [In()] [Out()] ref System.Array PCNames, 
                              [In()] [Out()] ref System.Array msecLastConnectChange);
        
        /// <summary>
        /// Takes the rule as an int, like ActivateManualLogRule. nChannels and ChannelIDs are both
        /// ref, so the count and the array come back together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetManualLogChannelIDs(
                                    [In()] int nLogRule, 
                                    [In()] [Out()] ref int nChannels, 
                                    [In()] [Out()] ref System.Array ChannelIDs);
        
        /// <summary>
        /// nChannels is passed apart from the by-reference ChannelIDs array, so the caller keeps
        /// the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterSinkChannels(
                                  [In()] int nChannels, 
                                  [In()] [Out()] ref System.Array ChannelIDs);
        
        /// <summary>
        /// Same signature as RegisterSinkChannels, dispatched under id 57 instead of 56.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterSinkChannels(
                                    [In()] int nChannels, 
                                    [In()] [Out()] ref System.Array ChannelIDs);
        
        /// <summary>
        /// Differs from AddChannel in that Name is a required ref BSTR. A C# caller must pass an
        /// assigned string variable, which holds whatever string the server leaves in it
        /// afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddChannelEx(
                          [In()] int ChannelID, 
                          [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, 
                          [In()] [Optional()] [DefaultParameterValueAttribute("`")] [MarshalAs(UnmanagedType.BStr)] string Description, 
                          [In()] [Optional()] [DefaultParameterValueAttribute("")] [MarshalAs(UnmanagedType.BStr)] string Units, 
                          [In()] [Optional()] [DefaultParameterValueAttribute(((short)(9999)))] short PreferredExponent, 
                          [In()] [Optional()] double LowerLimit, 
                          [In()] [Optional()] double UpperLimit);
        
        /// <summary>
        /// No parameter here is optional. Digits and PostcommaDigits are shorts that follow the
        /// same leading parameters as AddChannel.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddChannelWithFormat(
                                  [In()] int ChannelID, 
                                  [In()] [MarshalAs(UnmanagedType.BStr)] string Name, 
                                  [In()] [MarshalAs(UnmanagedType.BStr)] string Description, 
                                  [In()] [MarshalAs(UnmanagedType.BStr)] string Units, 
                                  [In()] short PreferredExponent, 
                                  [In()] double LowerLimit, 
                                  [In()] double UpperLimit, 
                                  [In()] short Digits, 
                                  [In()] short PostcommaDigits);

        /// <summary>
        /// Adds Digits and PostcommaDigits to GetChannelInformation's ref outputs. All eight are
        /// [In, Out] and must be assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetChannelInformationWithFormat(
                                             [In()] int ChannelID, 
                                             [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, 
                                             [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Description, 
                                             [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Units, 
                                             [In()] [Out()] ref short PreferredExponent, 
                                             [In()] [Out()] ref double LowerLimit, 
                                             [In()] [Out()] ref double UpperLimit, 
                                             [In()] [Out()] ref short Digits, 
                                             [In()] [Out()] ref short PostcommaDigits);
        
        /// <summary>
        /// Adds ReductionType and a float ReductionParameter after GetLogRule's eleven ref outputs;
        /// the float travels as a 32-bit real.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLogRuleWithReduction(
                                     [In()] short RuleNumber, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string RuleName, 
                                     [In()] [Out()] [ComAliasName("DATASHARERLib.ERuleType")] ref ERuleType RuleType, 
                                     [In()] [Out()] ref short TripCount, 
                                     [In()] [Out()] ref System.Array TripChannelIDs, 
                                     [In()] [Out()] ref System.Array TripNumbers, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActivationInterval, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActivationDuration, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActivationStart, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActivationStop, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActMaxDuration, 
                                     [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal ActMinPause, 
                                     [In()] [Out()] [ComAliasName("DATASHARERLib.EDataReduction")] ref EDataReduction ReductionType, 
                                     [In()] [Out()] ref float ReductionParameter);
        
        /// <summary>
        /// AddLogRule's parameter list with ReductionType and ReductionParameter appended,
        /// returning an int in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddLogRuleWithReduction(
                                    [In()] [MarshalAs(UnmanagedType.BStr)] string RuleName, 
                                    [In()] [ComAliasName("DATASHARERLib.ERuleType")] ERuleType RuleType, 
                                    [In()] short TripCount, 
                                    [In()] [Out()] ref System.Array TripChannelIDs, 
                                    [In()] [Out()] ref System.Array TripNumbers, 
                                    [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActivationInterval, 
                                    [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActivationDuration, 
                                    [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActivationStart, 
                                    [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActivationStop, 
                                    [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActMaxDuration, 
                                    [In()] [MarshalAs(UnmanagedType.Currency)] decimal ActMinPause, 
                                    [In()] [ComAliasName("DATASHARERLib.EDataReduction")] EDataReduction ReductionType, 
                                    [In()] float ReductionParameter);

        /// <summary>
        /// Same parameters as AddValuesSingleChannel but returns a bool, under id 63.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool InjectValues(
                          [In()] int nValues, 
                          [In()] int ChannelID, 
                          [In()] [Out()] ref System.Array Values, 
                          [In()] [Out()] ref System.Array msecTimeStamps, 
                          [In()] [Out()] ref System.Array Qualities);

        /// <summary>
        /// AddValue's signature with the CURRENCY timestamp replaced by a 64-bit long. Its DispId
        /// is AddValue's 8 plus 1000, and a C# call that omits TimeStamp sends 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1008)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValueDN(
                        [In()] int ChannelID, 
                        [In()] double Value, 
                        [In()] [Optional()] long TimeStamp, 
                        [In()] byte Quality = 192);
        
        /// <summary>
        /// AddValues at 9 plus 1000. Its timestamp array is named TimeStamps, and this declaration
        /// leaves its element type open.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1009)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValuesDN(
                         [In()] int nValues, 
                         [In()] [Out()] ref System.Array ChannelIDs, 
                         [In()] [Out()] ref System.Array Values, 
                         [In()] [Out()] ref System.Array TimeStamps, 
                         [In()] [Out()] ref System.Array Qualities);
        
        /// <summary>
        /// Counterpart of AddValuesSingleChannel (10 to 1010), with the same by-reference arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1010)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValuesSingleChannelDN(
                                      [In()] int nValues, 
                                      [In()] int ChannelID, 
                                      [In()] [Out()] ref System.Array Values, 
                                      [In()] [Out()] ref System.Array TimeStamps, 
                                      [In()] [Out()] ref System.Array Qualities);
        
        /// <summary>
        /// The shared timestamp is a required long, just as the CURRENCY one is required in
        /// AddValuesSingleTime (11 to 1011).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1011)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValuesSingleTimeDN(
                                   [In()] int nValues, 
                                   [In()] [Out()] ref System.Array ChannelIDs, 
                                   [In()] [Out()] ref System.Array Values, 
                                   [In()] long TimeStamp, 
                                   [In()] [Out()] ref System.Array Qualities);
        
        /// <summary>
        /// Counterpart of id 12 at 1012; Quality still falls back to 192.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1012)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValuesSingleChannelAndQualityDN(
                                                [In()] int nValues, 
                                                [In()] int ChannelID, 
                                                [In()] [Out()] ref System.Array Values, 
                                                [In()] [Out()] ref System.Array TimeStamps, 
                                                [In()] byte Quality = 192);
        
        /// <summary>
        /// Counterpart of id 13 at 1013. TimeStamp and Quality may both be omitted, giving 0 and
        /// 192.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1013)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddValuesSingleTimeAndQualityDN(
                                             [In()] int nValues, 
                                             [In()] [Out()] ref System.Array ChannelIDs, 
                                             [In()] [Out()] ref System.Array Values, 
                                             [In()] [Optional()] long TimeStamp, 
                                             [In()] byte Quality = 192);
        
        /// <summary>
        /// Counterpart of GetChannelHistory (18 to 1018). The count is ref both ways, and the
        /// TimeStamps array comes back through its variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1018)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetChannelHistoryDN(
                                 [In()] int ChannelID, 
                                 [In()] [Out()] ref int nValues, 
                                 [In()] [Out()] ref System.Array Values, 
                                 [In()] [Out()] ref System.Array TimeStamps, 
                                 [In()] [Out()] ref System.Array Qualities);
        
        /// <summary>
        /// Counterpart of id 28 at 1028. RangeStart and RangeEnd are longs, and an omitted RangeEnd
        /// is sent as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1028)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RequestArchiveTimeSpanDN(
                                      [In()] int ChannelID, 
                                      [In()] int nValues, 
                                      [In()] long RangeStart, 
                                      [In()] [Optional()] long RangeEnd);
        
        /// <summary>
        /// Counterpart of NewTrips (31 to 1031), with TimeStamps in place of msecTimeStamps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NewTripsDN(
                        [In()] int nValues, 
                        [In()] [Out()] ref System.Array ChannelIDs, 
                        [In()] [Out()] ref System.Array TripNumbers, 
                        [In()] [Out()] ref System.Array TripActivation, 
                        [In()] [Out()] ref System.Array TimeStamps, 
                        [In()] [Out()] ref System.Array MeasValues);
        
        /// <summary>
        /// Counterpart of GetLogRule (38 to 1038). The six activation values come back as long
        /// rather than CURRENCY, so no scaling by 10,000 is involved.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1038)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLogRuleDN(
                          [In()] short RuleNumber, 
                          [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string RuleName, 
                          [In()] [Out()] [ComAliasName("DATASHARERLib.ERuleType")] ref ERuleType RuleType, 
                          [In()] [Out()] ref short TripCount, 
                          [In()] [Out()] ref System.Array TripChannelIDs, 
                          [In()] [Out()] ref System.Array TripNumbers, 
                          [In()] [Out()] ref long ActivationInterval, 
                          [In()] [Out()] ref long ActivationDuration, 
                          [In()] [Out()] ref long ActivationStart, 
                          [In()] [Out()] ref long ActivationStop, 
                          [In()] [Out()] ref long ActMaxDuration, 
                          [In()] [Out()] ref long ActMinPause);
        
        /// <summary>
        /// Counterpart of AddLogRule (43 to 1043), taking the activation parameters as longs by
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1043)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddLogRuleDN(
                         [In()] [MarshalAs(UnmanagedType.BStr)] string RuleName, 
                         [In()] [ComAliasName("DATASHARERLib.ERuleType")] ERuleType RuleType, 
                         [In()] short TripCount, 
                         [In()] [Out()] ref System.Array TripChannelIDs, 
                         [In()] [Out()] ref System.Array TripNumbers, 
                         [In()] long ActivationInterval, 
                         [In()] long ActivationDuration, 
                         [In()] long ActivationStart, 
                         [In()] long ActivationStop, 
                         [In()] long ActMaxDuration, 
                         [In()] long ActMinPause);
        
        /// <summary>
        /// Counterpart of CleanArchives (46 to 1046), with the time pair as longs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1046)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CleanArchivesDN(
                             [In()] int nChannels, 
                             [In()] [Out()] ref System.Array ChannelIDs, 
                             [In()] long StartTime, 
                             [In()] long EndTime);
        
        /// <summary>
        /// Counterpart of RegisterSinkType (47 to 1047), with MinInterval as a long.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1047)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterSinkTypeDN(
                                [In()] int SinkTypeMask, 
                                [In()] long MinInterval);
        
        /// <summary>
        /// Counterpart of id 52 at 1052. It returns long directly, so it needs no return-value
        /// MarshalAs, unlike the CURRENCY version.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1052)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        long GetMostRecentArchiveTimestampDN(
                                             [In()] int ChannelID, 
                                             [In()] int ChannelMask);
        
        /// <summary>
        /// Counterpart of GetNetworkStatus (54 to 1054); its last array is named LastConnectChange.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1054)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetNetworkStatusDN(
                                [In()] [Out()] ref int nPCs, 
                                [In()] [Out()] ref System.Array PCInfo, 
                                [In()] [Out()] ref System.Array PCNames, 
                                [In()] [Out()] ref System.Array LastConnectChange);
        
        /// <summary>
        /// The bool is sent as VARIANT_BOOL. DispId 1055 breaks the plus-1000 pattern, since id 55
        /// is GetManualLogChannelIDs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1055)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableArchiving([In()] bool Disable);
        
        /// <summary>
        /// Parameterless bool query. Id 56 is RegisterSinkChannels, so this id also has no
        /// counterpart 1000 lower.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1056)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsArchivingDisabled();
        
        /// <summary>
        /// GetLogRuleWithReduction (61) with long activation values. Its DispId 1057 is not 61 plus
        /// 1000.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1057)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLogRuleWithReductionDN(
                                       [In()] short RuleNumber, 
                                       [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string RuleName, 
                                       [In()] [Out()] [ComAliasName("DATASHARERLib.ERuleType")] ref ERuleType RuleType, 
                                       [In()] [Out()] ref short TripCount, 
                                       [In()] [Out()] ref System.Array TripChannelIDs, 
                                       [In()] [Out()] ref System.Array TripNumbers, 
                                       [In()] [Out()] ref long ActivationInterval, 
                                       [In()] [Out()] ref long ActivationDuration, 
                                       [In()] [Out()] ref long ActivationStart, 
                                       [In()] [Out()] ref long ActivationStop, 
                                       [In()] [Out()] ref long ActMaxDuration, 
                                       [In()] [Out()] ref long ActMinPause, 
                                       [In()] [Out()] [ComAliasName("DATASHARERLib.EDataReduction")] ref EDataReduction ReductionType, 
                                       [In()] [Out()] ref float ReductionParameter);
        
        /// <summary>
        /// AddLogRuleWithReduction (62) with long activation values, under id 1058.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1058)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddLogRuleWithReductionDN(
                                      [In()] [MarshalAs(UnmanagedType.BStr)] string RuleName, 
                                      [In()] [ComAliasName("DATASHARERLib.ERuleType")] ERuleType RuleType, 
                                      [In()] short TripCount, 
                                      [In()] [Out()] ref System.Array TripChannelIDs, 
                                      [In()] [Out()] ref System.Array TripNumbers, 
                                      [In()] long ActivationInterval, 
                                      [In()] long ActivationDuration, 
                                      [In()] long ActivationStart, 
                                      [In()] long ActivationStop, 
                                      [In()] long ActMaxDuration, 
                                      [In()] long ActMinPause, 
                                      [In()] [ComAliasName("DATASHARERLib.EDataReduction")] EDataReduction ReductionType, 
                                      [In()] float ReductionParameter);
        
        /// <summary>
        /// Declared with the same parameters as InjectValues, including an Array named
        /// msecTimeStamps, under id 1060 rather than 1063.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1060)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool InjectValuesDN(
                            [In()] int nValues, 
                            [In()] int ChannelID, 
                            [In()] [Out()] ref System.Array Values, 
                            [In()] [Out()] ref System.Array msecTimeStamps, 
                            [In()] [Out()] ref System.Array Qualities);
    }

    /// <summary>
    /// Shares IDataShare's GUID. Through CoClassAttribute, C# compiles new DataShare() into
    /// creating DataShareClass and casting it to this interface. Because DataShare also inherits
    /// DIDataShareEvents_Event, the methods and the events are reachable from one reference.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3DC5B7ED-D653-11D4-B47D-00A024338AF6")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DataShareClass))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface DataShare : IDataShare, DIDataShareEvents_Event
    {
    }
}
