// Stand-in for a native COM object of the video-adapter server, which these machines do not have,
// and for the part of the Windows COM runtime that creates an event provider on such an object
// when a handler is first added to one of its events. It is a connection-point container with one
// connection point per source interface, and it fires events on the sinks advised there.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public sealed class StandInComObject : IConnectionPointContainer
    {
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();
        readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();

        /// <summary>
        /// For a coclass, one connection point per interface that its ComSourceInterfaces names;
        /// for an _Event interface, one for the source interface that its ComEventInterface names.
        /// </summary>
        public StandInComObject(Type type)
        {
            var eventInterface = type.GetCustomAttribute<ComEventInterfaceAttribute>();
            var sources = eventInterface != null
                ? new[] { eventInterface.SourceInterface }
                : type.GetCustomAttribute<ComSourceInterfacesAttribute>().Value
                    .Split('\0', StringSplitOptions.RemoveEmptyEntries)
                    .Select(name => name.Contains(',') ? Type.GetType(name, true) : type.Assembly.GetType(name, true));
            foreach (var source in sources) points.Add(source.GUID, new ConnectionPoint(source));
        }

        /// <summary>The number of sinks advised on all connection points.</summary>
        public int Advised => points.Values.Sum(point => point.Sinks.Count);

        /// <summary>
        /// What the COM runtime does on the first add to an event of T on this object: it creates the
        /// provider that T's ComEventInterface names, and the object keeps it from then on.
        /// </summary>
        public T Connect<T>()
        {
            if (!providers.TryGetValue(typeof(T), out var provider))
            {
                provider = Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this);
                providers.Add(typeof(T), provider);
            }
            return (T)provider;
        }

        /// <summary>The server raises an event: the source method is called on every advised sink.</summary>
        public void Fire(string name, params object[] args)
        {
            foreach (var point in points.Values)
            {
                var method = point.Source.GetMethod(name);
                if (method == null) continue;
                foreach (var sink in point.Sinks.Values.ToList()) method.Invoke(sink, args);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out var point))
                throw new COMException("The object has no connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        sealed class ConnectionPoint : IConnectionPoint
        {
            internal readonly Type Source;
            internal readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
            int lastCookie;

            internal ConnectionPoint(Type source) => Source = source;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!Source.IsInstanceOfType(pUnkSink))
                    throw new COMException("The sink does not implement " + Source, CONNECT_E_CANNOTCONNECT);
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                    throw new COMException("No sink is advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }
    }
}
