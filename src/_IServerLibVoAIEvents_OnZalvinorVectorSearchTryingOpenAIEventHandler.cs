using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised while the vector search with the given call id runs; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorVectorSearchTryingOpenAIEventHandler([In] ulong SessionId, [In] string CallId);
}
