/*
 * Stand-in for the vendor's ActiveX control and for the COM runtime's part in its events. This
 * machine has no COM, so `new XClass()` cannot run; this class plays the control's connection point
 * for one library's events interface and creates that library's event provider as the runtime would.
 * Fire is the device reporting: it calls every advised sink through the source interface.
 */
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class StubControl<TEvent> : IConnectionPointContainer, IConnectionPoint where TEvent : class
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        readonly Type source;
        readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        int lastCookie;

        /// <summary>The provider named by TEvent's ComEventInterface, made with this control as its container.</summary>
        public TEvent Events { get; }

        public StubControl()
        {
            ComEventInterfaceAttribute join = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            source = join.SourceInterface;
            Events = (TEvent)Activator.CreateInstance(join.EventProvider, this);
        }

        public void Fire<TSource>(Action<TSource> call)
        {
            foreach (int cookie in new List<int>(sinks.Keys))
            {
                if (sinks.TryGetValue(cookie, out object sink))
                {
                    call((TSource)sink);
                }
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != source.GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!source.IsInstanceOfType(pUnkSink))
            {
                throw new COMException("The sink does not implement " + source.Name, CONNECT_E_CANNOTCONNECT);
            }
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No sink under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
