using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when SIP registration brute force is detected; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnAttackDetectedBruteForceSIPEventHandler([In] string RemoteIP, [In] int WindowSec, [In] string FromUser, [In] int FromUserRegAttempts, [In] int MaxAttempts);
}
