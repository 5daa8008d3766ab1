/*
 * Declares the managed view of a COM automation object that reads values from a selected device
 * channel. _DCA4AI carries the calls a client makes, and _DCA4AIEvents carries the notifications
 * the object sends back. Both are IDispatch interfaces, so each member is identified by its DispId
 * rather than by its position. The delegates give each notification a managed signature, and
 * _DCA4AIEvents_Event exposes those notifications as .NET events. CA4AI joins the call side and
 * the event side into the one interface client code uses, and its CoClass attribute makes new
 * CA4AI() create a CA4AIClass.
 */
namespace CA4AILib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Outgoing interface: the COM object calls these methods on a client sink. Because it is
    /// IDispatch-only, matching is by DispId, so the ids 1001 to 1009 must agree with the type
    /// library, not the declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("01640FC0-C508-4EFD-9E19-7F08B7118D03")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCA4AIEvents {
        
        /// <summary>
        /// Reports a pair of values, with lowvalue before highvalue. The delegate and the sink keep
        /// the same order, so swapping the parameters here would swap them for every handler.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        void NewPeakValue(float lowvalue, float highvalue);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1005)]
        void MaximumValueChanged(float Value);
        
        /// <summary>
        /// Carries no data, so a handler learns only that the notification happened.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1009)]
        void GetInfoFromDeviceComplete();
        
        /// <summary>
        /// BStr marshaling turns the COM string into a managed string before the handler sees it.
        /// RangeUnitChanged and UnitOfValueChanged are marshaled the same way.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1006)]
        void NewChannelName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1007)]
        void TareChanged(float Value);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1008)]
        void RangeUnitChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Unit);
        
        /// <summary>
        /// The trip value arrives as a 16-bit short, matching the short in its delegate and in the
        /// sink method.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        void NewTripStatus(short TripValue);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1004)]
        void UnitOfValueChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Unit);
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1001)]
        void NewMeasValue(float Value);
    }
    
    
    /// <summary>
    /// Call interface implemented by the COM object. FHidden keeps it out of type browsers, and
    /// clients normally reach it through CA4AI, which shares its GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("1C7E8044-85AB-4817-9E81-76D2D803A67D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCA4AI {
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2001)]
        void StoreSettingsInFlash();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2002)]
        void LoadSettingsFromFlash();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2003)]
        void LoadDefaultSettings();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2004)]
        void ViewProperties();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2005)]
        void GetInfoFromDevice();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2006)]
        void SetLocalParam();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2007)]
        void SendAllParam();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2008)]
        void AutoTare();
        
        /// <summary>
        /// Unlike ViewProperties, this takes a Caption, which is marshaled as a BStr.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2009)]
        void ViewPropertiesAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);
        
        /// <summary>
        /// The only member of this interface that returns a value.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2010)]
        bool PropertiesAsyncComplete();
        
        /// <summary>
        /// The channel address is two 32-bit ints followed by three 16-bit shorts. IDispatch passes
        /// arguments by position, so the order and types must match the type library.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2011)]
        void SelectChannel(int CommType, int CommNumber, short DeviceNumber, short SlotNumber, short ChannelNumber);
        
        /// <summary>
        /// -552 is the standard dispatch id for AboutBox in ActiveX controls.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }
    
    /// <summary>
    ///_DCA4AIEvents_NewMeasValueEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCA4AIEvents_NewMeasValueEventHandler(float Value);
    
    /// <summary>
    ///_DCA4AIEvents_NewPeakValueEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCA4AIEvents_NewPeakValueEventHandler(float lowvalue, float highvalue);
    
    /// <summary>
    ///_DCA4AIEvents_NewTripStatusEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCA4AIEvents_NewTripStatusEventHandler(short TripValue);
    
    /// <summary>
    ///_DCA4AIEvents_UnitOfValueChangedEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCA4AIEvents_UnitOfValueChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Unit);
    
    /// <summary>
    ///_DCA4AIEvents_MaximumValueChangedEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCA4AIEvents_MaximumValueChangedEventHandler(float Value);
    
    /// <summary>
    ///_DCA4AIEvents_NewChannelNameEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCA4AIEvents_NewChannelNameEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    
    /// <summary>
    ///_DCA4AIEvents_TareChangedEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCA4AIEvents_TareChangedEventHandler(float Value);
    
    /// <summary>
    ///_DCA4AIEvents_RangeUnitChangedEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCA4AIEvents_RangeUnitChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Unit);
    
    /// <summary>
    ///_DCA4AIEvents_GetInfoFromDeviceCompleteEventHandler
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DCA4AIEvents_GetInfoFromDeviceCompleteEventHandler();
    
    /// <summary>
    /// Default interface for client code. It combines the dispatch calls of _DCA4AI with the
    /// managed events and shares the GUID of _DCA4AI. The CoClass attribute lets C# code write new
    /// CA4AI() to obtain a CA4AIClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1C7E8044-85AB-4817-9E81-76D2D803A67D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(CA4AIClass))]
    public interface CA4AI : _DCA4AI, _DCA4AIEvents_Event {
    }
    
    /// <summary>
    /// Managed event view of _DCA4AIEvents. The ComEventInterface attribute names
    /// _DCA4AIEvents_EventProvider as the type that implements adding and removing handlers, which
    /// ties these events to the object's outgoing interface.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DCA4AIEvents), typeof(_DCA4AIEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _DCA4AIEvents_Event {
        /// <summary>
        /// Each event here matches by name a method of _DCA4AIEvents and uses the delegate with the
        /// same parameter list.
        /// </summary>
        event _DCA4AIEvents_NewMeasValueEventHandler NewMeasValue;
        
        event _DCA4AIEvents_NewPeakValueEventHandler NewPeakValue;
        
        event _DCA4AIEvents_NewTripStatusEventHandler NewTripStatus;
        
        event _DCA4AIEvents_UnitOfValueChangedEventHandler UnitOfValueChanged;
        
        event _DCA4AIEvents_MaximumValueChangedEventHandler MaximumValueChanged;
        
        event _DCA4AIEvents_NewChannelNameEventHandler NewChannelName;
        
        event _DCA4AIEvents_TareChangedEventHandler TareChanged;
        
        event _DCA4AIEvents_RangeUnitChangedEventHandler RangeUnitChanged;
        
        /// <summary>
        /// The only event that takes no arguments.
        /// </summary>
        event _DCA4AIEvents_GetInfoFromDeviceCompleteEventHandler GetInfoFromDeviceComplete;
    }
}
