using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised for an incoming call; the nine arguments keep the interface order. Not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnIncomingCallEventHandler([In] ulong SessionId, [In] string ProviderName, [In] string ClientName, [In] string PeerUri, [In] int Direction, [In] string ToUserId, [In] string CallId, [In] string CallInfo, [In] int To);
}
