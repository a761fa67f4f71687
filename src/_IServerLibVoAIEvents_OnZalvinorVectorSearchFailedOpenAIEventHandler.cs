using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a vector search fails, with the reason; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorVectorSearchFailedOpenAIEventHandler([In] ulong SessionId, [In] string CallId, [In] string Reason);
}
