/*
 * Callback signature for a timed-out transfer request, given only the 64-bit session identifier.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnSendReqTransferCallTimeoutEventHandler([In] ulong SessionId);
}
