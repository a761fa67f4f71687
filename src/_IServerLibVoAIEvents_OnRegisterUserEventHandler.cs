using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when the server registers a user; the password arrives as passed. Not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnRegisterUserEventHandler([In] string ProviderName, [In] string ClientName, [In] string Username, [In] string Password, [In] int RegTimeoutMs, [In] ulong Cookie);
}
