using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when the recording server fails for the given session; hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnServerFailedRECEventHandler([In] ulong SessionId, [In] int StatusCode, [In] string Reason);
}
