using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when a call transfer request fails, with the status code and reason; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnSendReqTransferCallFailedEventHandler([In] ulong SessionId, [In] int StatusCode, [In] string Reason);
}
