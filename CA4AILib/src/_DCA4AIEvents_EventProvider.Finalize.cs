namespace CA4AILib
{
    
    
    internal sealed partial class _DCA4AIEvents_EventProvider
    {
        
        /// <summary>
        /// Run by Dispose: unadvises every sink still listed and releases the connection point.
        /// Like a finalizer it must not throw, so any failure is dropped.
        /// </summary>
        void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    int eventCount = this.m_aEventSinkHelpers.Count;
                    for (int eventInx = 0; (eventInx < eventCount); eventInx = (eventInx + 1))
                    {
                        CA4AILib._DCA4AIEvents_SinkHelper sink = ((CA4AILib._DCA4AIEvents_SinkHelper)(this.m_aEventSinkHelpers[eventInx]));
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
