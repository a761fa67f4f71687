using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a call session is closed; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnCallSessionClosedEventHandler([In] ulong SessionId, [In] int Direction);
}
