using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a line unregistration fails, with the status code and reason; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnLineUnRegisterFailedEventHandler([In] string ProviderName, [In] int StatusCode, [In] string Reason);
}
