// Stand-in for the Windows COM component that raises the xn events, which no machine here has.
// It is a connection-point container for the source interfaces it is built with, raises events on
// the sinks advised there, and does the COM runtime's part of creating an event interface's provider.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class XnComponent : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, ConnectionPoint> m_ConnectionPoints = new Dictionary<Guid, ConnectionPoint>();

        private readonly Dictionary<Type, object> m_Providers = new Dictionary<Type, object>();

        public XnComponent(params Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
            {
                this.m_ConnectionPoints[source.GUID] = new ConnectionPoint();
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!this.m_ConnectionPoints.TryGetValue(riid, out ConnectionPoint connectionPoint))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = connectionPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Raises an event: calls every sink advised for TSource, in the order they were advised.
        /// </summary>
        public void Raise<TSource>(Action<TSource> call)
        {
            foreach (object sink in this.m_ConnectionPoints[typeof(TSource).GUID].m_Sinks.Values)
            {
                call((TSource)sink);
            }
        }

        /// <summary>
        /// The runtime's part: creates the provider named by TEvents' ComEventInterface attribute
        /// with this component, once per event interface.
        /// </summary>
        public TEvents Events<TEvents>()
        {
            if (!this.m_Providers.TryGetValue(typeof(TEvents), out object provider))
            {
                ComEventInterfaceAttribute attribute = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>();
                provider = Activator.CreateInstance(attribute.EventProvider, this);
                this.m_Providers[typeof(TEvents)] = provider;
            }
            return (TEvents)provider;
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            public readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();

            private int m_LastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++this.m_LastCookie;
                this.m_Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!this.m_Sinks.Remove(dwCookie))
                {
                    throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
