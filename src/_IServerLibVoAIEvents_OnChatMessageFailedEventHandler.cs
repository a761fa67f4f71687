using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a chat message fails, with the status code and reason; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnChatMessageFailedEventHandler([In] ulong SessionId, [In] int StatusCode, [In] string Reason);
}
