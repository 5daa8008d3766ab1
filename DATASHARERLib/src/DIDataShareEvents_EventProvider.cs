/*
 * Bridges a COM object's connection point for the DIDataShareEvents interface to seventeen .NET
 * events, which all share one helper list and one connection point. The constructor only keeps the
 * container. Any add accessor that finds no connection point calls Init, which looks the
 * connection point up and creates the list. Each add builds a fresh DIDataShareEvents_SinkHelper,
 * advises it, and stores the cookie and the handler in it. Each remove walks the list for the
 * first helper whose field for that event equals the handler, then unadvises and drops it. Every
 * accessor and the cleanup lock on the instance, and Dispose unadvises whatever helpers remain.
 */
namespace DATASHARERLib {


  /// <summary>
  /// DIDataShareEvents_EventProvider: forwards the server's DIDataShareEvents to .NET handlers,
  /// one sink helper per subscribed handler on the one connection point. The first add looks the
  /// connection point up; removing the last helper of any event releases it.
  /// </summary>
  internal sealed class DIDataShareEvents_EventProvider : DIDataShareEvents_Event, System.IDisposable {
    
    /// <summary>
    /// Container given to the constructor. Only Init reads it, each time a connection point has to
    /// be looked up, including again after an earlier one was released.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    
    /// <summary>
    /// Every sink helper currently advised, in subscription order, across all seventeen events. It
    /// is null before the first add and again after the last helper is removed, and remove
    /// accessors treat null as nothing to remove. Each add sets exactly one delegate field on its
    /// helper, so one entry stands for one handler of one event.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    /// <summary>
    /// Set together with the helper list in Init and cleared together with it when a remove empties
    /// the list. Null here therefore means the next add must run Init first.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    
    /// <summary>
    /// Only casts the object to IConnectionPointContainer, which for a COM object performs a
    /// QueryInterface and throws InvalidCastException if the interface is missing. No connection is
    /// made until a handler is added.
    /// </summary>
    public DIDataShareEvents_EventProvider(object RCWofIConnectionPointContainer) {
      m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(RCWofIConnectionPointContainer));
    }
    
