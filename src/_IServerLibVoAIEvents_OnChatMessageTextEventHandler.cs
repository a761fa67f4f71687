using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised for a chat text message; PayloadType is not interpreted. Not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnChatMessageTextEventHandler([In] ulong SessionId, [In] string ProviderName, [In] string ClientName, [In] string PeerUri, [In] int Direction, [In] string FromUserId, [In] string TextMessage, [In] int PayloadType);
}
