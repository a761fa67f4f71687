using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised while a call session connects to the peer; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnCallSessionConnectingEventHandler([In] ulong SessionId, [In] int Direction, [In] string PeerUri);
}
