// Stand-in for the fingerprint reader's ActiveX control (a device with its COM server), which
// can't run here. It offers one connection point, for _IFPAPICtrlEvents, keeps the sinks advised
// on it, and makes a call on each of them when its caller raises an event, as the device does
// when a finger is scanned. Members that nothing calls throw NotImplementedException.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using BelsaZa;

namespace Stubs
{
    public sealed class FPAPICtrl : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>CONNECT_E_NOCONNECTION: the control has no connection point for that IID.</summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly SortedDictionary<int, _IFPAPICtrlEvents> sinks = new SortedDictionary<int, _IFPAPICtrlEvents>();
        private int lastCookie;

        /// <summary>How many sinks are advised now.</summary>
        public int SinkCount => sinks.Count;

        /// <summary>Makes the call on every advised sink, in cookie order.</summary>
        public void Raise(Action<_IFPAPICtrlEvents> call)
        {
            foreach (var sink in new List<_IFPAPICtrlEvents>(sinks.Values))
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IFPAPICtrlEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_IFPAPICtrlEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
