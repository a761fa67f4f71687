using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a SIP request flood is detected within WindowSec seconds; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnAttackDetectedFloodSIPEventHandler([In] string RemoteIP, [In] int WindowSec, [In] int RequestCount);
}
