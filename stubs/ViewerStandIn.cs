// Stand-in for the native viewer, the Windows ActiveX control that Contact3DClass reaches
// through COM. There is no COM and no native viewer on this machine, so this class plays only the
// viewer's part in the event connection: it is the connection point container and the connection
// point for IContact3DEvents, keeps each advised sink under its own cookie, and raises on every
// advised sink the notification the viewer raises for a call. It renders nothing.
namespace ViewerStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using Contact3DLib;

    public class Viewer : IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION: no such connection point, or no sink under that cookie.
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<int, IContact3DEvents> sinks = new Dictionary<int, IContact3DEvents>();
        private int lastCookie;

        /// <summary>
        /// The number of sinks advised now.
        /// </summary>
        public int Connections
        {
            get { return sinks.Count; }
        }

        /// <summary>
        /// Loading a world tells every sink that the scene changed to that URL.
        /// </summary>
        public void loadURL(string url, string parameter)
        {
            foreach (IContact3DEvents sink in new List<IContact3DEvents>(sinks.Values))
                sink.OnSceneChanged(url);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IContact3DEvents).GUID)
                throw new COMException("no connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (IContact3DEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
                throw new COMException("no sink under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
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
