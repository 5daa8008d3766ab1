/*
 * Declares the dispatch-only COM event interface that a COM object raises, and a sink class that
 * receives those calls in .NET. The COM source selects each event by its DispId through IDispatch.
 * The sink implements every interface method and passes the arguments unchanged to the matching
 * public delegate field, or does nothing when that field is null. The constructor clears every
 * delegate field, and subscribing code fills them, so an event that fires before a handler is
 * assigned is dropped. Strings arrive as BSTRs, timestamps as OLE Currency values mapped to
 * decimal, and array-like payloads as VARIANTs boxed into object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace CA3460NETLib
{
    /// <summary>
    /// The Guid is the interface identifier the COM source connects to for this event set.
    /// InterfaceIsIDispatch means calls arrive through IDispatch::Invoke by DispId rather than
    /// through a vtable. Declaration order therefore does not matter, but the Guid and every DispId
    /// must match what the sender uses, or events will not reach the sink.
    /// </summary>
    [ComImport, Guid("222AC359-3872-4799-B570-F037B3AF2006"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCA3460NetEvents
    {
        /// <summary>
        /// Every member carries the same PreserveSig and InternalCall flags; only the DispId
        /// varies, and that number is what the sender passes to Invoke to pick the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void CommStatusChanges(short Status);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void BusScanComplete([MarshalAs(UnmanagedType.BStr)] string CardLocations);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void NewMeasValues();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void BalanceChanged(short Port, short Address, short Channel, short MuxNo, float Value);
        /// <summary>
        /// DispIds jump from 4 to 0x3e9 (1001) and continue upward with gaps, and each must stay
        /// exactly as declared. msecTimeStamp is OLE Currency, a 64-bit integer scaled by 10,000,
        /// which the marshaller turns into a decimal with four fractional digits; for example, a
        /// raw 12345670000 arrives as 1234567.0000.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e9)]
        void NewLogValue(short Port, short Address, short Channel, short MuxNo, float Value, [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp, byte Quality);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3ea)]
        void NewLogValues(int nValues, [MarshalAs(UnmanagedType.Struct)] object Ports, [MarshalAs(UnmanagedType.Struct)] object Addresses, [MarshalAs(UnmanagedType.Struct)] object Channels, [MarshalAs(UnmanagedType.Struct)] object MuxNos, [MarshalAs(UnmanagedType.Struct)] object Values, [MarshalAs(UnmanagedType.Struct)] object msecTimeStamps, [MarshalAs(UnmanagedType.Struct)] object Qualities);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3eb)]
        void NewTripStatus(short Port, short Address, short Channel, short MuxNo, short TripNumber, bool TripActive, [MarshalAs(UnmanagedType.Currency)] decimal msecTimeStamp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3ec)]
        void NewDatashareAddressRange(int nFirstID, int nLastID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3ed)]
        void TareChanged(short Port, short Address, short Channel, short MuxNo, float Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3ee)]
        void ShuntChanged(short Port, short Address, short Channel, short MuxNo, float Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3ef)]
        void CheckCardLocationsComplete([MarshalAs(UnmanagedType.BStr)] string CardLocations);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f0)]
        void NewPeakValues(short Port, short Address, short Channel, short MuxNo, float PeakValueLow, float PeakValueHigh);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f1)]
        void ShuntComplete(bool Success);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f2)]
        void NewBufferedDataAvailable();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f3)]
        void BusLoad(float Percentage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f4)]
        void BusOverload();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f5)]
        void BalanceComplete(bool Success);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f6)]
        void TareComplete(bool Success);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f7)]
        void NewLogValuesDN([MarshalAs(UnmanagedType.Struct)] object ValueData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f8)]
        void MeasurementComplete(bool Success);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f9)]
        void UnexpectedCard(short Port, short Address, int SerialNumber, short SlotNumber, short CardType, short CardOptions);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x46c)]
        void CBalanceChanged(short Port, short Address, short Channel, short MuxNo, float Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x48d)]
        void Pb3100SetupData(short SetupNr, int Length, [MarshalAs(UnmanagedType.Struct)] object Data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x494)]
        void Pb3100ConfigKnown();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x497)]
        void Pb3100DatalogData(int FirstBlock, int BlockCount, [MarshalAs(UnmanagedType.Struct)] object Data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4aa)]
        void InternalMessage(short Port, short Address, short Channel, [MarshalAs(UnmanagedType.BStr)] string Command);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4b9)]
        void DeviceResetDetected();
    }
    /// <summary>
    /// FHidden keeps the class out of type-library browsers, and ClassInterfaceType.None stops COM
    /// from generating a class interface. COM therefore sees this object only through
    /// _DCA3460NetEvents. The class is sealed and its constructor internal, so only this assembly
    /// creates sinks.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DCA3460NetEvents_SinkHelper : _DCA3460NetEvents
    {
        // Fields
        public _DCA3460NetEvents_BalanceChangedEventHandler m_BalanceChangedDelegate;
        /// <summary>
        /// Each m_…Delegate field holds the handler chain for one event, and only the interface
        /// method of the same name invokes it. The fields are public so that subscribing code can
        /// assign or combine handlers directly. They are declared alphabetically, not in DispId
        /// order.
        /// </summary>
        public _DCA3460NetEvents_BalanceCompleteEventHandler m_BalanceCompleteDelegate;
        public _DCA3460NetEvents_BusLoadEventHandler m_BusLoadDelegate;
        public _DCA3460NetEvents_BusOverloadEventHandler m_BusOverloadDelegate;
        public _DCA3460NetEvents_BusScanCompleteEventHandler m_BusScanCompleteDelegate;
        public _DCA3460NetEvents_CBalanceChangedEventHandler m_CBalanceChangedDelegate;
        public _DCA3460NetEvents_CheckCardLocationsCompleteEventHandler m_CheckCardLocationsCompleteDelegate;
        public _DCA3460NetEvents_CommStatusChangesEventHandler m_CommStatusChangesDelegate;
        public _DCA3460NetEvents_DeviceResetDetectedEventHandler m_DeviceResetDetectedDelegate;
        public int m_dwCookie;
        public _DCA3460NetEvents_InternalMessageEventHandler m_InternalMessageDelegate;
        public _DCA3460NetEvents_MeasurementCompleteEventHandler m_MeasurementCompleteDelegate;
        public _DCA3460NetEvents_NewBufferedDataAvailableEventHandler m_NewBufferedDataAvailableDelegate;
        public _DCA3460NetEvents_NewDatashareAddressRangeEventHandler m_NewDatashareAddressRangeDelegate;
        public _DCA3460NetEvents_NewLogValueEventHandler m_NewLogValueDelegate;
        public _DCA3460NetEvents_NewLogValuesEventHandler m_NewLogValuesDelegate;
        public _DCA3460NetEvents_NewLogValuesDNEventHandler m_NewLogValuesDNDelegate;
        public _DCA3460NetEvents_NewMeasValuesEventHandler m_NewMeasValuesDelegate;
        public _DCA3460NetEvents_NewPeakValuesEventHandler m_NewPeakValuesDelegate;
        public _DCA3460NetEvents_NewTripStatusEventHandler m_NewTripStatusDelegate;
        public _DCA3460NetEvents_Pb3100ConfigKnownEventHandler m_Pb3100ConfigKnownDelegate;
        public _DCA3460NetEvents_Pb3100DatalogDataEventHandler m_Pb3100DatalogDataDelegate;
        public _DCA3460NetEvents_Pb3100SetupDataEventHandler m_Pb3100SetupDataDelegate;
        public _DCA3460NetEvents_ShuntChangedEventHandler m_ShuntChangedDelegate;
        public _DCA3460NetEvents_ShuntCompleteEventHandler m_ShuntCompleteDelegate;
        public _DCA3460NetEvents_TareChangedEventHandler m_TareChangedDelegate;
        public _DCA3460NetEvents_TareCompleteEventHandler m_TareCompleteDelegate;
        public _DCA3460NetEvents_UnexpectedCardEventHandler m_UnexpectedCardDelegate;

        // Methods
        internal _DCA3460NetEvents_SinkHelper()
        {
            // Explicitly zeroes the cookie and nulls every delegate field, which the runtime would
            // do anyway. After construction every event method is a no-op until a handler is
            // assigned.
            this.m_dwCookie = 0;
            this.m_CommStatusChangesDelegate = null;
            this.m_BusScanCompleteDelegate = null;
            this.m_NewMeasValuesDelegate = null;
            this.m_BalanceChangedDelegate = null;
            this.m_NewLogValueDelegate = null;
            this.m_NewLogValuesDelegate = null;
            this.m_NewTripStatusDelegate = null;
            this.m_NewDatashareAddressRangeDelegate = null;
            this.m_TareChangedDelegate = null;
            this.m_ShuntChangedDelegate = null;
            this.m_CheckCardLocationsCompleteDelegate = null;
            this.m_NewPeakValuesDelegate = null;
            this.m_ShuntCompleteDelegate = null;
            this.m_NewBufferedDataAvailableDelegate = null;
            this.m_BusLoadDelegate = null;
            this.m_BusOverloadDelegate = null;
            this.m_BalanceCompleteDelegate = null;
            this.m_TareCompleteDelegate = null;
            this.m_NewLogValuesDNDelegate = null;
            this.m_MeasurementCompleteDelegate = null;
            this.m_UnexpectedCardDelegate = null;
            this.m_CBalanceChangedDelegate = null;
            this.m_Pb3100SetupDataDelegate = null;
            this.m_Pb3100ConfigKnownDelegate = null;
            this.m_Pb3100DatalogDataDelegate = null;
            this.m_InternalMessageDelegate = null;
            this.m_DeviceResetDetectedDelegate = null;
        }

        public void BalanceChanged(short Port, short Address, short Channel, short MuxNo, float Value)
        {
            // The null check is the only guard. With no handler, the event is discarded without
            // error. With a multicast delegate, each attached handler runs in order, synchronously
            // on the thread that made the COM call. An exception thrown by a handler propagates
            // back out through the interop call to the sender.
            if (this.m_BalanceChangedDelegate != null)
            {
                this.m_BalanceChangedDelegate(Port, Address, Channel, MuxNo, Value);
            }
        }

        public void BalanceComplete(bool Success)
        {
            // Success is forwarded exactly as the marshaller converted it from the COM boolean,
            // with no interpretation here.
            if (this.m_BalanceCompleteDelegate != null)
            {
                this.m_BalanceCompleteDelegate(Success);
            }
        }

        public void BusLoad(float Percentage)
        {
            // Percentage is passed on as sent; nothing clamps it to 0–100.
            if (this.m_BusLoadDelegate != null)
            {
                this.m_BusLoadDelegate(Percentage);
            }
        }

        public void BusOverload()
        {
            // Parameterless events only signal that something happened; the handler receives no
            // data.
            if (this.m_BusOverloadDelegate != null)
            {
                this.m_BusOverloadDelegate();
            }
        }

        public void BusScanComplete(string CardLocations)
        {
            // A null BSTR from the sender arrives here as a null string and is forwarded as null.
            if (this.m_BusScanCompleteDelegate != null)
            {
                this.m_BusScanCompleteDelegate(CardLocations);
            }
        }

        public void CBalanceChanged(short Port, short Address, short Channel, short MuxNo, float Value)
        {
            if (this.m_CBalanceChangedDelegate != null)
            {
                // Same argument order as BalanceChanged, but it goes to its own delegate field, so
                // subscribing to one does not deliver the other.
                this.m_CBalanceChangedDelegate(Port, Address, Channel, MuxNo, Value);
            }
        }

        public void CheckCardLocationsComplete(string CardLocations)
        {
            if (this.m_CheckCardLocationsCompleteDelegate != null)
            {
                this.m_CheckCardLocationsCompleteDelegate(CardLocations);
            }
        }

        public void CommStatusChanges(short Status)
        {
            // Status is a raw short whose meaning is defined by the sender; it is not translated
            // here.
            if (this.m_CommStatusChangesDelegate != null)
            {
                this.m_CommStatusChangesDelegate(Status);
            }
        }

        public void DeviceResetDetected()
        {
            if (this.m_DeviceResetDetectedDelegate != null)
            {
                this.m_DeviceResetDetectedDelegate();
            }
        }

        public void InternalMessage(short Port, short Address, short Channel, string Command)
        {
            if (this.m_InternalMessageDelegate != null)
            {
                // Unlike the channel events, this one carries no MuxNo argument, only Port,
                // Address, Channel and the Command string.
                this.m_InternalMessageDelegate(Port, Address, Channel, Command);
            }
        }

        public void MeasurementComplete(bool Success)
        {
            if (this.m_MeasurementCompleteDelegate != null)
            {
                this.m_MeasurementCompleteDelegate(Success);
            }
        }

        public void NewBufferedDataAvailable()
        {
            if (this.m_NewBufferedDataAvailableDelegate != null)
            {
                this.m_NewBufferedDataAvailableDelegate();
            }
        }

        public void NewDatashareAddressRange(int nFirstID, int nLastID)
        {
            if (this.m_NewDatashareAddressRangeDelegate != null)
            {
                // The two IDs are forwarded as a pair without checking that nFirstID is at most
                // nLastID.
                this.m_NewDatashareAddressRangeDelegate(nFirstID, nLastID);
            }
        }

        public void NewLogValue(short Port, short Address, short Channel, short MuxNo, float Value, decimal msecTimeStamp, byte Quality)
        {
            if (this.m_NewLogValueDelegate != null)
            {
                // msecTimeStamp is already a decimal at this point, because the Currency scaling
                // was applied during marshalling. Quality is a raw byte passed through unchanged.
                this.m_NewLogValueDelegate(Port, Address, Channel, MuxNo, Value, msecTimeStamp, Quality);
            }
        }

        public void NewLogValues(int nValues, object Ports, object Addresses, object Channels, object MuxNos, object Values, object msecTimeStamps, object Qualities)
        {
            if (this.m_NewLogValuesDelegate != null)
            {
                // All seven object arguments are forwarded as received, with no check that their
                // lengths match nValues.
                this.m_NewLogValuesDelegate(nValues, Ports, Addresses, Channels, MuxNos, Values, msecTimeStamps, Qualities);
            }
        }

        public void NewLogValuesDN(object ValueData)
        {
            if (this.m_NewLogValuesDNDelegate != null)
            {
                this.m_NewLogValuesDNDelegate(ValueData);
            }
        }

        public void NewMeasValues()
        {
            if (this.m_NewMeasValuesDelegate != null)
            {
                // Carries no values. A handler that wants the new measurements has to obtain them
                // some other way, because none are passed here.
                this.m_NewMeasValuesDelegate();
            }
        }

        public void NewPeakValues(short Port, short Address, short Channel, short MuxNo, float PeakValueLow, float PeakValueHigh)
        {
            if (this.m_NewPeakValuesDelegate != null)
            {
                // The low and high peaks are forwarded in that order, and nothing here checks that
                // PeakValueLow is at most PeakValueHigh.
                this.m_NewPeakValuesDelegate(Port, Address, Channel, MuxNo, PeakValueLow, PeakValueHigh);
            }
        }

        public void NewTripStatus(short Port, short Address, short Channel, short MuxNo, short TripNumber, bool TripActive, decimal msecTimeStamp)
        {
            if (this.m_NewTripStatusDelegate != null)
            {
                // TripActive comes from the COM boolean and msecTimeStamp from Currency, both
                // already converted before this call.
                this.m_NewTripStatusDelegate(Port, Address, Channel, MuxNo, TripNumber, TripActive, msecTimeStamp);
            }
        }

        public void Pb3100ConfigKnown()
        {
            if (this.m_Pb3100ConfigKnownDelegate != null)
            {
                this.m_Pb3100ConfigKnownDelegate();
            }
        }

        public void Pb3100DatalogData(int FirstBlock, int BlockCount, object Data)
        {
            if (this.m_Pb3100DatalogDataDelegate != null)
            {
                // FirstBlock and BlockCount describe the block range the sender reports for Data.
                // The sink forwards all three untouched and leaves bounds checking to the handler.
                this.m_Pb3100DatalogDataDelegate(FirstBlock, BlockCount, Data);
            }
        }

        public void Pb3100SetupData(short SetupNr, int Length, object Data)
        {
            if (this.m_Pb3100SetupDataDelegate != null)
            {
                // SetupNr, Length and Data are passed in the same order the interface declares
                // them.
                this.m_Pb3100SetupDataDelegate(SetupNr, Length, Data);
            }
        }

        public void ShuntChanged(short Port, short Address, short Channel, short MuxNo, float Value)
        {
            if (this.m_ShuntChangedDelegate != null)
            {
                // Same five-argument shape as TareChanged and BalanceChanged, each routed to its
                // own delegate field.
                this.m_ShuntChangedDelegate(Port, Address, Channel, MuxNo, Value);
            }
        }

        public void ShuntComplete(bool Success)
        {
            if (this.m_ShuntCompleteDelegate != null)
            {
                // Completion events such as this one carry only a success flag, so any details
                // must come from elsewhere.
                this.m_ShuntCompleteDelegate(Success);
            }
        }

        public void TareChanged(short Port, short Address, short Channel, short MuxNo, float Value)
        {
            if (this.m_TareChangedDelegate != null)
            {
                // Value is forwarded as the float the sender supplied, with no unit conversion.
                this.m_TareChangedDelegate(Port, Address, Channel, MuxNo, Value);
            }
        }

        public void TareComplete(bool Success)
        {
            if (this.m_TareCompleteDelegate != null)
            {
                // Like the other completion events, an exception from a handler here propagates
                // back to the COM caller.
                this.m_TareCompleteDelegate(Success);
            }
        }

        public void UnexpectedCard(short Port, short Address, int SerialNumber, short SlotNumber, short CardType, short CardOptions)
        {
            if (this.m_UnexpectedCardDelegate != null)
            {
                // SerialNumber is the only int among these arguments; the other five are shorts.
                // All six are forwarded unchanged.
                this.m_UnexpectedCardDelegate(Port, Address, SerialNumber, SlotNumber, CardType, CardOptions);
            }
        }
    }
}
