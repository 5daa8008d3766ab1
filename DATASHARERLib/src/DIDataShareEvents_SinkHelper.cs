/*
 * Receives calls on the DIDataShareEvents interface and turns each one into a call on a matching
 * delegate held in a public field. Each event method checks only its own field and does nothing
 * when that field is null, so a sink reacts only to the events whose delegates have been assigned.
 * The integer cookie field sits alongside the delegates, but this code only sets it to zero.
 */
namespace DATASHARERLib {


  /// <summary>
  /// DIDataShareEvents_SinkHelper.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class DIDataShareEvents_SinkHelper : DIDataShareEvents {
    
    /// <summary>
    /// Each delegate field feeds exactly one event method below. Assigning a combined (multicast)
    /// delegate makes that method call every handler in it, in order. Assigning null silences the
    /// event.
    /// </summary>
    public DIDataShareEvents_NewMeasValueEventHandler m_NewMeasValueDelegate;
    
    public DIDataShareEvents_NewMeasValuesEventHandler m_NewMeasValuesDelegate;
    
    public DIDataShareEvents_ChannelChangedEventHandler m_ChannelChangedDelegate;
    
    public DIDataShareEvents_NewTyMeasValueEventHandler m_NewTyMeasValueDelegate;
    
    public DIDataShareEvents_NewTyMeasValuesEventHandler m_NewTyMeasValuesDelegate;
    
    public DIDataShareEvents_RequestedArchiveValuesEventHandler m_RequestedArchiveValuesDelegate;
    
    public DIDataShareEvents_TripInformationChangedEventHandler m_TripInformationChangedDelegate;
    
    public DIDataShareEvents_NewTripsEventHandler m_NewTripsDelegate;
    
    public DIDataShareEvents_NewLogStatusEventHandler m_NewLogStatusDelegate;
    
    public DIDataShareEvents_NewAlarmStatusEventHandler m_NewAlarmStatusDelegate;
    
    public DIDataShareEvents_NewNetworkStatusEventHandler m_NewNetworkStatusDelegate;
    
    public DIDataShareEvents_NewArchivedValuesEventHandler m_NewArchivedValuesDelegate;
    
    public DIDataShareEvents_NewMeasValuesDNEventHandler m_NewMeasValuesDNDelegate;
    
    public DIDataShareEvents_RequestedArchiveValuesDNEventHandler m_RequestedArchiveValuesDNDelegate;
    
    public DIDataShareEvents_NewTripEventDNEventHandler m_NewTripEventDNDelegate;
    
    public DIDataShareEvents_NewNetworkStatusDNEventHandler m_NewNetworkStatusDNDelegate;
    
    public DIDataShareEvents_NewArchivedValuesDNEventHandler m_NewArchivedValuesDNDelegate;
    
    /// <summary>
    /// Starts at 0 in the constructor, and no other member of this class reads or writes it, so its
    /// meaning is set by whoever holds the sink.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Scalar events like this pass their values straight through; the handler gets the caller's
    /// arguments unchanged and returns nothing to it.
    /// </summary>
    public void NewMeasValue(int a, double b, decimal c, byte d) {
      if ((m_NewMeasValueDelegate != null)) {
        m_NewMeasValueDelegate(a, b, c, d);
      }
    }
    
    /// <summary>
    /// The arrays are passed by ref into the handler, so a handler that assigns a new array to b,
    /// c, d or e also replaces the caller's variable, not just a local copy.
    /// </summary>
    public void NewMeasValues(int a, ref System.Array b, ref System.Array c, ref System.Array d, ref System.Array e) {
      if ((m_NewMeasValuesDelegate != null)) {
        m_NewMeasValuesDelegate(a, ref b, ref c, ref d, ref e);
      }
    }
    
    public void ChannelChanged(int a) {
      if ((m_ChannelChangedDelegate != null)) {
        m_ChannelChangedDelegate(a);
      }
    }
    
    public void NewTyMeasValue(int a, object b, decimal c, byte d) {
      if ((m_NewTyMeasValueDelegate != null)) {
        m_NewTyMeasValueDelegate(a, b, c, d);
      }
    }
    
    public void NewTyMeasValues(int a, ref System.Array b, ref System.Array c, ref System.Array d, ref System.Array e) {
      if ((m_NewTyMeasValuesDelegate != null)) {
        m_NewTyMeasValuesDelegate(a, ref b, ref c, ref d, ref e);
      }
    }
    
