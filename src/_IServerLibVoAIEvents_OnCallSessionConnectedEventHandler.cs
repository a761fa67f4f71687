using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when the given call session is connected; hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnCallSessionConnectedEventHandler([In] ulong SessionId);
}
