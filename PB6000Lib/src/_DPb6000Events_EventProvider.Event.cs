/*
 * Connects .NET subscribers to the control's events and disconnects them. Each explicit event of
 * _DPb6000Events_Event passes the subscriber's delegate straight to the provider's matching add_
 * or remove_ method, so all bookkeeping stays in those methods. Finalize takes the provider's
 * monitor, unadvises each sink helper still in m_aEventSinkHelpers by its cookie, and then
 * releases m_ConnectionPoint.
 */
namespace PB6000Lib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _DPb6000Events_EventProvider
    {
        /// <summary>
        /// Explicit implementation makes these eight events reachable only through
        /// _DPb6000Events_Event, the interface the runtime uses to reach this provider.
        /// </summary>
        event _DPb6000Events_NewDatalogInfoEventHandler _DPb6000Events_Event.NewDatalogInfo
        {
            add { this.add_NewDatalogInfo(value); }
            remove { this.remove_NewDatalogInfo(value); }
        }

        event _DPb6000Events_CardInSlotsChangedEventHandler _DPb6000Events_Event.CardInSlotsChanged
        {
            add { this.add_CardInSlotsChanged(value); }
            remove { this.remove_CardInSlotsChanged(value); }
        }

        event _DPb6000Events_NewDatalogSettingsEventHandler _DPb6000Events_Event.NewDatalogSettings
        {
            add { this.add_NewDatalogSettings(value); }
            remove { this.remove_NewDatalogSettings(value); }
        }

        event _DPb6000Events_CommStatusChangesEventHandler _DPb6000Events_Event.CommStatusChanges
        {
            add { this.add_CommStatusChanges(value); }
            remove { this.remove_CommStatusChanges(value); }
        }

        event _DPb6000Events_NewDatalogValuesEventHandler _DPb6000Events_Event.NewDatalogValues
        {
            add { this.add_NewDatalogValues(value); }
            remove { this.remove_NewDatalogValues(value); }
        }

        event _DPb6000Events_NewDatalogValuesDNEventHandler _DPb6000Events_Event.NewDatalogValuesDN
        {
            add { this.add_NewDatalogValuesDN(value); }
            remove { this.remove_NewDatalogValuesDN(value); }
        }

        event _DPb6000Events_GetInfoFromDeviceCompleteEventHandler _DPb6000Events_Event.GetInfoFromDeviceComplete
        {
            add { this.add_GetInfoFromDeviceComplete(value); }
            remove { this.remove_GetInfoFromDeviceComplete(value); }
        }

        event _DPb6000Events_BalanceCompleteEventHandler _DPb6000Events_Event.BalanceComplete
        {
            add { this.add_BalanceComplete(value); }
            remove { this.remove_BalanceComplete(value); }
        }

        /// <summary>
        /// Run by Dispose: unadvises every helper still listed and releases the connection point.
        /// Like a finalizer it must not throw, so any failure is dropped.
        /// </summary>
        void Finalize()
        {
            // lockTaken lets the finally block call Exit only if Enter really took the lock;
            // calling Exit without owning the lock would throw SynchronizationLockException.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // With no connection point there is nothing to unadvise or release.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_DPb6000Events_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        // IConnectionPoint.Unadvise takes the cookie that Advise returned for that
                        // sink, so each helper disconnects by its own m_dwCookie.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Release comes after the loop because every Unadvise call above needs the
                    // connection point still alive.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
