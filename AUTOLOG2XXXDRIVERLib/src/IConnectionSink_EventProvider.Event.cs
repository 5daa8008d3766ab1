namespace AUTOLOG2XXXDRIVERLib
{
    internal sealed partial class IConnectionSink_EventProvider
    {
        event IConnectionSink_NewMessageEventHandler IConnectionSink_Event.NewMessage
        {
            add { add_NewMessage(value); }
            remove { remove_NewMessage(value); }
        }

        /// <summary>
        /// Run by Dispose through object.Finalize: unadvises every helper still listed and releases
        /// the connection point. A finalizer must not throw, so any failure is dropped.
        /// </summary>
        ~IConnectionSink_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IConnectionSink_SinkHelper tmpHelper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
    }
}
