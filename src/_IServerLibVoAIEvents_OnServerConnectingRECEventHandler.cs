using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised while the recording server connects for the given session; hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnServerConnectingRECEventHandler([In] ulong SessionId, [In] int StatusCode, [In] string Reason);
}
