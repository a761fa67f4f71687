using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a user registration succeeds; RegExpiresSec is in seconds. Not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnRegisterUserSuccessEventHandler([In] string ProviderName, [In] string ClientName, [In] int RegExpiresSec, [In] ulong Cookie);
}
