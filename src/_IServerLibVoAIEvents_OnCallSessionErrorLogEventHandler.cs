using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised with the SIP code and reason phrase of a call session error; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnCallSessionErrorLogEventHandler([In] ulong SessionId, [In] int SipCode, [In] string ReasonPhrase);
}
