/*
 * Turns the server's COM connection point into .NET events. The constructor finds the connection
 * point for the source interface, creates one sink and advises it. Each public event's add and
 * remove accessors only combine or remove delegates on the matching field of that sink, so
 * handlers can be attached or detached at any time while the sink stays advised. Dispose ends the
 * connection through the same connection point and cookie, leaving the handler fields as they are.
 */
using System;
using System.Runtime.InteropServices.ComTypes;

namespace PelmeNo
{
    /// <summary>
    /// The event wrapper that owns the sink: it subscribes the sink to the server's connection
    /// point for _IServerLibVoAIEvents, and each event adds or removes handlers in the sink's
    /// field of the same name. Dispose unsubscribes the sink with the cookie kept at Advise.
    /// </summary>
    public sealed class _IServerLibVoAIEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Set once by FindConnectionPoint in the constructor and used again only by Dispose; it
        /// holds the advise connection, not the server itself.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The single sink of this wrapper: it is the object the server calls, it carries every
        /// handler list and it stores the advise cookie that Dispose needs.
        /// </summary>
        private _IServerLibVoAIEvents_SinkHelper m_Sink;

        /// <summary>
        /// pointContainer is the server object; its connection point for the source interface
        /// is asked for by the interface's GUID, and the cookie that Advise returns is kept in
        /// the sink.
        /// </summary>
        public _IServerLibVoAIEvents_EventProvider(object pointContainer)
        {
            // typeof(...).GUID reads the Guid attribute on the interface, so the requested point
            // is the one declared there; if pointContainer does not implement
            // IConnectionPointContainer, the cast on the next line throws InvalidCastException
            // before anything is advised.
            Guid iid = typeof(_IServerLibVoAIEvents).GUID;
            ((IConnectionPointContainer)pointContainer).FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            // The sink must be created before Advise, which registers this exact object with the
            // connection point.
            this.m_Sink = new _IServerLibVoAIEvents_SinkHelper();
            // Advise writes the cookie straight into the sink's field through out, so the value
            // Dispose later passes to Unadvise is the one this call returned; the server may call
            // the sink as soon as Advise returns, so handlers added later miss those earlier
            // calls.
            this.m_ConnectionPoint.Advise(this.m_Sink, out this.m_Sink.m_dwCookie);
        }

        /// <summary>
        /// Add and remove only change the sink's delegate field: += appends to the invocation list,
        /// so a handler added twice runs twice, and -= removes its last occurrence, doing nothing
        /// if it was never added.
        /// </summary>
        public event _IServerLibVoAIEvents_OnRegisterUserEventHandler OnRegisterUser
        {
            add
            {
                this.m_Sink.m_OnRegisterUserDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnRegisterUserDelegate -= value;
            }
        }

        /// <summary>
        /// Named after DispId 2, whose arguments are provider name, client name, expiry seconds and
        /// a ulong cookie.
        /// </summary>
        public event _IServerLibVoAIEvents_OnRegisterUserSuccessEventHandler OnRegisterUserSuccess
        {
            add
            {
                this.m_Sink.m_OnRegisterUserSuccessDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnRegisterUserSuccessDelegate -= value;
            }
        }

        /// <summary>
        /// Named after DispId 3, which carries an int status code where DispId 2 carries the expiry
        /// seconds.
        /// </summary>
        public event _IServerLibVoAIEvents_OnRegisterUserFailedEventHandler OnRegisterUserFailed
        {
            add
            {
                this.m_Sink.m_OnRegisterUserFailedDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnRegisterUserFailedDelegate -= value;
            }
        }

        /// <summary>
        /// Its interface method, DispId 4, carries only the client name, with no provider name or
        /// cookie.
        /// </summary>
        public event _IServerLibVoAIEvents_OnUnRegisterUserEventHandler OnUnRegisterUser
        {
            add
            {
                this.m_Sink.m_OnUnRegisterUserDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnUnRegisterUserDelegate -= value;
            }
        }

        /// <summary>
        /// The delegate takes SessionId and Direction in the order of DispId 5, without the ul and
        /// l prefixes, so position, not name, lines the arguments up.
        /// </summary>
        public event _IServerLibVoAIEvents_OnCallSessionCreatedEventHandler OnCallSessionCreated
        {
            add
            {
                this.m_Sink.m_OnCallSessionCreatedDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnCallSessionCreatedDelegate -= value;
            }
        }

        /// <summary>
        /// Created and Closed share one delegate shape, session id then direction, so a single
        /// method can be attached to both events.
        /// </summary>
        public event _IServerLibVoAIEvents_OnCallSessionClosedEventHandler OnCallSessionClosed
        {
            add
            {
                this.m_Sink.m_OnCallSessionClosedDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnCallSessionClosedDelegate -= value;
            }
        }

