// Stand-in for the scanner's COM server: the connection point through which a caller advises a sink
// of type T on a device or data view, the standard COM way.
namespace Usgfw2Lib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ConnectionPoint<T> : IConnectionPoint where T : class
    {
        private readonly IConnectionPointContainer container;
        private readonly Dictionary<int, T> sinks = new Dictionary<int, T>();
        private int lastCookie;

        public ConnectionPoint(IConnectionPointContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// The advised sinks, copied so that a sink may unadvise while it is called.
        /// </summary>
        public T[] Sinks => sinks.Values.ToArray();

        /// <summary>
        /// This connection point, for FindConnectionPoint of its container.
        /// </summary>
        public IConnectionPoint Find(Guid riid)
        {
            return riid == typeof(T).GUID ? this : throw new ArgumentException("No connection point for " + riid);
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(T).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = container;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            sinks.Add(++lastCookie, pUnkSink as T ?? throw new ArgumentException("The sink is no " + typeof(T).Name));
            pdwCookie = lastCookie;
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new ArgumentException("Unknown cookie " + dwCookie);
            }
        }

        /// <summary>
        /// Not implemented (E_NOTIMPL), which COM allows here.
        /// </summary>
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
