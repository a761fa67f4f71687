using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a vector search succeeds; ResultsJson is raw text. Not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorVectorSearchSuccessOpenAIEventHandler([In] ulong SessionId, [In] string CallId, [In] string ResultsJson);
}
