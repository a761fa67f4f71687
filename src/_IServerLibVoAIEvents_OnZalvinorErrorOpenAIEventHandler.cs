using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised with an error message of the AI session; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorErrorOpenAIEventHandler([In] ulong SessionId, [In] string Message);
}
