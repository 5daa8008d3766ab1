/*
 * Lets .NET handlers subscribe to the events of a COM object through its connection point, with
 * one COM advise per handler. The constructor only stores the object as a connection point
 * container. The first add_ call runs Init, which looks up the connection point and creates the
 * helper list that all event types share. Each add_ method advises a new sink helper holding one
 * delegate and keeps the helper and its cookie in that list. Each remove_ method finds the helper
 * with an equal delegate, unadvises its cookie and drops it, and when the last helper of any event
 * type goes, the connection point is released and reset so a later add_ starts again with Init.
 */
namespace CA3460NETLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class _DCA3460NetEvents_EventProvider : System.IDisposable {
        
        /// <summary>
        /// Looks up the connection point for the events interface named by the sixteen bytes below
        /// and starts an empty helper list. Only the add_ methods call it, and only while
        /// m_ConnectionPoint is null. That is the state after construction and after the last
        /// handler of any event has been removed, so every run begins with a fresh, empty list.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            // Guid(byte[]) throws ArgumentException unless the array holds exactly sixteen bytes,
            // and changing any of them selects a different connection point, so the bytes must
            // match the COM object's events interface.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                        89,
                        195,
                        42,
                        34,
                        114,
                        56,
                        153,
                        71,
                        181,
                        112,
                        240,
                        55,
                        179,
                        175,
                        32,
                        6});
            // FindConnectionPoint takes the identifier by reference, which is why it is held in
            // the local tmpGUID; the connection point comes back through pCP.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pCP);
            // From here on, every add_ and remove_ method uses this one connection point for
            // Advise and Unadvise.
            m_ConnectionPoint = pCP;
            // One list serves every event type, so its Count is the total number of live
            // subscriptions; the remove_ methods use that total to decide when to release the
            // connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one handler by advising a brand-new sink helper. Every call gets its own
        /// cookie, even for a delegate that is already subscribed. So adding the same handler twice
        /// leaves two helpers in the list, and two remove_CommStatusChanges calls are needed to
        /// drop both.
        /// </summary>
        public void add_CommStatusChanges(_DCA3460NetEvents_CommStatusChangesEventHandler NewSink) {
            // Locking the provider instance makes add_ and remove_ calls on it run one at a time.
            // The null check, Init and the append therefore happen as one step against the shared
            // list and connection point.
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                // True before the first subscription and again after the last one has been
                // removed; Init then rebuilds both the connection point and the helper list.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                // Advise hands the helper to the COM object and returns the cookie for this one
                // subscription. If Advise throws, the lines below are skipped and the helper never
                // reaches the list.
                m_ConnectionPoint.Advise(helper, out Cookie);
                // The cookie stays on the helper because Unadvise needs it later. The delegate is
                // stored only after Advise has returned.
                helper.m_dwCookie = Cookie;
                helper.m_CommStatusChangesDelegate = NewSink;
                // Appending at the end means a remove_ call, which scans from index 0, finds the
                // oldest matching subscription first.
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first helper whose CommStatusChanges delegate equals OldSink.
        /// Delegate.Equals compares the target and method, so a new delegate built over the same
        /// method and object still matches. A null or unknown OldSink matches nothing, and the call
        /// then changes nothing.
        /// </summary>
        public void remove_CommStatusChanges(_DCA3460NetEvents_CommStatusChangesEventHandler OldSink) {
            lock (this) {
                // The list is null when no handler was ever added or the last one was already
                // removed; the call is then a no-op.
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    // sz is read before anything is removed and counts helpers of every event
                    // type, not only CommStatusChanges.
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        // Helpers subscribed for other events leave this field null, so the null
                        // test skips them before Equals is called.
                        if (((helper.m_CommStatusChangesDelegate != null) 
                                    && helper.m_CommStatusChangesDelegate.Equals(OldSink))) {
                            // Both outcomes below end in break, so after RemoveAt shifts later
                            // entries down, the loop never reads them with stale indexes.
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            // Unadvise with the cookie saved by add_CommStatusChanges ends this
                            // one subscription at the COM object.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one CommStatusChanges handler and one NewMeasValues
                            // handler, sz is 2, so removing either one stops here and the
                            // connection point stays in use. Removing the other one later sees sz
                            // of 1 and falls through to the release.
                            if ((sz > 1)) {
                                break;
                            }
                            // With sz equal to 1 the list is now empty. The connection point's
                            // runtime callable wrapper is released, and both fields are nulled so
                            // the next add_ of any event calls Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The first subscription to any event, BusScanComplete included, pays for Init. Each later
        /// one only advises a new helper and appends it to the shared list.
        /// </summary>
        public void add_BusScanComplete(_DCA3460NetEvents_BusScanCompleteEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_BusScanCompleteDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Each call removes at most one helper. If the same BusScanComplete handler was added
        /// twice, the second helper stays listed and advised until a second call.
        /// </summary>
        public void remove_BusScanComplete(_DCA3460NetEvents_BusScanCompleteEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_BusScanCompleteDelegate != null) 
                                    && helper.m_BusScanCompleteDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: after add_BusScanComplete and add_BusLoad, removing the
                            // BusScanComplete handler sees sz of 2 and stops here, so the
                            // connection point stays for BusLoad.
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the handler in the helper's NewMeasValues field only. The helper's other delegate
        /// fields stay null, which is how each remove_ method tells helpers for different events
        /// apart.
        /// </summary>
        public void add_NewMeasValues(_DCA3460NetEvents_NewMeasValuesEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_NewMeasValuesDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Scans from index 0. With helpers [NewMeasValues A, BalanceChanged B, NewMeasValues A], a
        /// call with A removes index 0, leaves index 2 advised, and sees sz of 3, so the connection
        /// point is kept.
        /// </summary>
        public void remove_NewMeasValues(_DCA3460NetEvents_NewMeasValuesEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_NewMeasValuesDelegate != null) 
                                    && helper.m_NewMeasValuesDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// An exception from Init or Advise passes out to the caller. The lock is still released,
        /// and this call appends no helper.
        /// </summary>
        public void add_BalanceChanged(_DCA3460NetEvents_BalanceChangedEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_BalanceChangedDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// For a handler that was never added, or for null, no helper matches. The loop runs its sz
        /// steps and nothing is unadvised or released.
        /// </summary>
        public void remove_BalanceChanged(_DCA3460NetEvents_BalanceChangedEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_BalanceChangedDelegate != null) 
                                    && helper.m_BalanceChangedDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// NewLogValue and NewLogValues are separate events with separate delegate fields. A
        /// handler added here is found only by remove_NewLogValue.
        /// </summary>
        public void add_NewLogValue(_DCA3460NetEvents_NewLogValueEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_NewLogValueDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Only the NewLogValue field is compared. A helper advised for NewLogValues or
        /// NewLogValuesDN has this field null and is skipped.
        /// </summary>
        public void remove_NewLogValue(_DCA3460NetEvents_NewLogValueEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_NewLogValueDelegate != null) 
                                    && helper.m_NewLogValueDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Example: adding handlers for NewLogValues, NewMeasValues and TareChanged, one after
        /// another, advises three helpers. The list then has three entries with three distinct
        /// cookies.
        /// </summary>
        public void add_NewLogValues(_DCA3460NetEvents_NewLogValuesEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_NewLogValuesDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// The helper is taken out of the list first, and then its saved cookie goes to Unadvise.
        /// The helper reference is still held in the local, so the cookie stays available after
        /// RemoveAt.
        /// </summary>
        public void remove_NewLogValues(_DCA3460NetEvents_NewLogValuesEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_NewLogValuesDelegate != null) 
                                    && helper.m_NewLogValuesDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs Init only when m_ConnectionPoint is null. Otherwise it reuses the connection point
        /// that earlier subscriptions, of this event or any other, already opened.
        /// </summary>
        public void add_NewTripStatus(_DCA3460NetEvents_NewTripStatusEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_NewTripStatusDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// The release below depends on the total list size, not on NewTripStatus alone. Removing
        /// the last NewTripStatus handler keeps the connection point while handlers of other events
        /// remain.
        /// </summary>
        public void remove_NewTripStatus(_DCA3460NetEvents_NewTripStatusEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_NewTripStatusDelegate != null) 
                                    && helper.m_NewTripStatusDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds one NewDatashareAddressRange subscription. The new helper carries this delegate and
        /// the cookie from Advise, and nothing else.
        /// </summary>
        public void add_NewDatashareAddressRange(_DCA3460NetEvents_NewDatashareAddressRangeEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_NewDatashareAddressRangeDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// If OldSink matches, the single NewDatashareAddressRange helper is removed and unadvised.
        /// When that helper was the only entry of any kind, the connection point is released as
        /// well.
        /// </summary>
        public void remove_NewDatashareAddressRange(_DCA3460NetEvents_NewDatashareAddressRangeEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_NewDatashareAddressRangeDelegate != null) 
                                    && helper.m_NewDatashareAddressRangeDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Like every add_ method, it never checks for an existing equal delegate. Adding the same
        /// TareChanged handler twice gives two independent subscriptions.
        /// </summary>
        public void add_TareChanged(_DCA3460NetEvents_TareChangedEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_TareChangedDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Example: after add_TareChanged twice with handler H, the list holds two helpers and sz
        /// is 2. The first remove call drops index 0 and stops, and the second sees sz of 1 and
        /// also releases the connection point.
        /// </summary>
        public void remove_TareChanged(_DCA3460NetEvents_TareChangedEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_TareChangedDelegate != null) 
                                    && helper.m_TareChangedDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Called while no handler of any event is attached, it re-creates the connection point and
        /// list through Init before advising.
        /// </summary>
        public void add_ShuntChanged(_DCA3460NetEvents_ShuntChangedEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_ShuntChangedDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Matching uses the ShuntChanged field only. A helper holding a ShuntComplete handler is
        /// never chosen here.
        /// </summary>
        public void remove_ShuntChanged(_DCA3460NetEvents_ShuntChangedEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_ShuntChangedDelegate != null) 
                                    && helper.m_ShuntChangedDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Appends a helper whose only delegate is the CheckCardLocationsComplete handler. Its
        /// cookie is what a later remove passes to Unadvise.
        /// </summary>
        public void add_CheckCardLocationsComplete(_DCA3460NetEvents_CheckCardLocationsCompleteEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_CheckCardLocationsCompleteDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// When no handler is attached anywhere, the list is null and this returns at once. Calling
        /// it on a fresh provider therefore neither runs Init nor touches COM.
        /// </summary>
        public void remove_CheckCardLocationsComplete(_DCA3460NetEvents_CheckCardLocationsCompleteEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_CheckCardLocationsCompleteDelegate != null) 
                                    && helper.m_CheckCardLocationsCompleteDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Each NewPeakValues subscription is its own advise. With n handlers attached, the list
        /// has n helpers for this event, alongside helpers for other events.
        /// </summary>
        public void add_NewPeakValues(_DCA3460NetEvents_NewPeakValuesEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_NewPeakValuesDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Unadvise is always given the cookie of the exact helper that matched, so the other
        /// NewPeakValues subscriptions stay advised.
        /// </summary>
        public void remove_NewPeakValues(_DCA3460NetEvents_NewPeakValuesEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_NewPeakValuesDelegate != null) 
                                    && helper.m_NewPeakValuesDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_ShuntChanged, but the delegate goes into the ShuntComplete field, so
        /// the two events are subscribed and removed independently.
        /// </summary>
        public void add_ShuntComplete(_DCA3460NetEvents_ShuntCompleteEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_ShuntCompleteDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removing the ShuntComplete handler when it is the only entry in the list (sz of 1) also
        /// releases the connection point and nulls the list.
        /// </summary>
        public void remove_ShuntComplete(_DCA3460NetEvents_ShuntCompleteEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_ShuntCompleteDelegate != null) 
                                    && helper.m_ShuntCompleteDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// One advise per NewBufferedDataAvailable handler. The lock keeps the append from
        /// overlapping a concurrent remove on the same provider.
        /// </summary>
        public void add_NewBufferedDataAvailable(_DCA3460NetEvents_NewBufferedDataAvailableEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_NewBufferedDataAvailableDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Matches the first helper whose NewBufferedDataAvailable delegate equals OldSink. When
        /// nothing matches, the list and the connection point are left as they were.
        /// </summary>
        public void remove_NewBufferedDataAvailable(_DCA3460NetEvents_NewBufferedDataAvailableEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_NewBufferedDataAvailableDelegate != null) 
                                    && helper.m_NewBufferedDataAvailableDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a BusLoad subscription. If this is the first subscription after all handlers were
        /// removed, Init runs first and looks the connection point up again.
        /// </summary>
        public void add_BusLoad(_DCA3460NetEvents_BusLoadEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_BusLoadDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Example: BusLoad and BusOverload handlers are attached and this is called for BusLoad.
        /// sz is 2, the BusLoad helper is removed and unadvised, and the BusOverload helper keeps
        /// the connection point alive.
        /// </summary>
        public void remove_BusLoad(_DCA3460NetEvents_BusLoadEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_BusLoadDelegate != null) 
                                    && helper.m_BusLoadDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the handler in the BusOverload field of a new helper. A handler that was
        /// subscribed to BusLoad is not affected.
        /// </summary>
        public void add_BusOverload(_DCA3460NetEvents_BusOverloadEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_BusOverloadDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Only the BusOverload field of each helper is compared. Helpers for every other event
        /// fail the null test and are passed over.
        /// </summary>
        public void remove_BusOverload(_DCA3460NetEvents_BusOverloadEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_BusOverloadDelegate != null) 
                                    && helper.m_BusOverloadDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a BalanceComplete subscription. Like BalanceChanged and CBalanceChanged, it has its
        /// own delegate field on the helper.
        /// </summary>
        public void add_BalanceComplete(_DCA3460NetEvents_BalanceCompleteEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_BalanceCompleteDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Stops at the first match. Any later helper holding an equal BalanceComplete delegate
        /// stays advised.
        /// </summary>
        public void remove_BalanceComplete(_DCA3460NetEvents_BalanceCompleteEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_BalanceCompleteDelegate != null) 
                                    && helper.m_BalanceCompleteDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Advise must succeed before the helper is listed. A failed Advise leaves no TareComplete
        /// entry to unadvise later.
        /// </summary>
        public void add_TareComplete(_DCA3460NetEvents_TareCompleteEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_TareCompleteDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// If the removed TareComplete helper was the only one in the list, the connection point is
        /// released and the next add_ call of any kind goes through Init.
        /// </summary>
        public void remove_TareComplete(_DCA3460NetEvents_TareCompleteEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_TareCompleteDelegate != null) 
                                    && helper.m_TareCompleteDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// NewLogValuesDN has its own delegate field, apart from NewLogValue and NewLogValues, so a
        /// handler added here is removed only by remove_NewLogValuesDN.
        /// </summary>
        public void add_NewLogValuesDN(_DCA3460NetEvents_NewLogValuesDNEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_NewLogValuesDNDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Compares with Delegate.Equals, so passing the same method on the same target as the
        /// subscribed NewLogValuesDN handler finds it, even through a newly created delegate
        /// instance.
        /// </summary>
        public void remove_NewLogValuesDN(_DCA3460NetEvents_NewLogValuesDNEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_NewLogValuesDNDelegate != null) 
                                    && helper.m_NewLogValuesDNDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a MeasurementComplete handler with its own cookie. Other handlers for the
        /// same event are not replaced.
        /// </summary>
        public void add_MeasurementComplete(_DCA3460NetEvents_MeasurementCompleteEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_MeasurementCompleteDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// With sz greater than 1, only this one MeasurementComplete subscription ends; every other
        /// helper and the connection point stay as they are.
        /// </summary>
        public void remove_MeasurementComplete(_DCA3460NetEvents_MeasurementCompleteEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_MeasurementCompleteDelegate != null) 
                                    && helper.m_MeasurementCompleteDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds an UnexpectedCard subscription. The helper is appended after Advise returns, so the
        /// list only ever holds helpers that were successfully advised.
        /// </summary>
        public void add_UnexpectedCard(_DCA3460NetEvents_UnexpectedCardEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_UnexpectedCardDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// A null list, a null OldSink or an OldSink that was never added all leave the call
        /// without effect.
        /// </summary>
        public void remove_UnexpectedCard(_DCA3460NetEvents_UnexpectedCardEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_UnexpectedCardDelegate != null) 
                                    && helper.m_UnexpectedCardDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// CBalanceChanged uses its own helper field, so this handler is separate from any
        /// BalanceChanged handler, even one built on the same method.
        /// </summary>
        public void add_CBalanceChanged(_DCA3460NetEvents_CBalanceChangedEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_CBalanceChangedDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Example: with three helpers listed and the CBalanceChanged one at index 1, RemoveAt(1)
        /// shifts index 2 down. The loop then breaks, so the shifted entry is never skipped or read
        /// twice.
        /// </summary>
        public void remove_CBalanceChanged(_DCA3460NetEvents_CBalanceChangedEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_CBalanceChangedDelegate != null) 
                                    && helper.m_CBalanceChangedDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a Pb3100SetupData subscription through a new helper and cookie, as with every other
        /// event.
        /// </summary>
        public void add_Pb3100SetupData(_DCA3460NetEvents_Pb3100SetupDataEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_Pb3100SetupDataDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Takes out the first helper whose Pb3100SetupData delegate equals OldSink and unadvises
        /// it; the connection point goes only when that helper was the last entry.
        /// </summary>
        public void remove_Pb3100SetupData(_DCA3460NetEvents_Pb3100SetupDataEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_Pb3100SetupDataDelegate != null) 
                                    && helper.m_Pb3100SetupDataDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Each call adds a separate Pb3100ConfigKnown subscription, even when the handler is
        /// already attached.
        /// </summary>
        public void add_Pb3100ConfigKnown(_DCA3460NetEvents_Pb3100ConfigKnownEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_Pb3100ConfigKnownDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Example: if a Pb3100ConfigKnown handler is the only subscription, sz is 1. Removing it
        /// unadvises, releases the connection point and nulls the list, so a following remove call
        /// returns at the null check.
        /// </summary>
        public void remove_Pb3100ConfigKnown(_DCA3460NetEvents_Pb3100ConfigKnownEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_Pb3100ConfigKnownDelegate != null) 
                                    && helper.m_Pb3100ConfigKnownDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the handler in the Pb3100DatalogData field of a new helper. Pb3100SetupData and
        /// Pb3100ConfigKnown handlers are kept in separate fields.
        /// </summary>
        public void add_Pb3100DatalogData(_DCA3460NetEvents_Pb3100DatalogDataEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_Pb3100DatalogDataDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Only Pb3100DatalogData delegates are compared. The list size used for the release
        /// decision still counts every event.
        /// </summary>
        public void remove_Pb3100DatalogData(_DCA3460NetEvents_Pb3100DatalogDataEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_Pb3100DatalogDataDelegate != null) 
                                    && helper.m_Pb3100DatalogDataDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds an InternalMessage subscription. Running Init at most once per connection point
        /// lifetime depends on the null check sitting inside the lock.
        /// </summary>
        public void add_InternalMessage(_DCA3460NetEvents_InternalMessageEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_InternalMessageDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Each call removes at most one InternalMessage helper. A handler added twice needs two
        /// calls to be fully detached.
        /// </summary>
        public void remove_InternalMessage(_DCA3460NetEvents_InternalMessageEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_InternalMessageDelegate != null) 
                                    && helper.m_InternalMessageDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a DeviceResetDetected subscription. It follows the same lazy Init and
        /// one-advise-per-handler rule as every other add_ method.
        /// </summary>
        public void add_DeviceResetDetected(_DCA3460NetEvents_DeviceResetDetectedEventHandler NewSink) {
            lock (this) {
                _DCA3460NetEvents_SinkHelper helper;
                int Cookie;
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                helper = new _DCA3460NetEvents_SinkHelper();
                Cookie = 0;
                m_ConnectionPoint.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_DeviceResetDetectedDelegate = NewSink;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Removes the first equal DeviceResetDetected helper. When that leaves the list empty, the
        /// connection point is released here as it is in every other remove_ method.
        /// </summary>
        public void remove_DeviceResetDetected(_DCA3460NetEvents_DeviceResetDetectedEventHandler OldSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int sz;
                    int iSink;
                    _DCA3460NetEvents_SinkHelper helper;
                    sz = m_aEventSinkHelpers.Count;
                    for (iSink = 0; (iSink < sz); iSink = (iSink + 1)) {
                        helper = ((_DCA3460NetEvents_SinkHelper)(m_aEventSinkHelpers[iSink]));
                        if (((helper.m_DeviceResetDetectedDelegate != null) 
                                    && helper.m_DeviceResetDetectedDelegate.Equals(OldSink))) {
                            m_aEventSinkHelpers.RemoveAt(iSink);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((sz > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only stores the container. No connection point is looked up until the first add_ call,
        /// so a failure to find it shows up there rather than here. The cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public _DCA3460NetEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls the class's Finalize method directly and then SuppressFinalize, so the garbage
        /// collector does not run the finalizer again for this instance.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
