using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a user registration fails, with the status code; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnRegisterUserFailedEventHandler([In] string ProviderName, [In] string ClientName, [In] int StatusCode, [In] ulong Cookie);
}
