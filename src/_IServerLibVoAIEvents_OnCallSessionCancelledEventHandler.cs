using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when the given call session is cancelled; hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnCallSessionCancelledEventHandler([In] ulong SessionId);
}