    /// <summary>
    /// Called only from the add accessors, under the instance lock, when m_ConnectionPoint is null.
    /// It finds the connection point and starts an empty helper list.
    /// </summary>
    private void Init() {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
      // Type.GUID reads the interface id from DIDataShareEvents' GuidAttribute, and the connection
      // point is looked up under that id.
      System.Guid iid = typeof(DIDataShareEvents).GUID;
      // If the container has no such connection point, the call throws before either field is
      // assigned. The provider then stays unconnected, and the next add tries again.
      m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
      m_ConnectionPoint = pCP;
      // A fresh list is made on every Init, so helpers from an earlier, released connection never
      // sit beside new ones.
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    /// <summary>
    /// Adding subscribes a new helper that carries m_NewMeasValueDelegate. Removing unsubscribes
    /// the first helper whose m_NewMeasValueDelegate equals the handler.
    /// </summary>
    public event DIDataShareEvents_NewMeasValueEventHandler NewMeasValue {
      add {
        // The lock makes the null check, Init and the list update one step, so two threads adding
        // at once cannot both run Init or interleave list changes.
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          // One helper per handler, even when the same delegate is added twice: each copy gets its
          // own Advise and cookie and is a separate subscription on the server.
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          // Advise passes the helper to the server and returns the cookie that Unadvise needs
          // later. If Advise throws, the helper never reaches the list, so every listed helper has
          // a cookie.
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewMeasValueDelegate = value;
          // The list is this class's only record of the cookie, and Dispose and the remove
          // accessors unadvise only helpers found in it.
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          // Either nothing was added yet, or the last helper was already removed and the list
          // released. Removing is then a no-op.
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          // count is the length before removal and covers the helpers of all events, not only this
          // one.
          int count = m_aEventSinkHelpers.Count;
          // Linear scan in subscription order. The first match wins, so if one handler was added
          // twice, one remove takes off only the earlier subscription.
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            // The null check skips helpers made by other events' add accessors, which did not set
            // this field. A null handler matches nothing, since Equals(null) is false, and the
            // loop ends with no change.
            if (((sink.m_NewMeasValueDelegate != null) && sink.m_NewMeasValueDelegate.Equals(value))) {
              // The helper leaves the list before Unadvise is called, and both happen under the
              // lock.
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              // count == 1 means this was the only helper of any event. Example: one NewMeasValue
              // handler and one ChannelChanged handler give count 2 here, so the connection point
              // stays. When ChannelChanged is removed later, count is 1, both fields are released
              // and nulled, and the next add runs Init again.
              if ((count == 1)) {
                // ReleaseComObject decrements the runtime callable wrapper's reference count on
                // the connection point. The field is nulled right after so the released wrapper is
                // not reached again.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // Stops after one removal. Past this point RemoveAt has shortened the list, so the
              // loop bound count would no longer match it.
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Same add and remove pattern as NewMeasValue, keyed on m_NewMeasValuesDelegate. A handler
    /// added here can only be removed through this event's remove accessor, because the others test
    /// their own fields.
    /// </summary>
    public event DIDataShareEvents_NewMeasValuesEventHandler NewMeasValues {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewMeasValuesDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewMeasValuesDelegate != null) && sink.m_NewMeasValuesDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_ChannelChangedDelegate. Its helpers share the list, so removing a ChannelChanged
    /// handler releases the connection point only when no handler of any event remains.
    /// </summary>
    public event DIDataShareEvents_ChannelChangedEventHandler ChannelChanged {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_ChannelChangedDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_ChannelChangedDelegate != null) && sink.m_ChannelChangedDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_NewTyMeasValueDelegate. Adding always advises, even if the same delegate already
    /// has a helper, so the list can hold several equal entries for it.
    /// </summary>
    public event DIDataShareEvents_NewTyMeasValueEventHandler NewTyMeasValue {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewTyMeasValueDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewTyMeasValueDelegate != null) && sink.m_NewTyMeasValueDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_NewTyMeasValuesDelegate. Since Init runs inside this lock, a first subscription
    /// through this event sets up the connection for all events.
    /// </summary>
    public event DIDataShareEvents_NewTyMeasValuesEventHandler NewTyMeasValues {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewTyMeasValuesDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewTyMeasValuesDelegate != null) && sink.m_NewTyMeasValuesDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_RequestedArchiveValuesDelegate. Removal compares with delegate Equals, so a
    /// different delegate instance with the same target and method still matches.
    /// </summary>
    public event DIDataShareEvents_RequestedArchiveValuesEventHandler RequestedArchiveValues {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_RequestedArchiveValuesDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_RequestedArchiveValuesDelegate != null) && sink.m_RequestedArchiveValuesDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_TripInformationChangedDelegate. An exception from Init or Advise reaches the +=
    /// caller, and no helper is added.
    /// </summary>
    public event DIDataShareEvents_TripInformationChangedEventHandler TripInformationChanged {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_TripInformationChangedDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_TripInformationChangedDelegate != null) && sink.m_TripInformationChangedDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_NewTripsDelegate. The cookie stored in the helper is the one value Unadvise needs
    /// to end this subscription.
    /// </summary>
    public event DIDataShareEvents_NewTripsEventHandler NewTrips {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewTripsDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewTripsDelegate != null) && sink.m_NewTripsDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_NewLogStatusDelegate. Removing a handler that was never added scans the whole
    /// list and changes nothing.
    /// </summary>
    public event DIDataShareEvents_NewLogStatusEventHandler NewLogStatus {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewLogStatusDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewLogStatusDelegate != null) && sink.m_NewLogStatusDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_NewAlarmStatusDelegate. When the same delegate appears more than once, its copies
    /// are removed in subscription order.
    /// </summary>
    public event DIDataShareEvents_NewAlarmStatusEventHandler NewAlarmStatus {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewAlarmStatusDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewAlarmStatusDelegate != null) && sink.m_NewAlarmStatusDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_NewNetworkStatusDelegate. It is separate from NewNetworkStatusDN, which has its
    /// own handler type and helper field.
    /// </summary>
    public event DIDataShareEvents_NewNetworkStatusEventHandler NewNetworkStatus {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewNetworkStatusDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewNetworkStatusDelegate != null) && sink.m_NewNetworkStatusDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_NewArchivedValuesDelegate. Its list entries have the same type as every other
    /// event's helpers and are told apart only by which field is set.
    /// </summary>
    public event DIDataShareEvents_NewArchivedValuesEventHandler NewArchivedValues {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewArchivedValuesDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewArchivedValuesDelegate != null) && sink.m_NewArchivedValuesDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_NewMeasValuesDNDelegate, with its own handler type, so it is subscribed
    /// separately from NewMeasValues even though both advise on the same connection point.
    /// </summary>
    public event DIDataShareEvents_NewMeasValuesDNEventHandler NewMeasValuesDN {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewMeasValuesDNDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewMeasValuesDNDelegate != null) && sink.m_NewMeasValuesDNDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_RequestedArchiveValuesDNDelegate. Each subscription makes one Advise call while
    /// the instance lock is held, so other subscribers wait for it.
    /// </summary>
    public event DIDataShareEvents_RequestedArchiveValuesDNEventHandler RequestedArchiveValuesDN {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_RequestedArchiveValuesDNDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_RequestedArchiveValuesDNDelegate != null) && sink.m_RequestedArchiveValuesDNDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_NewTripEventDNDelegate. The list entry and the server-side advise are created and
    /// removed together under the same lock.
    /// </summary>
    public event DIDataShareEvents_NewTripEventDNEventHandler NewTripEventDN {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewTripEventDNDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewTripEventDNDelegate != null) && sink.m_NewTripEventDNDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_NewNetworkStatusDNDelegate. Removing it while other events still have handlers
    /// unadvises only this one helper.
    /// </summary>
    public event DIDataShareEvents_NewNetworkStatusDNEventHandler NewNetworkStatusDN {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewNetworkStatusDNDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewNetworkStatusDNDelegate != null) && sink.m_NewNetworkStatusDNDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Keyed on m_NewArchivedValuesDNDelegate, the last of the seventeen events that share this
    /// list and connection point.
    /// </summary>
    public event DIDataShareEvents_NewArchivedValuesDNEventHandler NewArchivedValuesDN {
      add {
        lock (this) {
          if ((m_ConnectionPoint == null)) {
            Init();
          }
          DIDataShareEvents_SinkHelper sink = new DIDataShareEvents_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(sink, out cookie);
          sink.m_dwCookie = cookie;
          sink.m_NewArchivedValuesDNDelegate = value;
          m_aEventSinkHelpers.Add(sink);
        }
      }
      remove {
        lock (this) {
          if ((m_aEventSinkHelpers == null)) {
            return;
          }
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i++) {
            DIDataShareEvents_SinkHelper sink = ((DIDataShareEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sink.m_NewArchivedValuesDNDelegate != null) && sink.m_NewArchivedValuesDNDelegate.Equals(value))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
              if ((count == 1)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Runs the cleanup method below directly, then calls GC.SuppressFinalize so the runtime does
    /// not queue this object for finalization.
    /// </summary>
    public void Dispose() {
      Finalize();
      System.GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Unadvises every sink still listed and releases the connection point; like a finalizer it
    /// must not throw, so any failure is dropped.
    /// </summary>
    void Finalize() {
      // Takes the same lock as the accessors, so cleanup cannot run in the middle of an add or a
      // remove.
      lock (this) {
        try {
          // Null means no handler is subscribed, so there is nothing to unadvise or release.
          if ((m_ConnectionPoint != null)) {
            // When m_ConnectionPoint is set the list is set too, because Init and the last removal
            // set and clear them together.
            foreach (DIDataShareEvents_SinkHelper sink in m_aEventSinkHelpers) {
              // Each helper is unadvised with the cookie its add accessor stored, whichever event
              // it belongs to.
              m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            }
            // Releases the wrapper's reference on the connection point after the listed helpers
            // have been unadvised.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
          }
        }
        catch (System.Exception) {
        }
      }
    }
  }
}
