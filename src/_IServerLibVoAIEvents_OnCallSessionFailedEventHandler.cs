using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a call session fails, with the peer and the reason; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnCallSessionFailedEventHandler([In] ulong SessionId, [In] int Direction, [In] string PeerUri, [In] string Reason);
}
