/*
 * Exposes the COM object's events as ordinary .NET events by implementing the events interface
 * explicitly. Each event's add and remove accessor hands the delegate to the add_ or remove_
 * method of the same name on the provider. Those methods share the three fields declared here: the
 * container supplies the connection point, the connection point gets one Advise per handler, and
 * the list keeps each advised helper with its cookie. Dispose runs Finalize, which takes the same
 * lock as the subscription methods, unadvises the helpers still listed and releases the connection
 * point.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace CA3460NETLib
{
    internal sealed partial class _DCA3460NetEvents_EventProvider : _DCA3460NetEvents_Event
    {
        /// <summary>
        /// Set by the constructor and read only by Init, which asks it for the connection point
        /// each time subscriptions start from nothing.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null before the first subscription and again after the last one is removed. The add_
        /// methods test it to decide whether Init must run, and Finalize tests it to decide whether
        /// anything is left to unadvise.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// One list for every event type, holding sink helpers that each carry a single delegate
        /// and the cookie Advise returned. Init creates it and the last removal nulls it, each time
        /// together with the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation, so these events are reached through the interface type. Each
        /// accessor only forwards to the add_ or remove_ method of the same event name, and that
        /// method does the locking and COM work.
        /// </summary>
        event _DCA3460NetEvents_CommStatusChangesEventHandler _DCA3460NetEvents_Event.CommStatusChanges
        {
            add { add_CommStatusChanges(value); }
            remove { remove_CommStatusChanges(value); }
        }

        event _DCA3460NetEvents_BusScanCompleteEventHandler _DCA3460NetEvents_Event.BusScanComplete
        {
            add { add_BusScanComplete(value); }
            remove { remove_BusScanComplete(value); }
        }

        event _DCA3460NetEvents_NewMeasValuesEventHandler _DCA3460NetEvents_Event.NewMeasValues
        {
            add { add_NewMeasValues(value); }
            remove { remove_NewMeasValues(value); }
        }

        event _DCA3460NetEvents_BalanceChangedEventHandler _DCA3460NetEvents_Event.BalanceChanged
        {
            add { add_BalanceChanged(value); }
            remove { remove_BalanceChanged(value); }
        }

        event _DCA3460NetEvents_NewLogValueEventHandler _DCA3460NetEvents_Event.NewLogValue
        {
            add { add_NewLogValue(value); }
            remove { remove_NewLogValue(value); }
        }

        event _DCA3460NetEvents_NewLogValuesEventHandler _DCA3460NetEvents_Event.NewLogValues
        {
            add { add_NewLogValues(value); }
            remove { remove_NewLogValues(value); }
        }

        event _DCA3460NetEvents_NewTripStatusEventHandler _DCA3460NetEvents_Event.NewTripStatus
        {
            add { add_NewTripStatus(value); }
            remove { remove_NewTripStatus(value); }
        }

        event _DCA3460NetEvents_NewDatashareAddressRangeEventHandler _DCA3460NetEvents_Event.NewDatashareAddressRange
        {
            add { add_NewDatashareAddressRange(value); }
            remove { remove_NewDatashareAddressRange(value); }
        }

        event _DCA3460NetEvents_TareChangedEventHandler _DCA3460NetEvents_Event.TareChanged
        {
            add { add_TareChanged(value); }
            remove { remove_TareChanged(value); }
        }

        event _DCA3460NetEvents_ShuntChangedEventHandler _DCA3460NetEvents_Event.ShuntChanged
        {
            add { add_ShuntChanged(value); }
            remove { remove_ShuntChanged(value); }
        }

        event _DCA3460NetEvents_CheckCardLocationsCompleteEventHandler _DCA3460NetEvents_Event.CheckCardLocationsComplete
        {
            add { add_CheckCardLocationsComplete(value); }
            remove { remove_CheckCardLocationsComplete(value); }
        }

        event _DCA3460NetEvents_NewPeakValuesEventHandler _DCA3460NetEvents_Event.NewPeakValues
        {
            add { add_NewPeakValues(value); }
            remove { remove_NewPeakValues(value); }
        }

        event _DCA3460NetEvents_ShuntCompleteEventHandler _DCA3460NetEvents_Event.ShuntComplete
        {
            add { add_ShuntComplete(value); }
            remove { remove_ShuntComplete(value); }
        }

        event _DCA3460NetEvents_NewBufferedDataAvailableEventHandler _DCA3460NetEvents_Event.NewBufferedDataAvailable
        {
            add { add_NewBufferedDataAvailable(value); }
            remove { remove_NewBufferedDataAvailable(value); }
        }

        event _DCA3460NetEvents_BusLoadEventHandler _DCA3460NetEvents_Event.BusLoad
        {
            add { add_BusLoad(value); }
            remove { remove_BusLoad(value); }
        }

        event _DCA3460NetEvents_BusOverloadEventHandler _DCA3460NetEvents_Event.BusOverload
        {
            add { add_BusOverload(value); }
            remove { remove_BusOverload(value); }
        }

        event _DCA3460NetEvents_BalanceCompleteEventHandler _DCA3460NetEvents_Event.BalanceComplete
        {
            add { add_BalanceComplete(value); }
            remove { remove_BalanceComplete(value); }
        }

        event _DCA3460NetEvents_TareCompleteEventHandler _DCA3460NetEvents_Event.TareComplete
        {
            add { add_TareComplete(value); }
            remove { remove_TareComplete(value); }
        }

        event _DCA3460NetEvents_NewLogValuesDNEventHandler _DCA3460NetEvents_Event.NewLogValuesDN
        {
            add { add_NewLogValuesDN(value); }
            remove { remove_NewLogValuesDN(value); }
        }

        event _DCA3460NetEvents_MeasurementCompleteEventHandler _DCA3460NetEvents_Event.MeasurementComplete
        {
            add { add_MeasurementComplete(value); }
            remove { remove_MeasurementComplete(value); }
        }

        event _DCA3460NetEvents_UnexpectedCardEventHandler _DCA3460NetEvents_Event.UnexpectedCard
        {
            add { add_UnexpectedCard(value); }
            remove { remove_UnexpectedCard(value); }
        }

        event _DCA3460NetEvents_CBalanceChangedEventHandler _DCA3460NetEvents_Event.CBalanceChanged
        {
            add { add_CBalanceChanged(value); }
            remove { remove_CBalanceChanged(value); }
        }

        event _DCA3460NetEvents_Pb3100SetupDataEventHandler _DCA3460NetEvents_Event.Pb3100SetupData
        {
            add { add_Pb3100SetupData(value); }
            remove { remove_Pb3100SetupData(value); }
        }

        event _DCA3460NetEvents_Pb3100ConfigKnownEventHandler _DCA3460NetEvents_Event.Pb3100ConfigKnown
        {
            add { add_Pb3100ConfigKnown(value); }
            remove { remove_Pb3100ConfigKnown(value); }
        }

        event _DCA3460NetEvents_Pb3100DatalogDataEventHandler _DCA3460NetEvents_Event.Pb3100DatalogData
        {
            add { add_Pb3100DatalogData(value); }
            remove { remove_Pb3100DatalogData(value); }
        }

        event _DCA3460NetEvents_InternalMessageEventHandler _DCA3460NetEvents_Event.InternalMessage
        {
            add { add_InternalMessage(value); }
            remove { remove_InternalMessage(value); }
        }

        /// <summary>
        /// Every event here pairs with its own add_ and remove_ methods and its own delegate field
        /// on the helper, which the remove_ method compares to find the subscription.
        /// </summary>
        event _DCA3460NetEvents_DeviceResetDetectedEventHandler _DCA3460NetEvents_Event.DeviceResetDetected
        {
            add { add_DeviceResetDetected(value); }
            remove { remove_DeviceResetDetected(value); }
        }

        /// <summary>
        /// Run by Dispose: unadvises every helper still listed and releases the connection point.
        /// Like a finalizer it must not throw, so any failure is dropped.
        /// </summary>
        void Finalize()
        {
            // Same lock object as the add_ and remove_ methods, so the list cannot change while it
            // is being walked.
            lock (this)
            {
                // The catch covers both the loop and the release, so if one Unadvise throws, the
                // helpers after it are not unadvised and ReleaseComObject is not reached.
                try
                {
                    // Null means no subscription was ever made or the last one was already
                    // removed; the list is then null too, and there is nothing to unadvise.
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_DCA3460NetEvents_SinkHelper helper in m_aEventSinkHelpers)
                        {
                            // Uses the cookie saved by the add_ method that created this helper,
                            // which ends that one subscription at the COM object.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        // Runs only after the loop, because every Unadvise call goes through this
                        // same connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
    }
}