    public void RequestedArchiveValues(int a, int b, ref System.Array c, ref System.Array d, ref System.Array e) {
      if ((m_RequestedArchiveValuesDelegate != null)) {
        m_RequestedArchiveValuesDelegate(a, b, ref c, ref d, ref e);
      }
    }
    
    public void TripInformationChanged(int a) {
      if ((m_TripInformationChangedDelegate != null)) {
        m_TripInformationChangedDelegate(a);
      }
    }
    
    /// <summary>
    /// Forwards five arrays by ref in the same way as the other array events, and the handler type
    /// must take them in this order.
    /// </summary>
    public void NewTrips(int a, ref System.Array b, ref System.Array c, ref System.Array d, ref System.Array e, ref System.Array f) {
      if ((m_NewTripsDelegate != null)) {
        m_NewTripsDelegate(a, ref b, ref c, ref d, ref e, ref f);
      }
    }
    
    public void NewLogStatus(int a, int b, int c) {
      if ((m_NewLogStatusDelegate != null)) {
        m_NewLogStatusDelegate(a, b, c);
      }
    }
    
    public void NewAlarmStatus(DATASHARERLib.EAlarmTypes a, bool b, int c) {
      if ((m_NewAlarmStatusDelegate != null)) {
        m_NewAlarmStatusDelegate(a, b, c);
      }
    }
    
    /// <summary>
    /// Carries d as a decimal, whereas NewNetworkStatusDN carries the same position as a long, so
    /// the two events need separate handler types.
    /// </summary>
    public void NewNetworkStatus(int a, string b, int c, decimal d) {
      if ((m_NewNetworkStatusDelegate != null)) {
        m_NewNetworkStatusDelegate(a, b, c, d);
      }
    }
    
    public void NewArchivedValues(int a, ref System.Array b, ref System.Array c, ref System.Array d, ref System.Array e) {
      if ((m_NewArchivedValuesDelegate != null)) {
        m_NewArchivedValuesDelegate(a, ref b, ref c, ref d, ref e);
      }
    }
    
    /// <summary>
    /// The DN variants take their arrays by value. A handler can still change the elements, but
    /// assigning a new array to a parameter is not seen by the caller.
    /// </summary>
    public void NewMeasValuesDN(int a, System.Array b, System.Array c, System.Array d, System.Array e) {
      if ((m_NewMeasValuesDNDelegate != null)) {
        m_NewMeasValuesDNDelegate(a, b, c, d, e);
      }
    }
    
    public void RequestedArchiveValuesDN(int a, int b, System.Array c, System.Array d, System.Array e) {
      if ((m_RequestedArchiveValuesDNDelegate != null)) {
        m_RequestedArchiveValuesDNDelegate(a, b, c, d, e);
      }
    }
    
    public void NewTripEventDN(int a, System.Array b, System.Array c, System.Array d, System.Array e, System.Array f) {
      if ((m_NewTripEventDNDelegate != null)) {
        m_NewTripEventDNDelegate(a, b, c, d, e, f);
      }
    }
    
    public void NewNetworkStatusDN(int a, string b, int c, long d) {
      if ((m_NewNetworkStatusDNDelegate != null)) {
        m_NewNetworkStatusDNDelegate(a, b, c, d);
      }
    }
    
    public void NewArchivedValuesDN(int a, System.Array b, System.Array c, System.Array d, System.Array e) {
      if ((m_NewArchivedValuesDNDelegate != null)) {
        m_NewArchivedValuesDNDelegate(a, b, c, d, e);
      }
    }
    
    /// <summary>
    /// Internal, so only code inside this assembly can create a sink. It starts with cookie 0 and
    /// all seventeen delegates null, so every event does nothing until a handler field is filled
    /// in.
    /// </summary>
    internal DIDataShareEvents_SinkHelper() {
      m_dwCookie = 0;
      m_NewMeasValueDelegate = null;
      m_NewMeasValuesDelegate = null;
      m_ChannelChangedDelegate = null;
      m_NewTyMeasValueDelegate = null;
      m_NewTyMeasValuesDelegate = null;
      m_RequestedArchiveValuesDelegate = null;
      m_TripInformationChangedDelegate = null;
      m_NewTripsDelegate = null;
      m_NewLogStatusDelegate = null;
      m_NewAlarmStatusDelegate = null;
      m_NewNetworkStatusDelegate = null;
      m_NewArchivedValuesDelegate = null;
      m_NewMeasValuesDNDelegate = null;
      m_RequestedArchiveValuesDNDelegate = null;
      m_NewTripEventDNDelegate = null;
      m_NewNetworkStatusDNDelegate = null;
      m_NewArchivedValuesDNDelegate = null;
    }
  }
}
