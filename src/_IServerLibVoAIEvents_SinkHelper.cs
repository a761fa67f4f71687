/*
 * Receives event callbacks through the _IServerLibVoAIEvents interface and hands each one to a
 * delegate kept in a public field named after the same event. Every interface method follows one
 * pattern. If its matching field is non-null, it calls that delegate with the arguments exactly as
 * received. Otherwise it returns without doing anything. All fields start out null, so nothing is
 * forwarded until code elsewhere in the program assigns a handler, and setting a field back to
 * null stops forwarding for that one event. Apart from these delegates, the only state is an
 * integer cookie field, which this class sets to zero and never reads.
 */
using System;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// With FHidden, type-library browsers leave this type out of an exported type library.
    /// ClassInterfaceType.None means COM gets no generated class interface, so COM callers reach
    /// the object only through _IServerLibVoAIEvents. The class is sealed, so no subclass can
    /// change how the forwarding works.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IServerLibVoAIEvents_SinkHelper : _IServerLibVoAIEvents
    {
        /// <summary>
        /// Each m_…Delegate field belongs to exactly one interface method below, and only that
        /// method invokes it. The fields are public, so any code holding the helper can assign,
        /// replace or clear a handler at any time. A field may hold a combined delegate, and then
        /// every handler in its invocation list runs in order on each callback.
        /// </summary>
        public _IServerLibVoAIEvents_OnRegisterUserEventHandler m_OnRegisterUserDelegate;

        /// <summary>
        /// The success and failure registration fields get the same provider and client names as
        /// OnRegisterUser, plus either an expiry value or a status code.
        /// </summary>
        public _IServerLibVoAIEvents_OnRegisterUserSuccessEventHandler m_OnRegisterUserSuccessDelegate;

        public _IServerLibVoAIEvents_OnRegisterUserFailedEventHandler m_OnRegisterUserFailedDelegate;

        public _IServerLibVoAIEvents_OnUnRegisterUserEventHandler m_OnUnRegisterUserDelegate;

        /// <summary>
        /// The call-session fields from here through m_OnCallSessionCancelledDelegate all receive a
        /// ulong session id as their first argument. The helper keeps no record of which sessions
        /// exist.
        /// </summary>
        public _IServerLibVoAIEvents_OnCallSessionCreatedEventHandler m_OnCallSessionCreatedDelegate;

        public _IServerLibVoAIEvents_OnCallSessionClosedEventHandler m_OnCallSessionClosedDelegate;

        public _IServerLibVoAIEvents_OnCallSessionConnectingEventHandler m_OnCallSessionConnectingDelegate;

        public _IServerLibVoAIEvents_OnCallSessionFailedEventHandler m_OnCallSessionFailedDelegate;

        public _IServerLibVoAIEvents_OnCallSessionConnectedEventHandler m_OnCallSessionConnectedDelegate;

        public _IServerLibVoAIEvents_OnIncomingCallEventHandler m_OnIncomingCallDelegate;

        public _IServerLibVoAIEvents_OnCallSessionLostEventHandler m_OnCallSessionLostDelegate;

        public _IServerLibVoAIEvents_OnCallSessionHangupEventHandler m_OnCallSessionHangupDelegate;

        public _IServerLibVoAIEvents_OnCallSessionTimeoutEventHandler m_OnCallSessionTimeoutDelegate;

        public _IServerLibVoAIEvents_OnCallSessionCancelledEventHandler m_OnCallSessionCancelledDelegate;

        /// <summary>
        /// The chat-message fields are also keyed by a ulong session id. Only the text event
        /// carries the message content itself.
        /// </summary>
        public _IServerLibVoAIEvents_OnChatMessageTextEventHandler m_OnChatMessageTextDelegate;

        public _IServerLibVoAIEvents_OnChatMessageSuccessEventHandler m_OnChatMessageSuccessDelegate;

        public _IServerLibVoAIEvents_OnChatMessageFailedEventHandler m_OnChatMessageFailedDelegate;

        public _IServerLibVoAIEvents_OnChatMessageTimeoutEventHandler m_OnChatMessageTimeoutDelegate;

        /// <summary>
        /// The Zalvinor OpenAI fields receive session-scoped payloads such as function-call data,
        /// transcript strings, token counts and status or error text.
        /// </summary>
        public _IServerLibVoAIEvents_OnZalvinorFunctionCallOpenAIEventHandler m_OnZalvinorFunctionCallOpenAIDelegate;

        public _IServerLibVoAIEvents_OnZalvinorSessionUpdatedOpenAIEventHandler m_OnZalvinorSessionUpdatedOpenAIDelegate;

        public _IServerLibVoAIEvents_OnZalvinorAudioOutputTranscriptOpenAIEventHandler m_OnZalvinorAudioOutputTranscriptOpenAIDelegate;

        public _IServerLibVoAIEvents_OnZalvinorResponseDoneUsageOpenAIEventHandler m_OnZalvinorResponseDoneUsageOpenAIDelegate;

        public _IServerLibVoAIEvents_OnZalvinorStatusOpenAIEventHandler m_OnZalvinorStatusOpenAIDelegate;

        public _IServerLibVoAIEvents_OnZalvinorErrorOpenAIEventHandler m_OnZalvinorErrorOpenAIDelegate;

        /// <summary>
        /// The line register and unregister fields receive only a provider name, plus a status code
        /// and reason on failure. No session id is involved.
        /// </summary>
        public _IServerLibVoAIEvents_OnLineRegisterTryingEventHandler m_OnLineRegisterTryingDelegate;

        public _IServerLibVoAIEvents_OnLineRegisterFailedEventHandler m_OnLineRegisterFailedDelegate;

        public _IServerLibVoAIEvents_OnLineRegisterSuccessEventHandler m_OnLineRegisterSuccessDelegate;

        public _IServerLibVoAIEvents_OnLineUnRegisterTryingEventHandler m_OnLineUnRegisterTryingDelegate;

        public _IServerLibVoAIEvents_OnLineUnRegisterFailedEventHandler m_OnLineUnRegisterFailedDelegate;

        public _IServerLibVoAIEvents_OnLineUnRegisterSuccessEventHandler m_OnLineUnRegisterSuccessDelegate;

        /// <summary>
        /// The attack-detection fields receive a remote address string and integer counters. Any
        /// decision about those counts is left to the assigned handler.
        /// </summary>
        public _IServerLibVoAIEvents_OnAttackDetectedScanSIPEventHandler m_OnAttackDetectedScanSIPDelegate;

        public _IServerLibVoAIEvents_OnAttackDetectedFloodSIPEventHandler m_OnAttackDetectedFloodSIPDelegate;

        public _IServerLibVoAIEvents_OnAttackDetectedBruteForceSIPEventHandler m_OnAttackDetectedBruteForceSIPDelegate;

        /// <summary>
        /// The transfer-call fields are keyed by the same kind of ulong session id as the
        /// call-session events.
        /// </summary>
        public _IServerLibVoAIEvents_OnSendReqTransferCallTimeoutEventHandler m_OnSendReqTransferCallTimeoutDelegate;

        public _IServerLibVoAIEvents_OnSendReqTransferCallAcceptedEventHandler m_OnSendReqTransferCallAcceptedDelegate;

        public _IServerLibVoAIEvents_OnSendReqTransferCallFailedEventHandler m_OnSendReqTransferCallFailedDelegate;

        /// <summary>
        /// The REC fields receive a ulServerSessionId instead of ulSessionId. This class keeps no
        /// mapping between the two kinds of id.
        /// </summary>
        public _IServerLibVoAIEvents_OnServerConnectingRECEventHandler m_OnServerConnectingRECDelegate;

        public _IServerLibVoAIEvents_OnServerConnectedRECEventHandler m_OnServerConnectedRECDelegate;

        public _IServerLibVoAIEvents_OnServerFailedRECEventHandler m_OnServerFailedRECDelegate;

        public _IServerLibVoAIEvents_OnServerTimeoutRECEventHandler m_OnServerTimeoutRECDelegate;

        public _IServerLibVoAIEvents_OnServerHungupRECEventHandler m_OnServerHungupRECDelegate;

        /// <summary>
        /// The vector-search fields receive a session id plus a call id string, which lets a
        /// handler tie the four stages of one search together.
        /// </summary>
        public _IServerLibVoAIEvents_OnZalvinorVectorSearchStartedOpenAIEventHandler m_OnZalvinorVectorSearchStartedOpenAIDelegate;

        public _IServerLibVoAIEvents_OnZalvinorVectorSearchTryingOpenAIEventHandler m_OnZalvinorVectorSearchTryingOpenAIDelegate;

        public _IServerLibVoAIEvents_OnZalvinorVectorSearchSuccessOpenAIEventHandler m_OnZalvinorVectorSearchSuccessOpenAIDelegate;

        public _IServerLibVoAIEvents_OnZalvinorVectorSearchFailedOpenAIEventHandler m_OnZalvinorVectorSearchFailedOpenAIDelegate;

        /// <summary>
        /// The error-log field for call sessions gets a SIP code and reason phrase. The Zalvinor
        /// error-log field below receives no session id at all.
        /// </summary>
        public _IServerLibVoAIEvents_OnCallSessionErrorLogEventHandler m_OnCallSessionErrorLogDelegate;

        public _IServerLibVoAIEvents_OnZalvinorErrorLogEventHandler m_OnZalvinorErrorLogDelegate;

        public _IServerLibVoAIEvents_OnZalvinorAudioInputTranscriptOpenAIEventHandler m_OnZalvinorAudioInputTranscriptOpenAIDelegate;

        /// <summary>
        /// Public int set to zero in the constructor. No other code in this class reads or writes
        /// it, so any later value comes from outside code.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards all six arguments unchanged, including the password string. Nothing is
        /// validated: an lRegTimeoutMs of 0 or -1 reaches the handler as 0 or -1. The ulCookie
        /// argument is separate from m_dwCookie, and the helper neither stores nor compares the
        /// two.
        /// </summary>
        public void OnRegisterUser(string bstrProviderName, string bstrClientName, string bstrUsername, string bstrPassword, int lRegTimeoutMs, ulong ulCookie)
        {
            // With no handler assigned, the event is dropped and the method returns normally. The
            // caller cannot tell whether anyone listened, and every method below behaves the same
            // way.
            if (this.m_OnRegisterUserDelegate != null)
            {
                // The call is synchronous and runs on the calling thread. This method returns only
                // after the handler has finished, and an exception thrown by the handler
                // propagates out of this method to whoever invoked the interface method.
                this.m_OnRegisterUserDelegate(bstrProviderName, bstrClientName, bstrUsername, bstrPassword, lRegTimeoutMs, ulCookie);
            }
        }

        /// <summary>
        /// lRegExpiresSec is passed as a plain int with no range check. For example, 3600 or 0
        /// arrives at the handler unchanged.
        /// </summary>
        public void OnRegisterUserSuccess(string bstrProviderName, string bstrClientName, int lRegExpiresSec, ulong ulCookie)
        {
            if (this.m_OnRegisterUserSuccessDelegate != null)
            {
                this.m_OnRegisterUserSuccessDelegate(bstrProviderName, bstrClientName, lRegExpiresSec, ulCookie);
            }
        }

        /// <summary>
        /// lStatusCode is not interpreted here. Mapping it to a meaning is the handler's job.
        /// </summary>
        public void OnRegisterUserFailed(string bstrProviderName, string bstrClientName, int lStatusCode, ulong ulCookie)
        {
            if (this.m_OnRegisterUserFailedDelegate != null)
            {
                this.m_OnRegisterUserFailedDelegate(bstrProviderName, bstrClientName, lStatusCode, ulCookie);
            }
        }

        /// <summary>
        /// This is the only registration event carrying just a client name, so a handler cannot
        /// rely on a provider name being available.
        /// </summary>
        public void OnUnRegisterUser(string bstrClientName)
        {
            if (this.m_OnUnRegisterUserDelegate != null)
            {
                this.m_OnUnRegisterUserDelegate(bstrClientName);
            }
        }

        /// <summary>
        /// lDirection is passed as a raw int. The helper never decodes it here or in any other
        /// method that takes it.
        /// </summary>
        public void OnCallSessionCreated(ulong ulSessionId, int lDirection)
        {
            if (this.m_OnCallSessionCreatedDelegate != null)
            {
                this.m_OnCallSessionCreatedDelegate(ulSessionId, lDirection);
            }
        }

        public void OnCallSessionClosed(ulong ulSessionId, int lDirection)
        {
            if (this.m_OnCallSessionClosedDelegate != null)
            {
                this.m_OnCallSessionClosedDelegate(ulSessionId, lDirection);
            }
        }

        public void OnCallSessionConnecting(ulong ulSessionId, int lDirection, string bstrPeerUri)
        {
            if (this.m_OnCallSessionConnectingDelegate != null)
            {
                this.m_OnCallSessionConnectingDelegate(ulSessionId, lDirection, bstrPeerUri);
            }
        }

        /// <summary>
        /// Both strings are forwarded as received. A null or empty bstrReason reaches the handler
        /// untouched.
        /// </summary>
        public void OnCallSessionFailed(ulong ulSessionId, int lDirection, string bstrPeerUri, string bstrReason)
        {
            if (this.m_OnCallSessionFailedDelegate != null)
            {
                this.m_OnCallSessionFailedDelegate(ulSessionId, lDirection, bstrPeerUri, bstrReason);
            }
        }

        public void OnCallSessionConnected(ulong ulSessionId)
        {
            if (this.m_OnCallSessionConnectedDelegate != null)
            {
                this.m_OnCallSessionConnectedDelegate(ulSessionId);
            }
        }

        /// <summary>
        /// Nine arguments are forwarded in the exact parameter order, five of them strings. If the
        /// interface method and the delegate type are changed, keep their orders identical, because
        /// swapping two string positions in only one of them would still compile and silently
        /// exchange the values.
        /// </summary>
        public void OnIncomingCall(ulong ulSessionId, string bstrProviderName, string bstrClientName, string bstrPeerUri, int lDirection, string bstrToUserId, string bstrCallId, string bstrCallInfo, int lTo)
        {
            if (this.m_OnIncomingCallDelegate != null)
            {
                this.m_OnIncomingCallDelegate(ulSessionId, bstrProviderName, bstrClientName, bstrPeerUri, lDirection, bstrToUserId, bstrCallId, bstrCallInfo, lTo);
            }
        }

        public void OnCallSessionLost(ulong ulSessionId)
        {
            if (this.m_OnCallSessionLostDelegate != null)
            {
                this.m_OnCallSessionLostDelegate(ulSessionId);
            }
        }

        public void OnCallSessionHangup(ulong ulSessionId)
        {
            if (this.m_OnCallSessionHangupDelegate != null)
            {
                this.m_OnCallSessionHangupDelegate(ulSessionId);
            }
        }

        public void OnCallSessionTimeout(ulong ulSessionId)
        {
            if (this.m_OnCallSessionTimeoutDelegate != null)
            {
                this.m_OnCallSessionTimeoutDelegate(ulSessionId);
            }
        }

        public void OnCallSessionCancelled(ulong ulSessionId)
        {
            if (this.m_OnCallSessionCancelledDelegate != null)
            {
                this.m_OnCallSessionCancelledDelegate(ulSessionId);
            }
        }

        /// <summary>
        /// Eight arguments are passed through in order. lPayloadType, like lDirection, is forwarded
        /// as a raw int without inspection.
        /// </summary>
        public void OnChatMessageText(ulong ulSessionId, string bstrProviderName, string bstrClientName, string bstrPeerUri, int lDirection, string bstrFromUserId, string bstrTextMessage, int lPayloadType)
        {
            if (this.m_OnChatMessageTextDelegate != null)
            {
                this.m_OnChatMessageTextDelegate(ulSessionId, bstrProviderName, bstrClientName, bstrPeerUri, lDirection, bstrFromUserId, bstrTextMessage, lPayloadType);
            }
        }

        public void OnChatMessageSuccess(ulong ulSessionId)
        {
            if (this.m_OnChatMessageSuccessDelegate != null)
            {
                this.m_OnChatMessageSuccessDelegate(ulSessionId);
            }
        }

        public void OnChatMessageFailed(ulong ulSessionId, int lStatusCode, string bstrReason)
        {
            if (this.m_OnChatMessageFailedDelegate != null)
            {
                this.m_OnChatMessageFailedDelegate(ulSessionId, lStatusCode, bstrReason);
            }
        }

        public void OnChatMessageTimeout(ulong ulSessionId)
        {
            if (this.m_OnChatMessageTimeoutDelegate != null)
            {
                this.m_OnChatMessageTimeoutDelegate(ulSessionId);
            }
        }

        /// <summary>
        /// vCallId and vFuncCtx are System.Array references, so the handler receives the same array
        /// objects the caller passed. This method neither copies nor inspects them, and their
        /// element types are whatever the caller supplied.
        /// </summary>
        public void OnZalvinorFunctionCallOpenAI(ulong ulSessionId, string bstrName, string bstrArgsJson, Array vCallId, Array vFuncCtx)
        {
            if (this.m_OnZalvinorFunctionCallOpenAIDelegate != null)
            {
                this.m_OnZalvinorFunctionCallOpenAIDelegate(ulSessionId, bstrName, bstrArgsJson, vCallId, vFuncCtx);
            }
        }

        /// <summary>
        /// Only the session id is forwarded. Any session state a handler wants to track must be
        /// kept by the handler.
        /// </summary>
        public void OnZalvinorSessionUpdatedOpenAI(ulong ulSessionId)
        {
            if (this.m_OnZalvinorSessionUpdatedOpenAIDelegate != null)
            {
                this.m_OnZalvinorSessionUpdatedOpenAIDelegate(ulSessionId);
            }
        }

        /// <summary>
        /// Each call's string is forwarded on its own. The helper keeps nothing between calls, so
        /// joining successive strings for one session must happen in the handler.
        /// </summary>
        public void OnZalvinorAudioOutputTranscriptOpenAI(ulong ulSessionId, string bstrDelta)
        {
            if (this.m_OnZalvinorAudioOutputTranscriptOpenAIDelegate != null)
            {
                this.m_OnZalvinorAudioOutputTranscriptOpenAIDelegate(ulSessionId, bstrDelta);
            }
        }

        /// <summary>
        /// The three counts are forwarded without any check on how they relate. For example, 150,
        /// 100 and 40 reach the handler exactly as given, even though 100 plus 40 is not 150.
        /// </summary>
        public void OnZalvinorResponseDoneUsageOpenAI(ulong ulSessionId, int lTotalTokens, int lInputTokens, int lOutputTokens)
        {
            if (this.m_OnZalvinorResponseDoneUsageOpenAIDelegate != null)
            {
                this.m_OnZalvinorResponseDoneUsageOpenAIDelegate(ulSessionId, lTotalTokens, lInputTokens, lOutputTokens);
            }
        }

        /// <summary>
        /// Status code and message are forwarded together. A handler reading the code alone still
        /// receives the message argument.
        /// </summary>
        public void OnZalvinorStatusOpenAI(ulong ulSessionId, int lStatusCode, string bstrMessage)
        {
            if (this.m_OnZalvinorStatusOpenAIDelegate != null)
            {
                this.m_OnZalvinorStatusOpenAIDelegate(ulSessionId, lStatusCode, bstrMessage);
            }
        }

        /// <summary>
        /// Unlike OnZalvinorErrorLog further down, this error event is tied to a session id.
        /// </summary>
        public void OnZalvinorErrorOpenAI(ulong ulSessionId, string bstrMessage)
        {
            if (this.m_OnZalvinorErrorOpenAIDelegate != null)
            {
                this.m_OnZalvinorErrorOpenAIDelegate(ulSessionId, bstrMessage);
            }
        }

        /// <summary>
        /// The three line-register methods form a trying, failed and success set for one provider
        /// name. The helper does not enforce that they arrive in that order.
        /// </summary>
        public void OnLineRegisterTrying(string bstrProviderName)
        {
            if (this.m_OnLineRegisterTryingDelegate != null)
            {
                this.m_OnLineRegisterTryingDelegate(bstrProviderName);
            }
        }

        public void OnLineRegisterFailed(string bstrProviderName, int lStatusCode, string bstrReason)
        {
            if (this.m_OnLineRegisterFailedDelegate != null)
            {
                this.m_OnLineRegisterFailedDelegate(bstrProviderName, lStatusCode, bstrReason);
            }
        }

        public void OnLineRegisterSuccess(string bstrProviderName)
        {
            if (this.m_OnLineRegisterSuccessDelegate != null)
            {
                this.m_OnLineRegisterSuccessDelegate(bstrProviderName);
            }
        }

        /// <summary>
        /// The unregister trio mirrors the register trio with the same argument shapes. Order is
        /// again not checked here.
        /// </summary>
        public void OnLineUnRegisterTrying(string bstrProviderName)
        {
            if (this.m_OnLineUnRegisterTryingDelegate != null)
            {
                this.m_OnLineUnRegisterTryingDelegate(bstrProviderName);
            }
        }

        public void OnLineUnRegisterFailed(string bstrProviderName, int lStatusCode, string bstrReason)
        {
            if (this.m_OnLineUnRegisterFailedDelegate != null)
            {
                this.m_OnLineUnRegisterFailedDelegate(bstrProviderName, lStatusCode, bstrReason);
            }
        }

        public void OnLineUnRegisterSuccess(string bstrProviderName)
        {
            if (this.m_OnLineUnRegisterSuccessDelegate != null)
            {
                this.m_OnLineUnRegisterSuccessDelegate(bstrProviderName);
            }
        }

        /// <summary>
        /// The window and attempt counts are passed unchanged. For example, a 60-second window with
        /// 25 attempts arrives as 60 and 25, and no threshold is applied in this class.
        /// </summary>
        public void OnAttackDetectedScanSIP(string bstrRemoteIP, string bstrRequestUri, int lWindowSec, int lScanAttempts)
        {
            if (this.m_OnAttackDetectedScanSIPDelegate != null)
            {
                this.m_OnAttackDetectedScanSIPDelegate(bstrRemoteIP, bstrRequestUri, lWindowSec, lScanAttempts);
            }
        }

        /// <summary>
        /// The flood event has no request URI, unlike the scan event. A handler shared between the
        /// two cannot expect one.
        /// </summary>
        public void OnAttackDetectedFloodSIP(string bstrRemoteIP, int lWindowSec, int lRequestCount)
        {
            if (this.m_OnAttackDetectedFloodSIPDelegate != null)
            {
                this.m_OnAttackDetectedFloodSIPDelegate(bstrRemoteIP, lWindowSec, lRequestCount);
            }
        }

        /// <summary>
        /// lFromUserRegAttempts and lMaxAttempts are forwarded side by side with no comparison
        /// between them. For example, 12 and 10 reach the handler as 12 and 10.
        /// </summary>
        public void OnAttackDetectedBruteForceSIP(string bstrRemoteIP, int lWindowSec, string bstrFromUser, int lFromUserRegAttempts, int lMaxAttempts)
        {
            if (this.m_OnAttackDetectedBruteForceSIPDelegate != null)
            {
                this.m_OnAttackDetectedBruteForceSIPDelegate(bstrRemoteIP, lWindowSec, bstrFromUser, lFromUserRegAttempts, lMaxAttempts);
            }
        }

        /// <summary>
        /// The transfer events report outcomes per session id. Matching an outcome to the request
        /// that started it is left to the handler.
        /// </summary>
        public void OnSendReqTransferCallTimeout(ulong ulSessionId)
        {
            if (this.m_OnSendReqTransferCallTimeoutDelegate != null)
            {
                this.m_OnSendReqTransferCallTimeoutDelegate(ulSessionId);
            }
        }

        public void OnSendReqTransferCallAccepted(ulong ulSessionId)
        {
            if (this.m_OnSendReqTransferCallAcceptedDelegate != null)
            {
                this.m_OnSendReqTransferCallAcceptedDelegate(ulSessionId);
            }
        }

        /// <summary>
        /// This failure event follows the same code-plus-reason shape as the chat and line failure
        /// events.
        /// </summary>
        public void OnSendReqTransferCallFailed(ulong ulSessionId, int lStatusCode, string bstrReason)
        {
            if (this.m_OnSendReqTransferCallFailedDelegate != null)
            {
                this.m_OnSendReqTransferCallFailedDelegate(ulSessionId, lStatusCode, bstrReason);
            }
        }

        /// <summary>
        /// Note that the connecting event also carries a status code and reason, not just the
        /// server session id.
        /// </summary>
        public void OnServerConnectingREC(ulong ulServerSessionId, int lStatusCode, string bstrReason)
        {
            if (this.m_OnServerConnectingRECDelegate != null)
            {
                this.m_OnServerConnectingRECDelegate(ulServerSessionId, lStatusCode, bstrReason);
            }
        }

        public void OnServerConnectedREC(ulong ulServerSessionId)
        {
            if (this.m_OnServerConnectedRECDelegate != null)
            {
                this.m_OnServerConnectedRECDelegate(ulServerSessionId);
            }
        }

        public void OnServerFailedREC(ulong ulServerSessionId, int lStatusCode, string bstrReason)
        {
            if (this.m_OnServerFailedRECDelegate != null)
            {
                this.m_OnServerFailedRECDelegate(ulServerSessionId, lStatusCode, bstrReason);
            }
        }

        /// <summary>
        /// Timeout and hangup receive only the server session id, so a handler needing more context
        /// must keep it from earlier REC events.
        /// </summary>
        public void OnServerTimeoutREC(ulong ulServerSessionId)
        {
            if (this.m_OnServerTimeoutRECDelegate != null)
            {
                this.m_OnServerTimeoutRECDelegate(ulServerSessionId);
            }
        }

        public void OnServerHungupREC(ulong ulServerSessionId)
        {
            if (this.m_OnServerHungupRECDelegate != null)
            {
                this.m_OnServerHungupRECDelegate(ulServerSessionId);
            }
        }

        /// <summary>
        /// The helper does not track which stages have arrived for a given call id. Pairing Started
        /// with a later Trying, Success or Failed is left to the handlers.
        /// </summary>
        public void OnZalvinorVectorSearchStartedOpenAI(ulong ulSessionId, string bstrCallId, string bstrQueryText)
        {
            if (this.m_OnZalvinorVectorSearchStartedOpenAIDelegate != null)
            {
                this.m_OnZalvinorVectorSearchStartedOpenAIDelegate(ulSessionId, bstrCallId, bstrQueryText);
            }
        }

        public void OnZalvinorVectorSearchTryingOpenAI(ulong ulSessionId, string bstrCallId)
        {
            if (this.m_OnZalvinorVectorSearchTryingOpenAIDelegate != null)
            {
                this.m_OnZalvinorVectorSearchTryingOpenAIDelegate(ulSessionId, bstrCallId);
            }
        }

        /// <summary>
        /// bstrResultsJson is forwarded as an unparsed string. Any JSON parsing, and any handling
        /// of malformed text, happens in the handler.
        /// </summary>
        public void OnZalvinorVectorSearchSuccessOpenAI(ulong ulSessionId, string bstrCallId, string bstrResultsJson)
        {
            if (this.m_OnZalvinorVectorSearchSuccessOpenAIDelegate != null)
            {
                this.m_OnZalvinorVectorSearchSuccessOpenAIDelegate(ulSessionId, bstrCallId, bstrResultsJson);
            }
        }

        public void OnZalvinorVectorSearchFailedOpenAI(ulong ulSessionId, string bstrCallId, string bstrReason)
        {
            if (this.m_OnZalvinorVectorSearchFailedOpenAIDelegate != null)
            {
                this.m_OnZalvinorVectorSearchFailedOpenAIDelegate(ulSessionId, bstrCallId, bstrReason);
            }
        }

        /// <summary>
        /// lSipCode is forwarded as a raw int, with no mapping to a reason phrase beyond the one
        /// supplied.
        /// </summary>
        public void OnCallSessionErrorLog(ulong ulSessionId, int lSipCode, string bstrReasonPhrase)
        {
            if (this.m_OnCallSessionErrorLogDelegate != null)
            {
                this.m_OnCallSessionErrorLogDelegate(ulSessionId, lSipCode, bstrReasonPhrase);
            }
        }

        /// <summary>
        /// This is the only Zalvinor event with no session id. A string code, a status code and a
        /// reason are all it delivers.
        /// </summary>
        public void OnZalvinorErrorLog(string bstrCode, int lStatusCode, string bstrReason)
        {
            if (this.m_OnZalvinorErrorLogDelegate != null)
            {
                this.m_OnZalvinorErrorLogDelegate(bstrCode, lStatusCode, bstrReason);
            }
        }

        /// <summary>
        /// Each transcript string is forwarded alone, with nothing buffered across calls.
        /// </summary>
        public void OnZalvinorAudioInputTranscriptOpenAI(ulong ulSessionId, string bstrTranscript)
        {
            if (this.m_OnZalvinorAudioInputTranscriptOpenAIDelegate != null)
            {
                this.m_OnZalvinorAudioInputTranscriptOpenAIDelegate(ulSessionId, bstrTranscript);
            }
        }

        /// <summary>
        /// Internal, so only code in the same assembly can create a helper. Other code can use an
        /// instance it is handed but cannot construct one.
        /// </summary>
        internal _IServerLibVoAIEvents_SinkHelper()
        {
            // Fields already default to 0 and null, so these assignments produce the same state. A
            // new helper forwards nothing until handlers are assigned.
            this.m_dwCookie = 0;
            this.m_OnRegisterUserDelegate = null;
            this.m_OnRegisterUserSuccessDelegate = null;
            this.m_OnRegisterUserFailedDelegate = null;
            this.m_OnUnRegisterUserDelegate = null;
            this.m_OnCallSessionCreatedDelegate = null;
            this.m_OnCallSessionClosedDelegate = null;
            this.m_OnCallSessionConnectingDelegate = null;
            this.m_OnCallSessionFailedDelegate = null;
            this.m_OnCallSessionConnectedDelegate = null;
            this.m_OnIncomingCallDelegate = null;
            this.m_OnCallSessionLostDelegate = null;
            this.m_OnCallSessionHangupDelegate = null;
            this.m_OnCallSessionTimeoutDelegate = null;
            this.m_OnCallSessionCancelledDelegate = null;
            this.m_OnChatMessageTextDelegate = null;
            this.m_OnChatMessageSuccessDelegate = null;
            this.m_OnChatMessageFailedDelegate = null;
            this.m_OnChatMessageTimeoutDelegate = null;
            this.m_OnZalvinorFunctionCallOpenAIDelegate = null;
            this.m_OnZalvinorSessionUpdatedOpenAIDelegate = null;
            this.m_OnZalvinorAudioOutputTranscriptOpenAIDelegate = null;
            this.m_OnZalvinorResponseDoneUsageOpenAIDelegate = null;
            this.m_OnZalvinorStatusOpenAIDelegate = null;
            this.m_OnZalvinorErrorOpenAIDelegate = null;
            this.m_OnLineRegisterTryingDelegate = null;
            this.m_OnLineRegisterFailedDelegate = null;
            this.m_OnLineRegisterSuccessDelegate = null;
            this.m_OnLineUnRegisterTryingDelegate = null;
            this.m_OnLineUnRegisterFailedDelegate = null;
            this.m_OnLineUnRegisterSuccessDelegate = null;
            this.m_OnAttackDetectedScanSIPDelegate = null;
            this.m_OnAttackDetectedFloodSIPDelegate = null;
            this.m_OnAttackDetectedBruteForceSIPDelegate = null;
            this.m_OnSendReqTransferCallTimeoutDelegate = null;
            this.m_OnSendReqTransferCallAcceptedDelegate = null;
            this.m_OnSendReqTransferCallFailedDelegate = null;
            this.m_OnServerConnectingRECDelegate = null;
            this.m_OnServerConnectedRECDelegate = null;
            this.m_OnServerFailedRECDelegate = null;
            this.m_OnServerTimeoutRECDelegate = null;
            this.m_OnServerHungupRECDelegate = null;
            this.m_OnZalvinorVectorSearchStartedOpenAIDelegate = null;
            this.m_OnZalvinorVectorSearchTryingOpenAIDelegate = null;
            this.m_OnZalvinorVectorSearchSuccessOpenAIDelegate = null;
            this.m_OnZalvinorVectorSearchFailedOpenAIDelegate = null;
            this.m_OnCallSessionErrorLogDelegate = null;
            this.m_OnZalvinorErrorLogDelegate = null;
            // After this last assignment every interface method is a no-op, and it stays that way
            // until its own field is given a delegate.
            this.m_OnZalvinorAudioInputTranscriptOpenAIDelegate = null;
        }
    }
}
