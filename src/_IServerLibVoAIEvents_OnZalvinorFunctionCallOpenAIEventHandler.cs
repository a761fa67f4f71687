using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised when the AI calls a function; CallId and FuncCtx arrive as arrays. Not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorFunctionCallOpenAIEventHandler([In] ulong SessionId, [In] string Name, [In] string ArgsJson, [In] Array CallId, [In] Array FuncCtx);
}
