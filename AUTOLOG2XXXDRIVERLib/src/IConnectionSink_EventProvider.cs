/*
 * Wraps a COM connection point so .NET handlers can subscribe to new-message events. The first
 * subscription finds the connection point on the wrapped object, each handler gets its own sink
 * helper advised under a cookie, and removal unadvises that cookie, releasing the connection point
 * when the last helper goes. All subscription state is guarded by locking on the instance.
 */
#pragma warning disable 1591

namespace AUTOLOG2XXXDRIVERLib
{
    /// <summary>
    ///ConnectionSink event wrapper class
    /// </summary>
    internal sealed partial class IConnectionSink_EventProvider : IConnectionSink_Event, System.IDisposable
    {
        /// <summary>
        /// Set in the constructor; Init asks it for the event connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The event interface ID, built from a fixed byte table, which FindConnectionPoint
            // looks up on the container.
            System.Guid tmpGUID = new System.Guid(new byte[] { 214, 30, 238, 108, 104, 195, 42, 65, 163, 218, 170, 100, 206, 96, 69, 109 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // The helper list and the connection point are created together and cleared together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_NewMessage(IConnectionSink_NewMessageEventHandler NewMessageDelegate)
        {
            lock (this)
            {
                // Connects lazily, on the first subscription or after the last one was removed.
                if (m_ConnectionPoint == null) Init();
                IConnectionSink_SinkHelper tmpSinkHelper = new IConnectionSink_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                // Kept so remove_NewMessage can Unadvise exactly this helper.
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_NewMessageDelegate = NewMessageDelegate;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        public void remove_NewMessage(IConnectionSink_NewMessageEventHandler NewMessageDelegate)
        {
            lock (this)
            {
                // Null when nothing was added or the connection was already released.
                if (m_aEventSinkHelpers == null) return;
                int iCount = m_aEventSinkHelpers.Count;
                for (int i = 0; i < iCount; ++i)
                {
                    IConnectionSink_SinkHelper tmpHelper = (IConnectionSink_SinkHelper)m_aEventSinkHelpers[i];
                    // Only the first helper whose delegate equals the given one is removed.
                    if (tmpHelper.m_NewMessageDelegate != null &&
                                tmpHelper.m_NewMessageDelegate.Equals(NewMessageDelegate))
                    {
                        // The loop breaks right after, so the index shift from RemoveAt never
                        // matters.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        // iCount was read before removal, so 1 means the list is now empty.
                        if (iCount == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        public IConnectionSink_EventProvider(object RCWObject)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObject;
        }

        public void Dispose()
        {
            // Invokes object's Finalize by reflection on this instance, then SuppressFinalize
            // stops the collector from finalizing it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }//end of root class
}//end of Namespace