        /// <summary>
        /// Adds the peer URI as a third argument after the session id and direction.
        /// </summary>
        public event _IServerLibVoAIEvents_OnCallSessionConnectingEventHandler OnCallSessionConnecting
        {
            add
            {
                this.m_Sink.m_OnCallSessionConnectingDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnCallSessionConnectingDelegate -= value;
            }
        }

        /// <summary>
        /// Delivers session id, direction, peer URI and reason, in the same order as DispId 8.
        /// </summary>
        public event _IServerLibVoAIEvents_OnCallSessionFailedEventHandler OnCallSessionFailed
        {
            add
            {
                this.m_Sink.m_OnCallSessionFailedDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnCallSessionFailedDelegate -= value;
            }
        }

        /// <summary>
        /// Unlike Created and Closed, this event carries only the session id, with no direction.
        /// </summary>
        public event _IServerLibVoAIEvents_OnCallSessionConnectedEventHandler OnCallSessionConnected
        {
            add
            {
                this.m_Sink.m_OnCallSessionConnectedDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnCallSessionConnectedDelegate -= value;
            }
        }

        /// <summary>
        /// The example attaches its nine-argument handler here; a handler's parameter count must
        /// equal the delegate's, so discards fill the unused slots.
        /// </summary>
        public event _IServerLibVoAIEvents_OnIncomingCallEventHandler OnIncomingCall
        {
            add
            {
                this.m_Sink.m_OnIncomingCallDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnIncomingCallDelegate -= value;
            }
        }

