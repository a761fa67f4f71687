/*
 * Callback signature for an accepted transfer request, given only the 64-bit session identifier.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnSendReqTransferCallAcceptedEventHandler([In] ulong SessionId);
}
