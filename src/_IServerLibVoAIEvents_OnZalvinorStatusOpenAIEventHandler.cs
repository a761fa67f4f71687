using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised with a status code and message of the AI session; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorStatusOpenAIEventHandler([In] ulong SessionId, [In] int StatusCode, [In] string Message);
}
