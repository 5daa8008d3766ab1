/*
 * Connects .NET delegates to the event interface of a COM object that exposes connection points,
 * keeping one sink helper object per subscribed handler. An add_ method locks the provider, finds
 * the connection point on first use, advises a new sink helper and keeps its cookie; a remove_
 * method finds the first helper holding an equal delegate, unadvises its cookie and drops it. The
 * connection point and the helper list share one lifetime: both are created together by Init and
 * both set back to null when the last helper is removed. All changes to this shared state happen
 * under a Monitor lock on the provider instance itself.
 */
namespace PB6000Lib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _DPb6000Events_EventProvider : _DPb6000Events_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never replaced; Init asks it for the connection point
        /// each time the subscription set goes from empty to non-empty.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per live subscription, in the order they were added. It is null
        /// before the first add and again after the last removal, so the remove_ methods test it
        /// for null before searching.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null exactly when no subscription is registered. The add_ methods use this null test to
        /// decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The argument must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException before anything is stored. No connection point is looked up here,
        /// so no COM call is made until the first handler is added.
        /// </summary>
        public _DPb6000Events_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Every add_ method follows the same steps and differs only in which delegate field of the
        /// helper it fills. Each call advises a separate helper, so adding the same handler twice
        /// registers two sinks with two cookies.
        /// </summary>
        public void add_NewDatalogInfo(_DPb6000Events_NewDatalogInfoEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // The lockTaken form of Monitor.Enter sets the flag only once the lock is held, so
                // the finally block releases the lock only if it was taken.
                Monitor.Enter(this, ref lockTaken);
                // On first use, and again after the last handler was removed, Init looks up the
                // connection point and creates a fresh helper list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The new helper has only one delegate field set, so each helper answers for
                // exactly one subscription and can be matched by that field alone when it is
                // removed.
                _DPb6000Events_SinkHelper item = new _DPb6000Events_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored. If it throws, the exception leaves the
                // method and nothing is added to the list, so the list never holds a helper
                // without a cookie.
                this.m_ConnectionPoint.Advise(item, out cookie);
                // The cookie returned by Advise is the only key that Unadvise accepts later, so it
                // is kept on the helper next to the delegate it serves.
                item.m_dwCookie = cookie;
                item.m_NewDatalogInfoDelegate = handler;
                // The list index has no meaning of its own. Removal searches by delegate, and the
                // list's Count decides when the connection point is released.
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                // Exits the monitor only if Enter succeeded, so an exception from Init or Advise
                // still frees the lock.
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_NewDatalogInfo, storing the handler in the helper's BalanceComplete
        /// delegate field.
        /// </summary>
        public void add_BalanceComplete(_DPb6000Events_BalanceCompleteEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DPb6000Events_SinkHelper item = new _DPb6000Events_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_BalanceCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_NewDatalogInfo, storing the handler in the CardInSlotsChanged delegate
        /// field.
        /// </summary>
        public void add_CardInSlotsChanged(_DPb6000Events_CardInSlotsChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DPb6000Events_SinkHelper item = new _DPb6000Events_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_CardInSlotsChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_NewDatalogInfo, storing the handler in the NewDatalogSettings delegate
        /// field.
        /// </summary>
        public void add_NewDatalogSettings(_DPb6000Events_NewDatalogSettingsEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DPb6000Events_SinkHelper item = new _DPb6000Events_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_NewDatalogSettingsDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_NewDatalogInfo, storing the handler in the CommStatusChanges delegate
        /// field.
        /// </summary>
        public void add_CommStatusChanges(_DPb6000Events_CommStatusChangesEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DPb6000Events_SinkHelper item = new _DPb6000Events_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_CommStatusChangesDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_NewDatalogInfo, storing the handler in the NewDatalogValues delegate
        /// field.
        /// </summary>
        public void add_NewDatalogValues(_DPb6000Events_NewDatalogValuesEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DPb6000Events_SinkHelper item = new _DPb6000Events_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_NewDatalogValuesDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_NewDatalogInfo, storing the handler in the NewDatalogValuesDN delegate
        /// field, which is separate from the NewDatalogValues field.
        /// </summary>
        public void add_NewDatalogValuesDN(_DPb6000Events_NewDatalogValuesDNEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DPb6000Events_SinkHelper item = new _DPb6000Events_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_NewDatalogValuesDNDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_NewDatalogInfo, storing the handler in the GetInfoFromDeviceComplete
        /// delegate field.
        /// </summary>
        public void add_GetInfoFromDeviceComplete(_DPb6000Events_GetInfoFromDeviceCompleteEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DPb6000Events_SinkHelper item = new _DPb6000Events_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_GetInfoFromDeviceCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Runs the instance's Finalize method at once and then tells the garbage collector to skip
        /// finalization, so that cleanup is not run a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called only from the add_ methods, while the lock is held and m_ConnectionPoint is null.
        /// In that state the list is also null, so replacing it loses no helpers.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // The 16 bytes form the interface identifier of the event interface whose connection
            // point is requested; the Guid(byte[]) constructor reads them in its own byte order.
            Guid tmpGUID = new Guid(new byte[] { 0xe4, 0x3f, 0xbd, 0x81, 0x7b, 0x59, 0xd4, 0x11, 0x8a, 0xf7, 0, 160, 0x24, 0x33, 0x8a, 0xbc });
            // If the container has no connection point for this identifier, the COM call fails and
            // the exception leaves Init before either field is assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // The list is created together with the connection point, so any non-null list always
            // belongs to the current connection point.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every remove_ method follows the same steps and differs only in which delegate field it
        /// compares. A handler that was never added, or a call made while nothing is subscribed,
        /// changes nothing.
        /// </summary>
        public void remove_BalanceComplete(_DPb6000Events_BalanceCompleteEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Null means no subscription is active and no connection point is held, so there
                // is nothing to search or unadvise.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once before the loop. This is safe because the loop stops
                    // right after the single RemoveAt, and the value is also reused below as the
                    // list size before removal.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DPb6000Events_SinkHelper helper = (_DPb6000Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers made for other events have this field null and are skipped.
                        // Equals matches delegates with the same target and method, so a newly
                        // built delegate for the same method also matches. Only the first match is
                        // removed; a handler added twice needs two remove calls.
                        if ((helper.m_BalanceCompleteDelegate != null) && helper.m_BalanceCompleteDelegate.Equals(handler))
                        {
                            // The helper is removed from the list before Unadvise. If Unadvise
                            // throws, the list no longer holds that helper.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Uses the cookie saved when this helper was advised, so only this
                            // subscription is removed at the COM object.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count was taken before the removal, so a value of 1 means the list
                            // is now empty. Example: with two handlers, the first removal sees 2
                            // and keeps the connection point, and the second sees 1 and releases
                            // it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match. This keeps the cached count and index
                            // valid after RemoveAt has shifted the list.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same search and release steps as remove_BalanceComplete, comparing the
        /// CardInSlotsChanged delegate field.
        /// </summary>
        public void remove_CardInSlotsChanged(_DPb6000Events_CardInSlotsChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DPb6000Events_SinkHelper helper = (_DPb6000Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CardInSlotsChangedDelegate != null) && helper.m_CardInSlotsChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same search and release steps as remove_BalanceComplete, comparing the CommStatusChanges
        /// delegate field.
        /// </summary>
        public void remove_CommStatusChanges(_DPb6000Events_CommStatusChangesEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DPb6000Events_SinkHelper helper = (_DPb6000Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CommStatusChangesDelegate != null) && helper.m_CommStatusChangesDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same search and release steps as remove_BalanceComplete, comparing the
        /// GetInfoFromDeviceComplete delegate field.
        /// </summary>
        public void remove_GetInfoFromDeviceComplete(_DPb6000Events_GetInfoFromDeviceCompleteEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DPb6000Events_SinkHelper helper = (_DPb6000Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_GetInfoFromDeviceCompleteDelegate != null) && helper.m_GetInfoFromDeviceCompleteDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same search and release steps as remove_BalanceComplete, comparing the NewDatalogInfo
        /// delegate field.
        /// </summary>
        public void remove_NewDatalogInfo(_DPb6000Events_NewDatalogInfoEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DPb6000Events_SinkHelper helper = (_DPb6000Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_NewDatalogInfoDelegate != null) && helper.m_NewDatalogInfoDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same search and release steps as remove_BalanceComplete, comparing the
        /// NewDatalogSettings delegate field.
        /// </summary>
        public void remove_NewDatalogSettings(_DPb6000Events_NewDatalogSettingsEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DPb6000Events_SinkHelper helper = (_DPb6000Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_NewDatalogSettingsDelegate != null) && helper.m_NewDatalogSettingsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same search and release steps as remove_BalanceComplete, comparing the NewDatalogValues
        /// delegate field. It never removes a handler added through add_NewDatalogValuesDN.
        /// </summary>
        public void remove_NewDatalogValues(_DPb6000Events_NewDatalogValuesEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DPb6000Events_SinkHelper helper = (_DPb6000Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_NewDatalogValuesDelegate != null) && helper.m_NewDatalogValuesDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same search and release steps as remove_BalanceComplete, comparing only the
        /// NewDatalogValuesDN delegate field.
        /// </summary>
        public void remove_NewDatalogValuesDN(_DPb6000Events_NewDatalogValuesDNEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DPb6000Events_SinkHelper helper = (_DPb6000Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_NewDatalogValuesDNDelegate != null) && helper.m_NewDatalogValuesDNDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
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
