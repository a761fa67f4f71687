/*
 * Callback signature for a Zalvinor session-updated event, taking only the 64-bit session
 * identifier.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorSessionUpdatedOpenAIEventHandler([In] ulong SessionId);
}
