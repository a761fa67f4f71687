using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// Raised with the whole transcript of the caller's speech; not exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IServerLibVoAIEvents_OnZalvinorAudioInputTranscriptOpenAIEventHandler([In] ulong SessionId, [In] string Transcript);
}
