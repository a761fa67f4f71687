using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a vector search starts, with its query text; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorVectorSearchStartedOpenAIEventHandler([In] ulong SessionId, [In] string CallId, [In] string QueryText);
}
