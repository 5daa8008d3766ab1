/*
 * Joins .NET subscriptions to the control's event source and later undoes them. Each of the
 * fourteen explicit events of _DStrainbusterNetEvents_Event hands the delegate to the provider's
 * add_ or remove_ method for the same event, so the interface and those methods stay one to one.
 * Finalize locks the provider, unadvises every sink helper still in m_aEventSinkHelpers by its
 * cookie, and only then releases m_ConnectionPoint.
 */
namespace STRAINBUSTERNETLib
{
    internal sealed partial class _DStrainbusterNetEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation means these events can be reached only through
        /// _DStrainbusterNetEvents_Event. Any event added to that interface needs a matching block
        /// here, or the class no longer compiles.
        /// </summary>
        event _DStrainbusterNetEvents_CommStatusChangesEventHandler _DStrainbusterNetEvents_Event.CommStatusChanges
        {
            add { this.add_CommStatusChanges(value); }
            remove { this.remove_CommStatusChanges(value); }
        }
        
        event _DStrainbusterNetEvents_BusScanCompleteEventHandler _DStrainbusterNetEvents_Event.BusScanComplete
        {
            add { this.add_BusScanComplete(value); }
            remove { this.remove_BusScanComplete(value); }
        }
        
        event _DStrainbusterNetEvents_NewMeasValuesEventHandler _DStrainbusterNetEvents_Event.NewMeasValues
        {
            add { this.add_NewMeasValues(value); }
            remove { this.remove_NewMeasValues(value); }
        }
        
        event _DStrainbusterNetEvents_BalanceChangedEventHandler _DStrainbusterNetEvents_Event.BalanceChanged
        {
            add { this.add_BalanceChanged(value); }
            remove { this.remove_BalanceChanged(value); }
        }
        
        event _DStrainbusterNetEvents_NewLogValueEventHandler _DStrainbusterNetEvents_Event.NewLogValue
        {
            add { this.add_NewLogValue(value); }
            remove { this.remove_NewLogValue(value); }
        }
        
        event _DStrainbusterNetEvents_NewLogValuesEventHandler _DStrainbusterNetEvents_Event.NewLogValues
        {
            add { this.add_NewLogValues(value); }
            remove { this.remove_NewLogValues(value); }
        }
        
        event _DStrainbusterNetEvents_NewTripStatusEventHandler _DStrainbusterNetEvents_Event.NewTripStatus
        {
            add { this.add_NewTripStatus(value); }
            remove { this.remove_NewTripStatus(value); }
        }
        
        event _DStrainbusterNetEvents_NewDatashareAddressRangeEventHandler _DStrainbusterNetEvents_Event.NewDatashareAddressRange
        {
            add { this.add_NewDatashareAddressRange(value); }
            remove { this.remove_NewDatashareAddressRange(value); }
        }
        
        event _DStrainbusterNetEvents_BusLoadEventHandler _DStrainbusterNetEvents_Event.BusLoad
        {
            add { this.add_BusLoad(value); }
            remove { this.remove_BusLoad(value); }
        }
        
        event _DStrainbusterNetEvents_BusOverloadEventHandler _DStrainbusterNetEvents_Event.BusOverload
        {
            add { this.add_BusOverload(value); }
            remove { this.remove_BusOverload(value); }
        }
        
        event _DStrainbusterNetEvents_NewLogValuesDNEventHandler _DStrainbusterNetEvents_Event.NewLogValuesDN
        {
            add { this.add_NewLogValuesDN(value); }
            remove { this.remove_NewLogValuesDN(value); }
        }
        
        event _DStrainbusterNetEvents_CommStatusChangesExEventHandler _DStrainbusterNetEvents_Event.CommStatusChangesEx
        {
            add { this.add_CommStatusChangesEx(value); }
            remove { this.remove_CommStatusChangesEx(value); }
        }
        
        event _DStrainbusterNetEvents_BalanceCompleteEventHandler _DStrainbusterNetEvents_Event.BalanceComplete
        {
            add { this.add_BalanceComplete(value); }
            remove { this.remove_BalanceComplete(value); }
        }
        
        event _DStrainbusterNetEvents_MeasurementCompleteEventHandler _DStrainbusterNetEvents_Event.MeasurementComplete
        {
            add { this.add_MeasurementComplete(value); }
            remove { this.remove_MeasurementComplete(value); }
        }
        
        /// <summary>
        /// Run by Dispose: unadvises every helper still listed and releases the connection point.
        /// Like a finalizer it must not throw, so any failure is dropped.
        /// </summary>
        void Finalize()
        {
            // Enter sits before the try. If Enter throws, the finally never runs, and once Enter
            // returns, the finally always calls Exit. The PB6000 provider does the same job with
            // the lockTaken form.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null m_ConnectionPoint skips all teardown, since there is nothing to unadvise
                // or release.
                if ((this.m_ConnectionPoint != null))
                {
                    // The loop runs under the monitor, so any other code that locks the provider
                    // cannot run at the same time.
                    foreach (_DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper in this.m_aEventSinkHelpers)
                    {
                        // IConnectionPoint.Unadvise needs the cookie that Advise returned, so each
                        // helper is disconnected by its own m_dwCookie.
                        this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                    }
                    // The connection point is released last, after every Unadvise has used it;
                    // releasing it first would leave the loop calling through a released object.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Exit runs on every path out of the try, including one through the empty catch,
                // so the monitor is never left held.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
