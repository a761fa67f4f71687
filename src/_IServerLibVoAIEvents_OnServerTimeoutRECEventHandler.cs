/*
 * Callback signature for the REC server timeout event, carrying just the session identifier.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnServerTimeoutRECEventHandler([In] ulong SessionId);
}
