using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised with one fragment of the AI output transcript; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorAudioOutputTranscriptOpenAIEventHandler([In] ulong SessionId, [In] string Delta);
}
