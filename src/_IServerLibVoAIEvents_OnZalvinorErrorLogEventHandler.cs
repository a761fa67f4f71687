using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised with an AI error code, status and reason, without a session id; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorErrorLogEventHandler([In] string Code, [In] int StatusCode, [In] string Reason);
}
