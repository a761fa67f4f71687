using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a call session is created; Direction is a plain integer. Not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnCallSessionCreatedEventHandler([In] ulong SessionId, [In] int Direction);
}
