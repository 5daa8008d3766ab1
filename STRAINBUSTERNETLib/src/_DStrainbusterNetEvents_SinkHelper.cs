/*
 * Receives the control's event calls through the _DStrainbusterNetEvents source interface and
 * passes each one to a .NET delegate held in a public field. Each of the fourteen interface
 * methods checks its own delegate field and calls it with the arguments unchanged, so an event
 * whose field is null is dropped without error. Nothing in the class sets the fields or the cookie
 * except the constructor, which clears them. StubControl.Advise accepts any object that implements
 * the source interface, and StubControl.Fire calls these methods on it, which is how fired events
 * reach the delegates.
 */
namespace STRAINBUSTERNETLib
{
    
    
    /// <summary>
    /// FHidden marks the class as hidden in the type library. ClassInterfaceType.None stops COM
    /// from generating a class interface, so COM callers see the object only through the
    /// _DStrainbusterNetEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DStrainbusterNetEvents_SinkHelper : _DStrainbusterNetEvents
    {
        
        /// <summary>
        /// There is one delegate field per event, and each is read only by the interface method of
        /// the same name; a null field means no handler is attached for that event.
        /// </summary>
        public _DStrainbusterNetEvents_CommStatusChangesEventHandler m_CommStatusChangesDelegate;
        
        public _DStrainbusterNetEvents_BusScanCompleteEventHandler m_BusScanCompleteDelegate;
        
        public _DStrainbusterNetEvents_NewMeasValuesEventHandler m_NewMeasValuesDelegate;
        
        public _DStrainbusterNetEvents_BalanceChangedEventHandler m_BalanceChangedDelegate;
        
        public _DStrainbusterNetEvents_NewLogValueEventHandler m_NewLogValueDelegate;
        
        public _DStrainbusterNetEvents_NewLogValuesEventHandler m_NewLogValuesDelegate;
        
        public _DStrainbusterNetEvents_NewTripStatusEventHandler m_NewTripStatusDelegate;
        
        public _DStrainbusterNetEvents_NewDatashareAddressRangeEventHandler m_NewDatashareAddressRangeDelegate;
        
        public _DStrainbusterNetEvents_BusLoadEventHandler m_BusLoadDelegate;
        
        public _DStrainbusterNetEvents_BusOverloadEventHandler m_BusOverloadDelegate;
        
        public _DStrainbusterNetEvents_NewLogValuesDNEventHandler m_NewLogValuesDNDelegate;
        
        public _DStrainbusterNetEvents_CommStatusChangesExEventHandler m_CommStatusChangesExDelegate;
        
        public _DStrainbusterNetEvents_BalanceCompleteEventHandler m_BalanceCompleteDelegate;
        
        public _DStrainbusterNetEvents_MeasurementCompleteEventHandler m_MeasurementCompleteDelegate;
        
        /// <summary>
        /// Connection cookie for this sink, 0 until something sets it. StubControl hands out
        /// cookies from ++lastCookie, so the first Advise yields 1 and 0 never names a live
        /// connection there; Unadvise with an unknown cookie throws COMException with
        /// CONNECT_E_NOCONNECTION.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every method below follows this pattern: test the matching field and call it only when
        /// it is set, passing Status straight through.
        /// </summary>
        public void CommStatusChanges(short Status)
        {
            if ((this.m_CommStatusChangesDelegate != null))
            {
                this.m_CommStatusChangesDelegate(Status);
            }
        }
        
        public void BusScanComplete()
        {
            if ((this.m_BusScanCompleteDelegate != null))
            {
                this.m_BusScanCompleteDelegate();
            }
        }
        
        public void NewMeasValues()
        {
            if ((this.m_NewMeasValuesDelegate != null))
            {
                this.m_NewMeasValuesDelegate();
            }
        }
        
        public void BalanceChanged(short Port, short Address, short Channel, float Value)
        {
            if ((this.m_BalanceChangedDelegate != null))
            {
                this.m_BalanceChangedDelegate(Port, Address, Channel, Value);
            }
        }
        
        public void NewLogValue(short Port, short Address, short Channel, float Value, decimal msecTimeStamp, byte Quality)
        {
            if ((this.m_NewLogValueDelegate != null))
            {
                this.m_NewLogValueDelegate(Port, Address, Channel, Value, msecTimeStamp, Quality);
            }
        }
        
        /// <summary>
        /// The six arrays arrive typed as object and are passed on untouched, together with
        /// nValues; a handler must cast them itself, as the example does with (Array)values for
        /// PB6000Lib.
        /// </summary>
        public void NewLogValues(int nValues, object Ports, object Addresses, object Channels, object Values, object msecTimeStamps, object Qualities)
        {
            if ((this.m_NewLogValuesDelegate != null))
            {
                this.m_NewLogValuesDelegate(nValues, Ports, Addresses, Channels, Values, msecTimeStamps, Qualities);
            }
        }
        
        public void NewTripStatus(short Port, short Address, short Channel, short TripNumber, bool TripActive, decimal msecTimeStamp)
        {
            if ((this.m_NewTripStatusDelegate != null))
            {
                this.m_NewTripStatusDelegate(Port, Address, Channel, TripNumber, TripActive, msecTimeStamp);
            }
        }
        
        public void NewDatashareAddressRange(int nFirstID, int nLastID)
        {
            if ((this.m_NewDatashareAddressRangeDelegate != null))
            {
                this.m_NewDatashareAddressRangeDelegate(nFirstID, nLastID);
            }
        }
        
        public void BusLoad(float Percentage)
        {
            if ((this.m_BusLoadDelegate != null))
            {
                this.m_BusLoadDelegate(Percentage);
            }
        }
        
        public void BusOverload()
        {
            if ((this.m_BusOverloadDelegate != null))
            {
                this.m_BusOverloadDelegate();
            }
        }
        
        /// <summary>
        /// All log data comes in the single object ValueData, which is handed over without being
        /// inspected.
        /// </summary>
        public void NewLogValuesDN(object ValueData)
        {
            if ((this.m_NewLogValuesDNDelegate != null))
            {
                this.m_NewLogValuesDNDelegate(ValueData);
            }
        }
        
        public void CommStatusChangesEx(short Status, int nModuleCount, object Ports, object Addresses, object ModuleStatus)
        {
            if ((this.m_CommStatusChangesExDelegate != null))
            {
                this.m_CommStatusChangesExDelegate(Status, nModuleCount, Ports, Addresses, ModuleStatus);
            }
        }
        
        public void BalanceComplete(bool Success)
        {
            if ((this.m_BalanceCompleteDelegate != null))
            {
                this.m_BalanceCompleteDelegate(Success);
            }
        }
        
        public void MeasurementComplete(bool Success)
        {
            if ((this.m_MeasurementCompleteDelegate != null))
            {
                this.m_MeasurementCompleteDelegate(Success);
            }
        }
        
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create a sink. It
        /// starts with no handlers and cookie 0, so every event is ignored until a field is set.
        /// </summary>
        internal _DStrainbusterNetEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CommStatusChangesDelegate = null;
            this.m_BusScanCompleteDelegate = null;
            this.m_NewMeasValuesDelegate = null;
            this.m_BalanceChangedDelegate = null;
            this.m_NewLogValueDelegate = null;
            this.m_NewLogValuesDelegate = null;
            this.m_NewTripStatusDelegate = null;
            this.m_NewDatashareAddressRangeDelegate = null;
            this.m_BusLoadDelegate = null;
            this.m_BusOverloadDelegate = null;
            this.m_NewLogValuesDNDelegate = null;
            this.m_CommStatusChangesExDelegate = null;
            this.m_BalanceCompleteDelegate = null;
            this.m_MeasurementCompleteDelegate = null;
        }
    }
}
