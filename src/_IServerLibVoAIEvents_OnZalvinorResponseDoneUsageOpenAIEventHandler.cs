/*
 * Callback signature for token usage of a finished response, giving total, input and output counts
 * per session.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorResponseDoneUsageOpenAIEventHandler([In] ulong SessionId, [In] int TotalTokens, [In] int InputTokens, [In] int OutputTokens);
}