        /// <summary>
        /// Lost, Hangup, Timeout and Cancelled each take only a ulong session id, so one method can
        /// serve all four, but it cannot tell from its arguments which event called it.
        /// </summary>
        public event _IServerLibVoAIEvents_OnCallSessionLostEventHandler OnCallSessionLost
        {
            add
            {
                this.m_Sink.m_OnCallSessionLostDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnCallSessionLostDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnCallSessionHangupEventHandler OnCallSessionHangup
        {
            add
            {
                this.m_Sink.m_OnCallSessionHangupDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnCallSessionHangupDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnCallSessionTimeoutEventHandler OnCallSessionTimeout
        {
            add
            {
                this.m_Sink.m_OnCallSessionTimeoutDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnCallSessionTimeoutDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnCallSessionCancelledEventHandler OnCallSessionCancelled
        {
            add
            {
                this.m_Sink.m_OnCallSessionCancelledDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnCallSessionCancelledDelegate -= value;
            }
        }

        /// <summary>
        /// Of the chat events only this one carries the message text, the sender's user id and an
        /// int payload type.
        /// </summary>
        public event _IServerLibVoAIEvents_OnChatMessageTextEventHandler OnChatMessageText
        {
            add
            {
                this.m_Sink.m_OnChatMessageTextDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnChatMessageTextDelegate -= value;
            }
        }

        /// <summary>
        /// The interface methods for Success and Timeout carry just the session id; only Failed
        /// adds a status code and a reason.
        /// </summary>
        public event _IServerLibVoAIEvents_OnChatMessageSuccessEventHandler OnChatMessageSuccess
        {
            add
            {
                this.m_Sink.m_OnChatMessageSuccessDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnChatMessageSuccessDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnChatMessageFailedEventHandler OnChatMessageFailed
        {
            add
            {
                this.m_Sink.m_OnChatMessageFailedDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnChatMessageFailedDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnChatMessageTimeoutEventHandler OnChatMessageTimeout
        {
            add
            {
                this.m_Sink.m_OnChatMessageTimeoutDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnChatMessageTimeoutDelegate -= value;
            }
        }

        /// <summary>
        /// Its interface method, DispId 19, is the only one with System.Array arguments, for the
        /// call id and the function context.
        /// </summary>
        public event _IServerLibVoAIEvents_OnZalvinorFunctionCallOpenAIEventHandler OnZalvinorFunctionCallOpenAI
        {
            add
            {
                this.m_Sink.m_OnZalvinorFunctionCallOpenAIDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorFunctionCallOpenAIDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnZalvinorSessionUpdatedOpenAIEventHandler OnZalvinorSessionUpdatedOpenAI
        {
            add
            {
                this.m_Sink.m_OnZalvinorSessionUpdatedOpenAIDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorSessionUpdatedOpenAIDelegate -= value;
            }
        }

        /// <summary>
        /// Pairs by name with OnZalvinorAudioInputTranscriptOpenAI near the end, but each uses its
        /// own sink field, so handlers on one never receive the other's text.
        /// </summary>
        public event _IServerLibVoAIEvents_OnZalvinorAudioOutputTranscriptOpenAIEventHandler OnZalvinorAudioOutputTranscriptOpenAI
        {
            add
            {
                this.m_Sink.m_OnZalvinorAudioOutputTranscriptOpenAIDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorAudioOutputTranscriptOpenAIDelegate -= value;
            }
        }

        /// <summary>
        /// From the values raised in Main, the example's handler prints 150 tokens (100 in, 50 out)
        /// for call 7.
        /// </summary>
        public event _IServerLibVoAIEvents_OnZalvinorResponseDoneUsageOpenAIEventHandler OnZalvinorResponseDoneUsageOpenAI
        {
            add
            {
                this.m_Sink.m_OnZalvinorResponseDoneUsageOpenAIDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorResponseDoneUsageOpenAIDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnZalvinorStatusOpenAIEventHandler OnZalvinorStatusOpenAI
        {
            add
            {
                this.m_Sink.m_OnZalvinorStatusOpenAIDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorStatusOpenAIDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnZalvinorErrorOpenAIEventHandler OnZalvinorErrorOpenAI
        {
            add
            {
                this.m_Sink.m_OnZalvinorErrorOpenAIDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorErrorOpenAIDelegate -= value;
            }
        }

        /// <summary>
        /// Each of the six line register and unregister events carries the provider name; only the
        /// two Failed events add an int status code and a reason.
        /// </summary>
        public event _IServerLibVoAIEvents_OnLineRegisterTryingEventHandler OnLineRegisterTrying
        {
            add
            {
                this.m_Sink.m_OnLineRegisterTryingDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnLineRegisterTryingDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnLineRegisterFailedEventHandler OnLineRegisterFailed
        {
            add
            {
                this.m_Sink.m_OnLineRegisterFailedDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnLineRegisterFailedDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnLineRegisterSuccessEventHandler OnLineRegisterSuccess
        {
            add
            {
                this.m_Sink.m_OnLineRegisterSuccessDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnLineRegisterSuccessDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnLineUnRegisterTryingEventHandler OnLineUnRegisterTrying
        {
            add
            {
                this.m_Sink.m_OnLineUnRegisterTryingDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnLineUnRegisterTryingDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnLineUnRegisterFailedEventHandler OnLineUnRegisterFailed
        {
            add
            {
                this.m_Sink.m_OnLineUnRegisterFailedDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnLineUnRegisterFailedDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnLineUnRegisterSuccessEventHandler OnLineUnRegisterSuccess
        {
            add
            {
                this.m_Sink.m_OnLineUnRegisterSuccessDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnLineUnRegisterSuccessDelegate -= value;
            }
        }

        /// <summary>
        /// Scan, flood and brute force all begin with the remote IP; the scan puts the request URI
        /// before the window seconds, so its window is the third argument, not the second.
        /// </summary>
        public event _IServerLibVoAIEvents_OnAttackDetectedScanSIPEventHandler OnAttackDetectedScanSIP
        {
            add
            {
                this.m_Sink.m_OnAttackDetectedScanSIPDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnAttackDetectedScanSIPDelegate -= value;
            }
        }

        /// <summary>
        /// Its delegate takes RemoteIP, WindowSec and RequestCount, the same order as DispId 32.
        /// </summary>
        public event _IServerLibVoAIEvents_OnAttackDetectedFloodSIPEventHandler OnAttackDetectedFloodSIP
        {
            add
            {
                this.m_Sink.m_OnAttackDetectedFloodSIPDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnAttackDetectedFloodSIPDelegate -= value;
            }
        }

        /// <summary>
        /// FromUserRegAttempts and MaxAttempts arrive as two separate ints after the user name;
        /// nothing here compares them.
        /// </summary>
        public event _IServerLibVoAIEvents_OnAttackDetectedBruteForceSIPEventHandler OnAttackDetectedBruteForceSIP
        {
            add
            {
                this.m_Sink.m_OnAttackDetectedBruteForceSIPDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnAttackDetectedBruteForceSIPDelegate -= value;
            }
        }

        /// <summary>
        /// Of the three transfer events only Failed carries a status code and a reason; Timeout and
        /// Accepted carry just the session id.
        /// </summary>
        public event _IServerLibVoAIEvents_OnSendReqTransferCallTimeoutEventHandler OnSendReqTransferCallTimeout
        {
            add
            {
                this.m_Sink.m_OnSendReqTransferCallTimeoutDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnSendReqTransferCallTimeoutDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnSendReqTransferCallAcceptedEventHandler OnSendReqTransferCallAccepted
        {
            add
            {
                this.m_Sink.m_OnSendReqTransferCallAcceptedDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnSendReqTransferCallAcceptedDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnSendReqTransferCallFailedEventHandler OnSendReqTransferCallFailed
        {
            add
            {
                this.m_Sink.m_OnSendReqTransferCallFailedDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnSendReqTransferCallFailedDelegate -= value;
            }
        }

        /// <summary>
        /// In the interface the five REC events carry ulServerSessionId, not the ulSessionId of the
        /// call events.
        /// </summary>
        public event _IServerLibVoAIEvents_OnServerConnectingRECEventHandler OnServerConnectingREC
        {
            add
            {
                this.m_Sink.m_OnServerConnectingRECDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnServerConnectingRECDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnServerConnectedRECEventHandler OnServerConnectedREC
        {
            add
            {
                this.m_Sink.m_OnServerConnectedRECDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnServerConnectedRECDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnServerFailedRECEventHandler OnServerFailedREC
        {
            add
            {
                this.m_Sink.m_OnServerFailedRECDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnServerFailedRECDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnServerTimeoutRECEventHandler OnServerTimeoutREC
        {
            add
            {
                this.m_Sink.m_OnServerTimeoutRECDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnServerTimeoutRECDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnServerHungupRECEventHandler OnServerHungupREC
        {
            add
            {
                this.m_Sink.m_OnServerHungupRECDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnServerHungupRECDelegate -= value;
            }
        }

        /// <summary>
        /// All four vector search events pass a string call id after the session id, so handlers
        /// can pair a search's start, trying and outcome on that value.
        /// </summary>
        public event _IServerLibVoAIEvents_OnZalvinorVectorSearchStartedOpenAIEventHandler OnZalvinorVectorSearchStartedOpenAI
        {
            add
            {
                this.m_Sink.m_OnZalvinorVectorSearchStartedOpenAIDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorVectorSearchStartedOpenAIDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnZalvinorVectorSearchTryingOpenAIEventHandler OnZalvinorVectorSearchTryingOpenAI
        {
            add
            {
                this.m_Sink.m_OnZalvinorVectorSearchTryingOpenAIDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorVectorSearchTryingOpenAIDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnZalvinorVectorSearchSuccessOpenAIEventHandler OnZalvinorVectorSearchSuccessOpenAI
        {
            add
            {
                this.m_Sink.m_OnZalvinorVectorSearchSuccessOpenAIDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorVectorSearchSuccessOpenAIDelegate -= value;
            }
        }

        public event _IServerLibVoAIEvents_OnZalvinorVectorSearchFailedOpenAIEventHandler OnZalvinorVectorSearchFailedOpenAI
        {
            add
            {
                this.m_Sink.m_OnZalvinorVectorSearchFailedOpenAIDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorVectorSearchFailedOpenAIDelegate -= value;
            }
        }

        /// <summary>
        /// The delegate takes SessionId, SipCode and ReasonPhrase, the same order as DispId 46.
        /// </summary>
        public event _IServerLibVoAIEvents_OnCallSessionErrorLogEventHandler OnCallSessionErrorLog
        {
            add
            {
                this.m_Sink.m_OnCallSessionErrorLogDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnCallSessionErrorLogDelegate -= value;
            }
        }

        /// <summary>
        /// Unlike the call session error log, DispId 47 carries no session id; its first argument
        /// is a string code.
        /// </summary>
        public event _IServerLibVoAIEvents_OnZalvinorErrorLogEventHandler OnZalvinorErrorLog
        {
            add
            {
                this.m_Sink.m_OnZalvinorErrorLogDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorErrorLogDelegate -= value;
            }
        }

        /// <summary>
        /// The last event, named after DispId 48; the example attaches here and prints the caller's
        /// text for call 7.
        /// </summary>
        public event _IServerLibVoAIEvents_OnZalvinorAudioInputTranscriptOpenAIEventHandler OnZalvinorAudioInputTranscriptOpenAI
        {
            add
            {
                this.m_Sink.m_OnZalvinorAudioInputTranscriptOpenAIDelegate += value;
            }
            remove
            {
                this.m_Sink.m_OnZalvinorAudioInputTranscriptOpenAIDelegate -= value;
            }
        }

        /// <summary>
        /// Unsubscribes the sink with its cookie, so the server stops calling it.
        /// </summary>
        public void Dispose()
        {
            // Uses the cookie Advise wrote into the sink; the handlers stay in the sink's fields,
            // and adding or removing events afterwards only changes those fields, since the sink
            // is no longer advised.
            this.m_ConnectionPoint.Unadvise(this.m_Sink.m_dwCookie);
        }
    }
}
