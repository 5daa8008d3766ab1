/*
 * Declares the managed view of a COM dispatch event interface through which a data-sharing source
 * pushes measurement values, archive results, trip and alarm notices, and log and network status
 * to a client. DIDataShareEvents lists each callback with its DISPID. Each of the seventeen
 * delegates copies one callback's signature, and DIDataShareEvents_Event exposes one event of that
 * delegate type per callback. ComEventInterface tells the runtime that adding or removing a
 * handler on DIDataShareEvents_Event goes through DIDataShareEvents_EventProvider, which binds the
 * handler to the DIDataShareEvents source. Names, DISPIDs and marshaling attributes must stay in
 * step across all three declarations.
 */
namespace DATASHARERLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Calls arrive through IDispatch::Invoke, so the source selects a member by DISPID rather than
    /// by vtable slot. The GUID below is the interface ID used to find the source's connection
    /// point, so it must match the interface the COM object fires on.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("CD08C0E1-F5E6-11D4-B498-00A024338AF6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface DIDataShareEvents {
        
        /// <summary>
        /// Single-value callback. Currency marshaling turns the OLE CURRENCY, a 64-bit integer
        /// scaled by 10,000, into a decimal, so the millisecond timestamp keeps four fractional
        /// digits. For example, a raw 12,345,000 arrives as 1234.5000.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewMeasValue(
                    int ChannelID, 
                    double Value, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal msecTimeStamp, 
                    byte Quality);
        
        /// <summary>
        /// Batch form of NewMeasValue. The four arrays come as SAFEARRAYs passed by reference, so a
        /// handler can replace them. The element count arrives separately in nValues, and nothing
        /// in this declaration checks it against the arrays' lengths.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewMeasValues(
                    int nValues, 
                    ref System.Array ChannelIDs, 
                    ref System.Array Values, 
                    ref System.Array msecTimeStamps, 
                    ref System.Array Qualities);
        
        /// <summary>
        /// Carries only the channel identifier, with no details of what changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChannelChanged(int ChannelID);
        
        /// <summary>
        /// Like NewMeasValue, except that Value is marshaled as a VARIANT (UnmanagedType.Struct on
        /// object). Its managed type therefore depends on what the source stores: a VT_R8 arrives
        /// as a boxed double, a VT_BSTR as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewTyMeasValue(
                    int ChannelID, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal msecTimeStamp, 
                    byte Quality);
        
        /// <summary>
        /// Batch counterpart of NewTyMeasValue with the same by-reference array shape as
        /// NewMeasValues. The element type of Values is not fixed by this signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewTyMeasValues(
                    int nValues, 
                    ref System.Array ChannelIDs, 
                    ref System.Array Values, 
                    ref System.Array msecTimeStamps, 
                    ref System.Array Qualities);
        
        /// <summary>
        /// Unlike the other batch callbacks, the channel is a single scalar instead of an array.
        /// Every value, timestamp and quality delivered here therefore belongs to ChannelID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RequestedArchiveValues(
                    int nValues, 
                    int ChannelID, 
                    ref System.Array Values, 
                    ref System.Array msecTimeStamps, 
                    ref System.Array Qualities);
        
        /// <summary>
        /// Carries only the channel identifier, with no trip details.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TripInformationChanged(int ChannelID);
        
        /// <summary>
        /// Takes a count and five by-reference arrays. Its DN counterpart is NewTripEventDN, not a
        /// method named NewTripsDN, which matters when matching the two by name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewTrips(
                    int nValues, 
                    ref System.Array ChannelIDs, 
                    ref System.Array TripNumbers, 
                    ref System.Array TripActivation, 
                    ref System.Array msecTimeStamps, 
                    ref System.Array MeasValues);
        
        /// <summary>
        /// Three plain integers; this interface gives no meaning to their values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewLogStatus(
                    int LogMessageType, 
                    int LogGroupNumber, 
                    int LogRuleNumber);
        
        /// <summary>
        /// ComAliasName records the type-library alias of the enum. In COM interop a bool is
        /// marshaled as VARIANT_BOOL by default, so the source's -1 and 0 arrive as true and false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewAlarmStatus(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("DATASHARERLib.EAlarmTypes")] EAlarmTypes AlarmType, 
                    bool Active, 
                    int ChannelID);
        
        /// <summary>
        /// PCName arrives as a BSTR. PCChangeTime goes through the same CURRENCY-to-decimal scaling
        /// as the timestamps above, whereas NewNetworkStatusDN delivers the same field as a long.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewNetworkStatus(
                    int PCID, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PCName, 
                    int PCInfo, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PCChangeTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewArchivedValues(
                    int nValues, 
                    ref System.Array ChannelIDs, 
                    ref System.Array Values, 
                    ref System.Array msecTimeStamps, 
                    ref System.Array Qualities);
        
        /// <summary>
        /// Each DN method's DISPID is 1000 plus its counterpart's: 1002 pairs with 2, 1006 with 6,
        /// 1008 with 8, 1011 with 11 and 1012 with 12. The DN forms take arrays by value rather
        /// than by reference, so a handler cannot swap them. The timestamp array drops the msec
        /// prefix, and its element type is not fixed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewMeasValuesDN(
                    int nValues, 
                    System.Array ChannelIDs, 
                    System.Array Values, 
                    System.Array TimeStamps, 
                    System.Array Qualities);
        
        /// <summary>
        /// By-value form of RequestedArchiveValues. The single ChannelID still applies to every
        /// entry in the arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1006)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RequestedArchiveValuesDN(
                    int nValues, 
                    int ChannelID, 
                    System.Array Values, 
                    System.Array TimeStamps, 
                    System.Array Qualities);
        
        /// <summary>
        /// Pairs with NewTrips through DISPID 1008. It has the same five arrays, passed by value,
        /// with TimeStamps in place of msecTimeStamps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1008)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewTripEventDN(
                    int nValues, 
                    System.Array ChannelIDs, 
                    System.Array TripNumbers, 
                    System.Array TripActivation, 
                    System.Array TimeStamps, 
                    System.Array MeasValues);
        
        /// <summary>
        /// PCChangeTime is a plain 64-bit integer here, so marshaling applies no scaling by 10,000,
        /// unlike the decimal in NewNetworkStatus. Mixing the two forms without converting would
        /// shift values by that factor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1011)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewNetworkStatusDN(
                    int PCID, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PCName, 
                    int PCInfo, 
                    long PCChangeTime);
        
        /// <summary>
        /// By-value form of NewArchivedValues. The arrays cannot be replaced by the handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1012)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewArchivedValuesDN(
                    int nValues, 
                    System.Array ChannelIDs, 
                    System.Array Values, 
                    System.Array TimeStamps, 
                    System.Array Qualities);
    }
    
    /// <summary>
    /// Each delegate below repeats the parameters and marshaling attributes of the same-named
    /// interface method. ComVisible(false) keeps them out of anything exported to COM. If a
    /// method's signature changes, its delegate and event must change with it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewMeasValueEventHandler(
                int ChannelID, 
                double Value, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal msecTimeStamp, 
                byte Quality);
    
    /// <summary>
    /// The ref arrays mirror NewMeasValues, so a handler receives the same by-reference SAFEARRAYs
    /// the source passed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewMeasValuesEventHandler(
                int nValues, 
                ref System.Array ChannelIDs, 
                ref System.Array Values, 
                ref System.Array msecTimeStamps, 
                ref System.Array Qualities);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_ChannelChangedEventHandler(int ChannelID);
    
    /// <summary>
    /// Keeps the VARIANT marshaling on Value, so handlers receive whatever boxed type the source
    /// supplied.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewTyMeasValueEventHandler(
                int ChannelID, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal msecTimeStamp, 
                byte Quality);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewTyMeasValuesEventHandler(
                int nValues, 
                ref System.Array ChannelIDs, 
                ref System.Array Values, 
                ref System.Array msecTimeStamps, 
                ref System.Array Qualities);
    
    /// <summary>
    /// Matches RequestedArchiveValues, with a single ChannelID and three by-reference arrays.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_RequestedArchiveValuesEventHandler(
                int nValues, 
                int ChannelID, 
                ref System.Array Values, 
                ref System.Array msecTimeStamps, 
                ref System.Array Qualities);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_TripInformationChangedEventHandler(int ChannelID);
    
    /// <summary>
    /// Carries the same ComAliasName as the interface method so both describe the alias of the enum
    /// identically.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewAlarmStatusEventHandler(
                [System.Runtime.InteropServices.ComAliasNameAttribute("DATASHARERLib.EAlarmTypes")] EAlarmTypes AlarmType, 
                bool Active, 
                int ChannelID);
    
    /// <summary>
    /// Keeps Currency on PCChangeTime; switching it to long here alone would mismatch the interface
    /// method it mirrors.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewNetworkStatusEventHandler(
                int PCID, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PCName, 
                int PCInfo, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal PCChangeTime);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewArchivedValuesEventHandler(
                int nValues, 
                ref System.Array ChannelIDs, 
                ref System.Array Values, 
                ref System.Array msecTimeStamps, 
                ref System.Array Qualities);
    
    /// <summary>
    /// Arrays by value, matching NewMeasValuesDN rather than the by-reference NewMeasValues.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewMeasValuesDNEventHandler(
                int nValues, 
                System.Array ChannelIDs, 
                System.Array Values, 
                System.Array TimeStamps, 
                System.Array Qualities);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_RequestedArchiveValuesDNEventHandler(
                int nValues, 
                int ChannelID, 
                System.Array Values, 
                System.Array TimeStamps, 
                System.Array Qualities);
    
    /// <summary>
    /// Delegate for NewTripEventDN, the DISPID 1008 counterpart of NewTrips, declared here ahead of
    /// the NewTrips delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewTripEventDNEventHandler(
                int nValues, 
                System.Array ChannelIDs, 
                System.Array TripNumbers, 
                System.Array TripActivation, 
                System.Array TimeStamps, 
                System.Array MeasValues);
    
    /// <summary>
    /// By-reference arrays, matching NewTrips at DISPID 8.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewTripsEventHandler(
                int nValues, 
                ref System.Array ChannelIDs, 
                ref System.Array TripNumbers, 
                ref System.Array TripActivation, 
                ref System.Array msecTimeStamps, 
                ref System.Array MeasValues);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewLogStatusEventHandler(
                int LogMessageType, 
                int LogGroupNumber, 
                int LogRuleNumber);
    
    /// <summary>
    /// long timestamp, matching NewNetworkStatusDN rather than the decimal in NewNetworkStatus.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewNetworkStatusDNEventHandler(
                int PCID, 
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PCName, 
                int PCInfo, 
                long PCChangeTime);
    
    /// <summary>
    /// Last of the by-value DN delegates, matching NewArchivedValuesDN.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIDataShareEvents_NewArchivedValuesDNEventHandler(
                int nValues, 
                System.Array ChannelIDs, 
                System.Array Values, 
                System.Array TimeStamps, 
                System.Array Qualities);
    
    /// <summary>
    /// ComEventInterface names both the source interface and the provider type, and the runtime
    /// routes add and remove of each event below to that provider. FHidden keeps this interface out
    /// of type browsers.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(DIDataShareEvents), typeof(DIDataShareEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface DIDataShareEvents_Event {
        
        /// <summary>
        /// Each event has the same name as its callback in DIDataShareEvents and is typed with the
        /// delegate that copies that callback's signature.
        /// </summary>
        event DIDataShareEvents_NewMeasValueEventHandler NewMeasValue;
        
        event DIDataShareEvents_NewMeasValuesEventHandler NewMeasValues;
        
        event DIDataShareEvents_ChannelChangedEventHandler ChannelChanged;
        
        event DIDataShareEvents_NewTyMeasValueEventHandler NewTyMeasValue;
        
        event DIDataShareEvents_NewTyMeasValuesEventHandler NewTyMeasValues;
        
        event DIDataShareEvents_RequestedArchiveValuesEventHandler RequestedArchiveValues;
        
        event DIDataShareEvents_TripInformationChangedEventHandler TripInformationChanged;
        
        /// <summary>
        /// Subscribing here concerns the by-reference NewTrips callback; the by-value form is the
        /// separate NewTripEventDN event.
        /// </summary>
        event DIDataShareEvents_NewTripsEventHandler NewTrips;
        
        event DIDataShareEvents_NewLogStatusEventHandler NewLogStatus;
        
        event DIDataShareEvents_NewAlarmStatusEventHandler NewAlarmStatus;
        
        event DIDataShareEvents_NewNetworkStatusEventHandler NewNetworkStatus;
        
        event DIDataShareEvents_NewArchivedValuesEventHandler NewArchivedValues;
        
        /// <summary>
        /// The DN events are separate members from their counterparts, each with its own delegate
        /// type.
        /// </summary>
        event DIDataShareEvents_NewMeasValuesDNEventHandler NewMeasValuesDN;
        
        event DIDataShareEvents_RequestedArchiveValuesDNEventHandler RequestedArchiveValuesDN;
        
        /// <summary>
        /// NewTripEventDN pairs with NewTrips despite the different name.
        /// </summary>
        event DIDataShareEvents_NewTripEventDNEventHandler NewTripEventDN;
        
        event DIDataShareEvents_NewNetworkStatusDNEventHandler NewNetworkStatusDN;
        
        /// <summary>
        /// Last of the seventeen events, one for each callback declared in DIDataShareEvents.
        /// </summary>
        event DIDataShareEvents_NewArchivedValuesDNEventHandler NewArchivedValuesDN;
    }
}
