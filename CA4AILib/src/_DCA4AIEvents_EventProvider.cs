/*
 * Forwards events from a COM object to .NET handlers by attaching one sink object per subscribed
 * handler to a single COM connection point. The provider is built around the object's
 * connection-point container; the first add on any event looks up the connection point and creates
 * the sink list. Each add registers a fresh sink with the COM source, keeps its cookie, and stores
 * the handler in the sink slot for that event. Each remove finds the first sink holding an equal
 * handler, unregisters it by cookie, and releases the connection point once the last sink of any
 * kind is gone. All accessors share one lock and one sink list.
 */
namespace CA4AILib
{
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class _DCA4AIEvents_EventProvider : CA4AILib._DCA4AIEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Held from construction for the object's whole life, so Init can look up the connection
        /// point again after a full teardown has dropped it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sinks for every event kind live in this one list, so its count is the total number of
        /// live subscriptions across all nine events. It is null before the first add and again
        /// after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no subscription is active; the add accessors test this field to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add accessors while the instance lock is held and only when
        /// m_ConnectionPoint is null, so lookup and list creation happen at most once per active
        /// period.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // The 16 bytes form the interface ID of the outgoing event interface whose connection
            // point is requested from the container.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                        192,
                        15,
                        100,
                        1,
                        8,
                        197,
                        253,
                        78,
                        158,
                        25,
                        127,
                        8,
                        183,
                        17,
                        141,
                        3});
            // A failing HRESULT surfaces as an exception before the fields below are assigned, so
            // m_ConnectionPoint stays null and the next add tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pCP);
            this.m_ConnectionPoint = pCP;
            // A fresh list is safe here because the previous one was set to null whenever the
            // connection point was released.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each subscription costs one COM Advise, so adding the same handler twice creates two
        /// sinks, and the source then calls both.
        /// </summary>
        public event CA4AILib._DCA4AIEvents_NewMeasValueEventHandler NewMeasValue
        {
            add
            {
                // Locking on this serializes every add and remove of every event on this instance,
                // because all of them change the same connection point and sink list.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Lazy setup covers the first subscription and also the first one after all
                    // sinks were removed.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // A new sink per handler keeps each subscription separately removable through
                    // its own cookie.
                    CA4AILib._DCA4AIEvents_SinkHelper sink = new CA4AILib._DCA4AIEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the sink with the COM source and returns the cookie that
                    // identifies this registration. If it throws, the finally block still releases
                    // the lock and nothing is added to the list.
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    // The cookie is the only key Unadvise accepts, so it must be stored with the
                    // sink for the matching remove.
                    sink.m_dwCookie = cookie;
                    sink.m_NewMeasValueDelegate = value;
                    // The sink is recorded only after Advise has succeeded, so every listed sink
                    // holds a valid cookie.
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    // Exit runs in finally so an exception from Init or Advise cannot leave the
                    // instance locked.
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list means nothing was ever added or the last sink was already
                    // removed, and removing is then a no-op.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int eventInx = 0;
                        // The count covers sinks of all event kinds. The loop stops at the first
                        // match, so the index shift caused by RemoveAt never affects a later
                        // iteration.
                        int eventCount = this.m_aEventSinkHelpers.Count;
                        for (
                        ; (eventInx < eventCount); 
                        eventInx = (eventInx + 1))
                        {
                            CA4AILib._DCA4AIEvents_SinkHelper sink = ((CA4AILib._DCA4AIEvents_SinkHelper)(this.m_aEventSinkHelpers[eventInx]));
                            // Handlers are compared with delegate equality, so a delegate equal to
                            // the one added matches even if it is a different instance. A handler
                            // that was never added matches nothing and changes nothing.
                            if (((sink.m_NewMeasValueDelegate != null) 
                                        && sink.m_NewMeasValueDelegate.Equals(value)))
                            {
                                // Only the first matching sink is removed. If a handler was added
                                // twice, one sink stays advised until a second remove.
                                this.m_aEventSinkHelpers.RemoveAt(eventInx);
                                // Unadvise with the stored cookie stops the COM source from
                                // calling this sink.
                                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                // When other sinks, of any event kind, were present before this
                                // removal, the connection point is still needed and is kept.
                                // Example: with one NewMeasValue sink and one TareChanged sink,
                                // removing the first sees a count of 2 and stops here.
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                // Reached only when the removed sink was the last one; in the
                                // example, removing TareChanged afterwards sees a count of 1 and
                                // releases the connection point here.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing both fields returns the provider to its initial state,
                                // so a later remove does nothing and a later add runs Init again.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    // The lock is released even if Unadvise or the release throws.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the same per-handler sink scheme as NewMeasValue, storing the handler in the sink's
        /// peak-value slot.
        /// </summary>
        public event CA4AILib._DCA4AIEvents_NewPeakValueEventHandler NewPeakValue
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Any event's first add can trigger Init, because all events share one
                    // connection point.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    CA4AILib._DCA4AIEvents_SinkHelper sink = new CA4AILib._DCA4AIEvents_SinkHelper();
                    int cookie = 0;
                    // The sink is advised on the shared connection point, so it is attached to the
                    // whole event interface, not to peak values alone.
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_NewPeakValueDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int eventInx = 0;
                        int eventCount = this.m_aEventSinkHelpers.Count;
                        for (
                        ; (eventInx < eventCount); 
                        eventInx = (eventInx + 1))
                        {
                            CA4AILib._DCA4AIEvents_SinkHelper sink = ((CA4AILib._DCA4AIEvents_SinkHelper)(this.m_aEventSinkHelpers[eventInx]));
                            // Only sinks whose peak-value slot is set can match, so an equal
                            // handler subscribed to a different event is never removed here.
                            if (((sink.m_NewPeakValueDelegate != null) 
                                        && sink.m_NewPeakValueDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventInx);
                                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                // The total count across all events decides whether the shared
                                // connection point survives this removal.
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Trip-status subscriptions follow the same add and remove scheme and share the lock and
        /// sink list with every other event.
        /// </summary>
        public event CA4AILib._DCA4AIEvents_NewTripStatusEventHandler NewTripStatus
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    CA4AILib._DCA4AIEvents_SinkHelper sink = new CA4AILib._DCA4AIEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The handler goes into the trip-status slot of the new sink, which is the
                    // slot the remove accessor below checks.
                    sink.m_NewTripStatusDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int eventInx = 0;
                        int eventCount = this.m_aEventSinkHelpers.Count;
                        for (
                        ; (eventInx < eventCount); 
                        eventInx = (eventInx + 1))
                        {
                            CA4AILib._DCA4AIEvents_SinkHelper sink = ((CA4AILib._DCA4AIEvents_SinkHelper)(this.m_aEventSinkHelpers[eventInx]));
                            // Matching checks the trip-status slot only, so each event's remove
                            // finds only sinks created by that event's add.
                            if (((sink.m_NewTripStatusDelegate != null) 
                                        && sink.m_NewTripStatusDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventInx);
                                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                // As in the other events, the connection point is released only
                                // when this was the last sink of any kind.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unit-change subscriptions follow the same per-handler sink scheme.
        /// </summary>
        public event CA4AILib._DCA4AIEvents_UnitOfValueChangedEventHandler UnitOfValueChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    CA4AILib._DCA4AIEvents_SinkHelper sink = new CA4AILib._DCA4AIEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The unit-change slot is set after Advise returns, on a sink that has already
                    // been added to the source.
                    sink.m_UnitOfValueChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int eventInx = 0;
                        int eventCount = this.m_aEventSinkHelpers.Count;
                        for (
                        ; (eventInx < eventCount); 
                        eventInx = (eventInx + 1))
                        {
                            CA4AILib._DCA4AIEvents_SinkHelper sink = ((CA4AILib._DCA4AIEvents_SinkHelper)(this.m_aEventSinkHelpers[eventInx]));
                            // An equal handler registered for another event does not match,
                            // because only the unit-change slot is compared.
                            if (((sink.m_UnitOfValueChangedDelegate != null) 
                                        && sink.m_UnitOfValueChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventInx);
                                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // The list is nulled only together with the connection point, so
                                // the two fields are always null or non-null together after any
                                // remove.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Maximum-value subscriptions follow the same scheme; each add advises one more sink on
        /// the shared connection point.
        /// </summary>
        public event CA4AILib._DCA4AIEvents_MaximumValueChangedEventHandler MaximumValueChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    CA4AILib._DCA4AIEvents_SinkHelper sink = new CA4AILib._DCA4AIEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The handler is stored in the maximum-value slot that the matching remove
                    // checks.
                    sink.m_MaximumValueChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int eventInx = 0;
                        int eventCount = this.m_aEventSinkHelpers.Count;
                        for (
                        ; (eventInx < eventCount); 
                        eventInx = (eventInx + 1))
                        {
                            CA4AILib._DCA4AIEvents_SinkHelper sink = ((CA4AILib._DCA4AIEvents_SinkHelper)(this.m_aEventSinkHelpers[eventInx]));
                            // A null slot is skipped before Equals is called, so sinks created for
                            // other events are passed over safely.
                            if (((sink.m_MaximumValueChangedDelegate != null) 
                                        && sink.m_MaximumValueChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventInx);
                                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // After this point, further removes on any event return at the
                                // null-list check until a new add runs Init.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Channel-name subscriptions follow the same per-handler sink scheme.
        /// </summary>
        public event CA4AILib._DCA4AIEvents_NewChannelNameEventHandler NewChannelName
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    CA4AILib._DCA4AIEvents_SinkHelper sink = new CA4AILib._DCA4AIEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The handler is stored in the channel-name slot of this sink.
                    sink.m_NewChannelNameDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int eventInx = 0;
                        int eventCount = this.m_aEventSinkHelpers.Count;
                        for (
                        ; (eventInx < eventCount); 
                        eventInx = (eventInx + 1))
                        {
                            CA4AILib._DCA4AIEvents_SinkHelper sink = ((CA4AILib._DCA4AIEvents_SinkHelper)(this.m_aEventSinkHelpers[eventInx]));
                            // Only the channel-name slot is compared.
                            if (((sink.m_NewChannelNameDelegate != null) 
                                        && sink.m_NewChannelNameDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventInx);
                                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Together with the line above, this resets the provider so the
                                // next add on any event repeats the connection-point lookup.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Tare-change subscriptions follow the same per-handler sink scheme.
        /// </summary>
        public event CA4AILib._DCA4AIEvents_TareChangedEventHandler TareChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    CA4AILib._DCA4AIEvents_SinkHelper sink = new CA4AILib._DCA4AIEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The handler is stored in the tare slot of the sink.
                    sink.m_TareChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int eventInx = 0;
                        int eventCount = this.m_aEventSinkHelpers.Count;
                        for (
                        ; (eventInx < eventCount); 
                        eventInx = (eventInx + 1))
                        {
                            CA4AILib._DCA4AIEvents_SinkHelper sink = ((CA4AILib._DCA4AIEvents_SinkHelper)(this.m_aEventSinkHelpers[eventInx]));
                            // Only the tare slot is compared, and the first equal entry wins.
                            if (((sink.m_TareChangedDelegate != null) 
                                        && sink.m_TareChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventInx);
                                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                // The connection point is released once this removal has emptied
                                // the list of sinks for every event.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Range-unit subscriptions follow the same per-handler sink scheme.
        /// </summary>
        public event CA4AILib._DCA4AIEvents_RangeUnitChangedEventHandler RangeUnitChanged
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    CA4AILib._DCA4AIEvents_SinkHelper sink = new CA4AILib._DCA4AIEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The handler is stored in the range-unit slot of the sink.
                    sink.m_RangeUnitChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int eventInx = 0;
                        int eventCount = this.m_aEventSinkHelpers.Count;
                        for (
                        ; (eventInx < eventCount); 
                        eventInx = (eventInx + 1))
                        {
                            CA4AILib._DCA4AIEvents_SinkHelper sink = ((CA4AILib._DCA4AIEvents_SinkHelper)(this.m_aEventSinkHelpers[eventInx]));
                            // Only the range-unit slot is compared, so the first sink added for an
                            // equal handler is removed.
                            if (((sink.m_RangeUnitChangedDelegate != null) 
                                        && sink.m_RangeUnitChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventInx);
                                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                // The connection point is released only when no sink of any event
                                // remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscriptions to completion of device info retrieval follow the same scheme as the other
        /// eight events.
        /// </summary>
        public event CA4AILib._DCA4AIEvents_GetInfoFromDeviceCompleteEventHandler GetInfoFromDeviceComplete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    CA4AILib._DCA4AIEvents_SinkHelper sink = new CA4AILib._DCA4AIEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The handler is stored in the device-info-complete slot of the sink.
                    sink.m_GetInfoFromDeviceCompleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int eventInx = 0;
                        int eventCount = this.m_aEventSinkHelpers.Count;
                        for (
                        ; (eventInx < eventCount); 
                        eventInx = (eventInx + 1))
                        {
                            CA4AILib._DCA4AIEvents_SinkHelper sink = ((CA4AILib._DCA4AIEvents_SinkHelper)(this.m_aEventSinkHelpers[eventInx]));
                            // Only the device-info-complete slot is compared.
                            if (((sink.m_GetInfoFromDeviceCompleteDelegate != null) 
                                        && sink.m_GetInfoFromDeviceCompleteDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventInx);
                                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                if ((eventCount > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // The shared state is reset exactly as in the other remove
                                // accessors.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        ///The _DCA4AIEvents_EventProvider Constructor
        ///</summary>
        public _DCA4AIEvents_EventProvider(object RCWofIConnectionPointContainer) : 
                base()
        {
            // Casting the runtime callable wrapper queries it for IConnectionPointContainer, so an
            // object without that interface fails here with InvalidCastException. The connection
            // point itself is not looked up until the first add.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(RCWofIConnectionPointContainer));
        }

        /// <summary>
        ///The IDisposable.Dispose Member
        ///</summary>
        public void Dispose()
        {
            // Dispose runs the finalization logic immediately instead of waiting for the garbage
            // collector.
            this.Finalize();
            // Suppressing finalization afterwards stops the same cleanup from running a second
            // time when the object is collected.
            System.GC.SuppressFinalize(this);
        }
    }
}
