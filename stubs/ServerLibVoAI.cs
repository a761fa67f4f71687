// Stand-in for the voice AI telephony COM server, which is not on this machine and is not rebuilt
// here. It plays only the server's part that the event wrapper reaches: one connection point for
// _IServerLibVoAIEvents, whose advised sinks Raise calls as the server does when an event occurs.
// It is compiled into the example and the tests, not into the library.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PelmeNo
{
    public sealed class ServerLibVoAI : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<int, _IServerLibVoAIEvents> m_Sinks = new Dictionary<int, _IServerLibVoAIEvents>();

        private int m_LastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IServerLibVoAIEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.m_LastCookie;
            this.m_Sinks.Add(pdwCookie, (_IServerLibVoAIEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.m_Sinks.Remove(dwCookie);
        }

        /// <summary>
        /// Calls every advised sink, as the server does when an event occurs.
        /// </summary>
        public void Raise(Action<_IServerLibVoAIEvents> call)
        {
            foreach (_IServerLibVoAIEvents sink in this.m_Sinks.Values)
            {
                call(sink);
            }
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
