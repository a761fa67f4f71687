using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a SIP scan is detected within WindowSec seconds; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnAttackDetectedScanSIPEventHandler([In] string RemoteIP, [In] string RequestUri, [In] int WindowSec, [In] int ScanAttempts);
}
