/*
 * Connects an event wrapper to a server object, attaches console handlers to four of its events,
 * then has the server call each of those events once with sample values. The handlers are added
 * before any Raise call, so the sink already holds them when the calls arrive. The using block
 * disconnects only after all four calls have run.
 */
using System;

namespace PelmeNo
{
    /// <summary>
    /// Subscribes to a few of the server's events through the event wrapper and prints what the
    /// handlers receive, with the stand-in server raising the events.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            ServerLibVoAI server = new ServerLibVoAI();
            // Constructing the wrapper advises its sink on the server at once, so the server
            // object must exist first; leaving the block calls Dispose.
            using (_IServerLibVoAIEvents_EventProvider events = new _IServerLibVoAIEvents_EventProvider(server))
            {
                // The handler must take all nine arguments, so discards skip the client name,
                // direction, call id, call info and the last integer.
                events.OnIncomingCall += (sessionId, providerName, _, peerUri, _, toUserId, _, _, _) =>
                    Console.WriteLine("Incoming call {0} from {1} to {2} on {3}", sessionId, peerUri, toUserId, providerName);
                events.OnZalvinorAudioInputTranscriptOpenAI += (sessionId, transcript) =>
                    Console.WriteLine("Caller said on call {0}: {1}", sessionId, transcript);
                events.OnZalvinorResponseDoneUsageOpenAI += (sessionId, totalTokens, inputTokens, outputTokens) =>
                    Console.WriteLine("AI usage on call {0}: {1} tokens ({2} in, {3} out)", sessionId, totalTokens, inputTokens, outputTokens);
                // The format prints the request count before the window, so the raised values
                // below print 500 requests in 10 s.
                events.OnAttackDetectedFloodSIP += (remoteIP, windowSec, requestCount) =>
                    Console.WriteLine("SIP flood from {0}: {1} requests in {2} s", remoteIP, requestCount, windowSec);

                server.Raise(sink => sink.OnIncomingCall(7, "provider", "client", "sip:alice@example.org", 1, "bob", "call-7", "", 0));
                server.Raise(sink => sink.OnZalvinorAudioInputTranscriptOpenAI(7, "I would like to book a table."));
                server.Raise(sink => sink.OnZalvinorResponseDoneUsageOpenAI(7, 150, 100, 50));
                server.Raise(sink => sink.OnAttackDetectedFloodSIP("192.0.2.10", 10, 500));
            }
        }
    }
}
