namespace STRAINBUSTERNETLib
{
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DStrainbusterNetEvents_SinkHelper : _DStrainbusterNetEvents
    {
        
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
        
        public int m_dwCookie;
        
        public void CommStatusChanges(short status)
        {
            if ((this.m_CommStatusChangesDelegate != null))
            {
                this.m_CommStatusChangesDelegate(status);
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
        
        public void BalanceChanged(short address, short channel, short status, float value)
        {
            if ((this.m_BalanceChangedDelegate != null))
            {
                this.m_BalanceChangedDelegate(address, channel, status, value);
            }
        }
        
        public void NewLogValue(short address, short channel, short index, float value, decimal timestamp, byte flags)
        {
            if ((this.m_NewLogValueDelegate != null))
            {
                this.m_NewLogValueDelegate(address, channel, index, value, timestamp, flags);
            }
        }
        
        public void NewLogValues(int count, object addresses, object channels, object indices, object values, object timestamps, object flags)
        {
            if ((this.m_NewLogValuesDelegate != null))
            {
                this.m_NewLogValuesDelegate(count, addresses, channels, indices, values, timestamps, flags);
            }
        }
        
        public void NewTripStatus(short address, short channel, short trip, short status, bool active, decimal timestamp)
        {
            if ((this.m_NewTripStatusDelegate != null))
            {
                this.m_NewTripStatusDelegate(address, channel, trip, status, active, timestamp);
            }
        }
        
        public void NewDatashareAddressRange(int firstAddress, int lastAddress)
        {
            if ((this.m_NewDatashareAddressRangeDelegate != null))
            {
                this.m_NewDatashareAddressRangeDelegate(firstAddress, lastAddress);
            }
        }
        
        public void BusLoad(float load)
        {
            if ((this.m_BusLoadDelegate != null))
            {
                this.m_BusLoadDelegate(load);
            }
        }
        
        public void BusOverload()
        {
            if ((this.m_BusOverloadDelegate != null))
            {
                this.m_BusOverloadDelegate();
            }
        }
        
        public void NewLogValuesDN(object values)
        {
            if ((this.m_NewLogValuesDNDelegate != null))
            {
                this.m_NewLogValuesDNDelegate(values);
            }
        }
        
        public void CommStatusChangesEx(short status, int code, object info1, object info2, object info3)
        {
            if ((this.m_CommStatusChangesExDelegate != null))
            {
                this.m_CommStatusChangesExDelegate(status, code, info1, info2, info3);
            }
        }
        
        public void BalanceComplete(bool success)
        {
            if ((this.m_BalanceCompleteDelegate != null))
            {
                this.m_BalanceCompleteDelegate(success);
            }
        }
        
        public void MeasurementComplete(bool success)
        {
            if ((this.m_MeasurementCompleteDelegate != null))
            {
                this.m_MeasurementCompleteDelegate(success);
            }
        }
        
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
