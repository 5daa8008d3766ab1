/*
 * Keeps .NET handlers attached to the bus control's COM events through the control's event source.
 * The constructor stores the object that owns the connection points. The first add call for any
 * event looks up one shared connection point, and later calls reuse it. Every add creates a sink
 * helper, advises it, and keeps its cookie and handler in a list. Each remove finds the first
 * helper holding an equal handler for that event and unadvises its cookie; when the list empties,
 * the connection point is released so the next add reconnects. All add and remove calls lock on
 * the provider instance.
 */
namespace STRAINBUSTERNETLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Threading;
    
    internal sealed partial class _DStrainbusterNetEvents_EventProvider : _DStrainbusterNetEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source of the connection point. It is set only by the constructor and never cleared
        /// here. Init queries it every time the connection point is null, so it must stay usable
        /// for as long as handlers may be added.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add call, across all event types, in the order they
        /// were added. It is null until the first add and again after the last remove. It and the
        /// connection point become null together and are created again together by Init.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all fourteen events. Add methods treat null as not yet connected and call
        /// Init. Only a remove that takes out the last helper releases and clears it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Connects lazily: it looks up the connection point for the event interface identified by
        /// tmpGUID and starts an empty helper list. It is reached only from the add methods, inside
        /// the lock, when the connection point is null. So it never overwrites a live connection or
        /// a list that still holds advised helpers.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Interface id of the outgoing event interface, built with the Guid(byte[])
            // constructor. That constructor reads the first eight bytes as the little-endian
            // Data1, Data2 and Data3 fields. The id must match what the control's container
            // exposes, or the lookup fails.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                        212,
                        16,
                        210,
                        117,
                        114,
                        130,
                        213,
                        17,
                        181,
                        98,
                        0,
                        160,
                        36,
                        51,
                        138,
                        246});
            // The ComTypes declaration turns a failure result into an exception, so an id the
            // container does not know throws here. Neither field has been assigned at that point,
            // which leaves the provider unconnected, and a later add tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pCP);
            // Storing the connection point here is what lets later add calls skip Init.
            this.m_ConnectionPoint = pCP;
            // A fresh list is made for each connection. Any earlier list was already set to null
            // when the old connection point was released.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a CommStatusChanges handler by giving it its own sink helper and advising
        /// that helper on the shared connection point. Adding the same handler twice makes two
        /// helpers with two cookies, and each one needs a separate remove call.
        /// </summary>
        public void add_CommStatusChanges(_DStrainbusterNetEvents_CommStatusChangesEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            // Locks on the provider instance itself, so every add and remove of every event runs
            // one at a time. Init, Advise and list changes never interleave. Any other code that
            // locks on this object takes part in the same lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Only the first subscription of any event, or the first after all handlers were
                // removed, reaches Init.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                // Advise hands the new helper to the control and returns the cookie that
                // identifies this one connection. If Advise throws, the helper is never put in the
                // list, and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                // The cookie is the only value remove passes to Unadvise, so it must be stored on
                // the helper that is kept in the list.
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // The handler is attached only after Advise has returned, and only this event's
                // delegate field is set on the helper.
                temp_aEventSinkHelper.m_CommStatusChangesDelegate = handler;
                // Appending keeps subscription order. The remove methods scan from the front, so
                // among equal handlers the oldest subscription is removed first.
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                // Runs on every path, including an exception from Init or Advise, so a failed
                // subscription cannot leave the provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one CommStatusChanges handler: the first helper whose delegate for this
        /// event equals the handler is dropped from the list and unadvised. A handler that was
        /// never added, or was already removed, matches nothing, and the call does nothing.
        /// </summary>
        public void remove_CommStatusChanges(_DStrainbusterNetEvents_CommStatusChangesEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null means no connection exists at all, which is the case before any add and
                // after the last remove, so there is nothing to unadvise.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read once, before the loop. That is enough because the loop
                    // ends right after its single RemoveAt, before any shifted index is read.
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        // The list only ever holds sink helpers put there by the add methods, so
                        // this cast holds.
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // Helpers made for other events have this field null and are skipped.
                        // Delegate equality compares the target object and the method, so a new
                        // delegate built from the same method on the same object still matches.
                        if (((temp_aEventSinkHelper.m_CommStatusChangesDelegate != null) 
                                    && temp_aEventSinkHelper.m_CommStatusChangesDelegate.Equals(handler)))
                        {
                            // The helper leaves the list before Unadvise is called. If Unadvise
                            // throws, the helper is already gone from the list, and the exception
                            // reaches the caller after the lock is released.
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            // The count was taken before the removal. Example: with three helpers
                            // the count is 3, two helpers remain advised, the connection point
                            // must stay, and the method stops here.
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // Reached only when the count was 1, so the list is now empty.
                            // ReleaseComObject drops this wrapper's reference to the connection
                            // point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Clearing the connection point makes the next add call Init again and
                            // look it up afresh from the container.
                            this.m_ConnectionPoint = null;
                            // With the list null, later remove calls return at once until an add
                            // reconnects.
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
        
        /// <summary>
        /// Subscribes a BusScanComplete handler. It shares the connection point and the list with
        /// every other event. So once a CommStatusChanges handler is attached, this call skips Init
        /// and only advises one more helper on the existing connection.
        /// </summary>
        public void add_BusScanComplete(_DStrainbusterNetEvents_BusScanCompleteEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                // This check looks at the shared connection point, not at handlers of this event,
                // so Init runs only when no handler of any event is attached.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                // Each handler gets its own Advise and cookie, even though all events use the same
                // connection point.
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // Setting just this one field is what lets the remove methods tell helpers of
                // different events apart.
                temp_aEventSinkHelper.m_BusScanCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one BusScanComplete handler. Example: the list holds a CommStatusChanges
        /// helper at index 0 and a BusScanComplete helper at index 1, so the count is 2. Index 0 is
        /// skipped because its BusScanComplete field is null. Index 1 matches and is removed and
        /// unadvised, and because 2 &gt; 1 the connection point is kept.
        /// </summary>
        public void remove_BusScanComplete(_DStrainbusterNetEvents_BusScanCompleteEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                // Removing before any add leaves the provider untouched and throws nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // Only the BusScanComplete field is compared, so a handler attached
                        // through a different event is never matched here.
                        if (((temp_aEventSinkHelper.m_BusScanCompleteDelegate != null) 
                                    && temp_aEventSinkHelper.m_BusScanCompleteDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // The connection point is released by whichever event's remove takes
                            // out the last helper, not only by the event that first created the
                            // connection.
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
        
        /// <summary>
        /// Subscribes a NewMeasValues handler. The lock is shared with every remove method, so a
        /// remove scanning the list on another thread never sees this helper before its cookie and
        /// delegate are stored.
        /// </summary>
        public void add_NewMeasValues(_DStrainbusterNetEvents_NewMeasValuesEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A new helper is made on every call; helpers are never reused between
                // subscriptions or between events.
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // The handler is kept in the NewMeasValues field, which is the field the matching
                // remove compares.
                temp_aEventSinkHelper.m_NewMeasValuesDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one NewMeasValues handler. Example: the same handler added twice gives two
        /// helpers. The first remove takes out only the earlier one and leaves the other advised,
        /// so a second remove is needed before that handler stops being attached.
        /// </summary>
        public void remove_NewMeasValues(_DStrainbusterNetEvents_NewMeasValuesEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The list can be non-null yet empty when Init succeeded but the following
                    // Advise threw. The count is then 0, the loop body never runs, and the
                    // connection point is kept for the next add.
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // A helper holding a NewMeasValues handler always has every other event
                        // field null, so at most this one comparison can succeed for it.
                        if (((temp_aEventSinkHelper.m_NewMeasValuesDelegate != null) 
                                    && temp_aEventSinkHelper.m_NewMeasValuesDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            // Breaking here limits each call to a single removal, like removing
                            // one subscription from an ordinary .NET event.
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // The last helper of any kind is gone, so the reference to the
                            // connection point is given up.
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
        
        /// <summary>
        /// Subscribes a BalanceChanged handler. Any exception from Init, FindConnectionPoint or
        /// Advise reaches the caller of this method, and nothing is added to the list in that case.
        /// </summary>
        public void add_BalanceChanged(_DStrainbusterNetEvents_BalanceChangedEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // After a failed Init the connection point is still null, so the next call to
                    // any add method repeats the lookup.
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                // The cookie written out by Advise is what ties this helper to its connection for
                // the later Unadvise.
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // Only the BalanceChanged field is filled; BalanceComplete keeps its handlers in a
                // different field.
                temp_aEventSinkHelper.m_BalanceChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one BalanceChanged handler. Passing null matches no helper, because the
        /// stored delegate is checked to be non-null and a non-null delegate never equals null, so
        /// the call has no effect.
        /// </summary>
        public void remove_BalanceChanged(_DStrainbusterNetEvents_BalanceChangedEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // The null check runs first so that Equals is never called on a missing
                        // delegate.
                        if (((temp_aEventSinkHelper.m_BalanceChangedDelegate != null) 
                                    && temp_aEventSinkHelper.m_BalanceChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            // Example with a single helper: the count is 1, this test fails, and
                            // the method goes on to release the connection point and clear both
                            // fields.
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // After this call, adding any handler again goes through Init and
                            // looks up the connection point anew.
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
        
        /// <summary>
        /// Subscribes a NewLogValue handler. This event and NewLogValues keep their handlers in
        /// separate fields of the helper, so each needs its own add and remove.
        /// </summary>
        public void add_NewLogValue(_DStrainbusterNetEvents_NewLogValueEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // The singular NewLogValue field is set here; the NewLogValues and NewLogValuesDN
                // fields stay null on this helper.
                temp_aEventSinkHelper.m_NewLogValueDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one NewLogValue handler; a handler added through NewLogValues is never
        /// found by this method.
        /// </summary>
        public void remove_NewLogValue(_DStrainbusterNetEvents_NewLogValueEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // Comparing only the NewLogValue field keeps this method from removing a
                        // subscription made for a similarly named event.
                        if (((temp_aEventSinkHelper.m_NewLogValueDelegate != null) 
                                    && temp_aEventSinkHelper.m_NewLogValueDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            // More than one helper existed before the removal, so others are still
                            // advised and the method ends without touching the connection point.
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // The runtime wrapper's reference is released only after the final
                            // Unadvise, so no advised sink remains on that connection point.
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
        
        /// <summary>
        /// Subscribes a NewLogValues handler using the same steps; only the delegate field that is
        /// filled differs.
        /// </summary>
        public void add_NewLogValues(_DStrainbusterNetEvents_NewLogValuesEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                // The cookie starts at 0 only so the variable is assigned; the value Advise writes
                // out replaces it.
                temp_Cookie = 0;
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // The handler is stored in the plural NewLogValues field, which only
                // remove_NewLogValues compares.
                temp_aEventSinkHelper.m_NewLogValuesDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one NewLogValues handler. When it was the last helper, the connection point
        /// is released; a later add of any event then reconnects through Init.
        /// </summary>
        public void remove_NewLogValues(_DStrainbusterNetEvents_NewLogValuesEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        if (((temp_aEventSinkHelper.m_NewLogValuesDelegate != null) 
                                    && temp_aEventSinkHelper.m_NewLogValuesDelegate.Equals(handler)))
                        {
                            // RemoveAt shifts later helpers down by one index. Because the loop
                            // stops right after, no helper is skipped and no index runs past the
                            // end.
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // Clearing the connection point happens only after Unadvise has
                            // succeeded; if Unadvise throws, the connection point and list stay as
                            // they are, with the list now one item shorter.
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
        
        /// <summary>
        /// Subscribes a NewTripStatus handler. Advise runs after the null check and inside the lock,
        /// so it uses the same connection point that Init just stored.
        /// </summary>
        public void add_NewTripStatus(_DStrainbusterNetEvents_NewTripStatusEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                // The helper itself is passed as the sink, so the control delivers its events to
                // this helper.
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // The trip status handler is attached to the helper that now owns the cookie.
                temp_aEventSinkHelper.m_NewTripStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one NewTripStatus handler. Only the first matching helper is handled per
        /// call; the scan stops there even when later helpers hold the same handler.
        /// </summary>
        public void remove_NewTripStatus(_DStrainbusterNetEvents_NewTripStatusEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // Helpers whose NewTripStatus field is null belong to other events and are
                        // passed over.
                        if (((temp_aEventSinkHelper.m_NewTripStatusDelegate != null) 
                                    && temp_aEventSinkHelper.m_NewTripStatusDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            // The cookie stored at subscription time is handed back, so the
                            // control drops exactly that sink and leaves all others connected.
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // Only when the list has just become empty does the method go on past
                            // this point.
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
        
        /// <summary>
        /// Subscribes a NewDatashareAddressRange handler. Each call grows the list by one helper,
        /// whether or not the handler is already attached.
        /// </summary>
        public void add_NewDatashareAddressRange(_DStrainbusterNetEvents_NewDatashareAddressRangeEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // The address range handler is stored on this helper only; no other helper refers
                // to it.
                temp_aEventSinkHelper.m_NewDatashareAddressRangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one NewDatashareAddressRange handler. The scan runs over helpers of all
        /// events, so its cost grows with the total number of subscriptions, not just those of this
        /// event.
        /// </summary>
        public void remove_NewDatashareAddressRange(_DStrainbusterNetEvents_NewDatashareAddressRangeEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // Equality means the same target and the same method; two different
                        // objects whose handlers use the same method do not match each other.
                        if (((temp_aEventSinkHelper.m_NewDatashareAddressRangeDelegate != null) 
                                    && temp_aEventSinkHelper.m_NewDatashareAddressRangeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            // After Unadvise the control no longer calls this helper, and the
                            // helper is no longer referenced from the list.
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // Both fields are cleared together so that the add and remove paths
                            // keep agreeing on whether a connection exists.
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
        
        /// <summary>
        /// Subscribes a BusLoad handler with the same lock, lazy connect, Advise and append steps
        /// as the other events.
        /// </summary>
        public void add_BusLoad(_DStrainbusterNetEvents_BusLoadEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            // The lock is entered before the try, so the finally block runs only once the lock has
            // actually been taken and never releases a lock that is not held.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // Bus load handlers live in their own field, separate from BusOverload.
                temp_aEventSinkHelper.m_BusLoadDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one BusLoad handler. The lock covers the scan, the removal, Unadvise and
        /// the release, so an add on another thread waits; it then finds either the old connection
        /// point or null, which it reconnects through Init.
        /// </summary>
        public void remove_BusLoad(_DStrainbusterNetEvents_BusLoadEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // A BusOverload helper has this field null and is skipped, even when it
                        // wraps the same method.
                        if (((temp_aEventSinkHelper.m_BusLoadDelegate != null) 
                                    && temp_aEventSinkHelper.m_BusLoadDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            // The bus load sink is disconnected using the cookie recorded when it
                            // was advised.
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // Releasing here ends this provider's hold on the connection point
                            // until the next add.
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
        
        /// <summary>
        /// Subscribes a BusOverload handler. A method attached both here and to BusLoad ends up in
        /// two helpers with two cookies, one per event.
        /// </summary>
        public void add_BusOverload(_DStrainbusterNetEvents_BusOverloadEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // Only the BusOverload field is set, so only remove_BusOverload can later find
                // this helper.
                temp_aEventSinkHelper.m_BusOverloadDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one BusOverload handler. When the list holds only helpers of other events,
        /// the loop visits them all, none match, and the method returns with nothing changed.
        /// </summary>
        public void remove_BusOverload(_DStrainbusterNetEvents_BusOverloadEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // The overload handler match is made on this field alone; fields of other
                        // events are ignored.
                        if (((temp_aEventSinkHelper.m_BusOverloadDelegate != null) 
                                    && temp_aEventSinkHelper.m_BusOverloadDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // Even if the last remaining helper belonged to this event, the
                            // release affects every event, since all of them share the connection
                            // point.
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
        
        /// <summary>
        /// Subscribes a NewLogValuesDN handler; its delegate field is separate from those of
        /// NewLogValue and NewLogValues.
        /// </summary>
        public void add_NewLogValuesDN(_DStrainbusterNetEvents_NewLogValuesDNEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // The handler goes into the NewLogValuesDN field; the other log-value fields on
                // this helper stay null.
                temp_aEventSinkHelper.m_NewLogValuesDNDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one NewLogValuesDN handler, found by comparing only the NewLogValuesDN
        /// field of each helper.
        /// </summary>
        public void remove_NewLogValuesDN(_DStrainbusterNetEvents_NewLogValuesDNEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        if (((temp_aEventSinkHelper.m_NewLogValuesDNDelegate != null) 
                                    && temp_aEventSinkHelper.m_NewLogValuesDNDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            // Unadvise runs after the helper has already been taken out of the
                            // list.
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // The next add of any event rebuilds both the connection point and the
                            // list through Init.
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
        
        /// <summary>
        /// Subscribes a CommStatusChangesEx handler. It is separate from CommStatusChanges, so a
        /// caller that wants both events must add a handler to each.
        /// </summary>
        public void add_CommStatusChangesEx(_DStrainbusterNetEvents_CommStatusChangesExEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // Only the Ex field is filled, so remove_CommStatusChanges never matches this
                // helper.
                temp_aEventSinkHelper.m_CommStatusChangesExDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one CommStatusChangesEx handler. Removing a CommStatusChanges handler never
        /// affects it, and the reverse also holds, since each remove compares only its own field.
        /// </summary>
        public void remove_CommStatusChangesEx(_DStrainbusterNetEvents_CommStatusChangesExEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // The null test first rules out helpers made for any event other than
                        // CommStatusChangesEx.
                        if (((temp_aEventSinkHelper.m_CommStatusChangesExDelegate != null) 
                                    && temp_aEventSinkHelper.m_CommStatusChangesExDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // Releasing the connection point is tied to the list becoming empty,
                            // not to the kind of event being removed.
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
        
        /// <summary>
        /// Subscribes a BalanceComplete handler. It goes through the shared connection point like
        /// every other event, with its own helper and cookie.
        /// </summary>
        public void add_BalanceComplete(_DStrainbusterNetEvents_BalanceCompleteEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // The BalanceComplete field is set, which is distinct from the BalanceChanged
                // field used for the other balance event.
                temp_aEventSinkHelper.m_BalanceCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one BalanceComplete handler; a BalanceChanged handler with the same method
        /// is not matched here.
        /// </summary>
        public void remove_BalanceComplete(_DStrainbusterNetEvents_BalanceCompleteEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // Only the BalanceComplete field decides the match for each helper.
                        if (((temp_aEventSinkHelper.m_BalanceCompleteDelegate != null) 
                                    && temp_aEventSinkHelper.m_BalanceCompleteDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // Once the final helper is gone, the wrapper's reference to the
                            // connection point is released before the fields are cleared.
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
        
        /// <summary>
        /// Subscribes a MeasurementComplete handler with the same steps, adding one helper and one
        /// cookie.
        /// </summary>
        public void add_MeasurementComplete(_DStrainbusterNetEvents_MeasurementCompleteEventHandler handler)
        {
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            int temp_Cookie;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                temp_aEventSinkHelper = new _DStrainbusterNetEvents_SinkHelper();
                temp_Cookie = 0;
                this.m_ConnectionPoint.Advise(temp_aEventSinkHelper, out temp_Cookie);
                temp_aEventSinkHelper.m_dwCookie = temp_Cookie;
                // The measurement handler is attached to the helper only after its cookie is
                // stored.
                temp_aEventSinkHelper.m_MeasurementCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(temp_aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one MeasurementComplete handler. It removes at most one helper, and it
        /// releases the shared connection point when that helper was the last one of any event.
        /// </summary>
        public void remove_MeasurementComplete(_DStrainbusterNetEvents_MeasurementCompleteEventHandler handler)
        {
            int temp_ArrayIndex;
            int temp_ArrayCount;
            _DStrainbusterNetEvents_SinkHelper temp_aEventSinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    temp_ArrayCount = this.m_aEventSinkHelpers.Count;
                    temp_ArrayIndex = 0;
                    for (
                    ; (temp_ArrayIndex < temp_ArrayCount); 
                    temp_ArrayIndex = (temp_ArrayIndex + 1))
                    {
                        temp_aEventSinkHelper = ((_DStrainbusterNetEvents_SinkHelper)(this.m_aEventSinkHelpers[temp_ArrayIndex]));
                        // Helpers of other events have a null MeasurementComplete field and are
                        // skipped.
                        if (((temp_aEventSinkHelper.m_MeasurementCompleteDelegate != null) 
                                    && temp_aEventSinkHelper.m_MeasurementCompleteDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(temp_ArrayIndex);
                            this.m_ConnectionPoint.Unadvise(temp_aEventSinkHelper.m_dwCookie);
                            if ((temp_ArrayCount > 1))
                            {
                                break;
                            }
                            // With no helpers left, the reference to the connection point is
                            // dropped, and the next add reconnects.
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
        
        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add. The
        /// cast throws here if the object is not a connection point container. A null argument is
        /// accepted, but the first add then throws inside Init.
        /// </summary>
        public _DStrainbusterNetEvents_EventProvider(object pCPC)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(pCPC));
        }
        
        /// <summary>
        /// Calls Finalize directly and then GC.SuppressFinalize, so the garbage collector does not
        /// run the finalizer a second time for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
