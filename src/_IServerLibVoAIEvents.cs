/*
 * Declares the dispatch-only COM source interface through which the server reports user and line
 * registration, call session and chat message states, AI session activity, detected SIP scans,
 * floods and brute force, transfer requests, REC server states and error logs. The event wrapper
 * looks up the server's connection point by this interface's GUID, and the sink it advises
 * implements these methods. Because the calls come through IDispatch, each one is bound by its
 * DispId, not by the method's position or name, so these ids must agree with the ids the server
 * invokes.
 */
using System;
using System.Runtime.InteropServices;

namespace PelmeNo
{
    /// <summary>
    /// The source interface that the server calls for its events. The sink implements it, and
    /// the dispatch ids follow the order of the sink's methods.
    /// </summary>
    [ComImport]
    [Guid("F7B34A13-C6DC-4398-BAB4-F94C2DA14A9E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IServerLibVoAIEvents
    {
        /// <summary>
        /// Ids run from 1 to 48 without gaps; changing one binds the server's call to a different
        /// method.
        /// </summary>
        [DispId(1)]
        void OnRegisterUser(string bstrProviderName, string bstrClientName, string bstrUsername, string bstrPassword, int lRegTimeoutMs, ulong ulCookie);

        [DispId(2)]
        void OnRegisterUserSuccess(string bstrProviderName, string bstrClientName, int lRegExpiresSec, ulong ulCookie);

        [DispId(3)]
        void OnRegisterUserFailed(string bstrProviderName, string bstrClientName, int lStatusCode, ulong ulCookie);

        [DispId(4)]
        void OnUnRegisterUser(string bstrClientName);

        /// <summary>
        /// lDirection is passed through as a plain int; no values for it are defined here.
        /// </summary>
        [DispId(5)]
        void OnCallSessionCreated(ulong ulSessionId, int lDirection);

        [DispId(6)]
        void OnCallSessionClosed(ulong ulSessionId, int lDirection);

        [DispId(7)]
        void OnCallSessionConnecting(ulong ulSessionId, int lDirection, string bstrPeerUri);

        [DispId(8)]
        void OnCallSessionFailed(ulong ulSessionId, int lDirection, string bstrPeerUri, string bstrReason);

        [DispId(9)]
        void OnCallSessionConnected(ulong ulSessionId);

        /// <summary>
        /// The nine arguments arrive in this order; the example handler reads the first, second,
        /// fourth and sixth and discards the rest.
        /// </summary>
        [DispId(10)]
        void OnIncomingCall(ulong ulSessionId, string bstrProviderName, string bstrClientName, string bstrPeerUri, int lDirection, string bstrToUserId, string bstrCallId, string bstrCallInfo, int lTo);

        [DispId(11)]
        void OnCallSessionLost(ulong ulSessionId);

        [DispId(12)]
        void OnCallSessionHangup(ulong ulSessionId);

        [DispId(13)]
        void OnCallSessionTimeout(ulong ulSessionId);

        [DispId(14)]
        void OnCallSessionCancelled(ulong ulSessionId);

        [DispId(15)]
        void OnChatMessageText(ulong ulSessionId, string bstrProviderName, string bstrClientName, string bstrPeerUri, int lDirection, string bstrFromUserId, string bstrTextMessage, int lPayloadType);

        [DispId(16)]
        void OnChatMessageSuccess(ulong ulSessionId);

        [DispId(17)]
        void OnChatMessageFailed(ulong ulSessionId, int lStatusCode, string bstrReason);

        [DispId(18)]
        void OnChatMessageTimeout(ulong ulSessionId);

        /// <summary>
        /// vCallId and vFuncCtx arrive as System.Array, so their element type and rank come from
        /// the server, not from this signature; bstrArgsJson is a plain string that nothing here
        /// parses.
        /// </summary>
        [DispId(19)]
        void OnZalvinorFunctionCallOpenAI(ulong ulSessionId, string bstrName, string bstrArgsJson, Array vCallId, Array vFuncCtx);

        [DispId(20)]
        void OnZalvinorSessionUpdatedOpenAI(ulong ulSessionId);

        [DispId(21)]
        void OnZalvinorAudioOutputTranscriptOpenAI(ulong ulSessionId, string bstrDelta);

        /// <summary>
        /// Three token counts per response; the example raises 150 total with 100 in and 50 out,
        /// where the total equals the sum, though nothing here requires it.
        /// </summary>
        [DispId(22)]
        void OnZalvinorResponseDoneUsageOpenAI(ulong ulSessionId, int lTotalTokens, int lInputTokens, int lOutputTokens);

        [DispId(23)]
        void OnZalvinorStatusOpenAI(ulong ulSessionId, int lStatusCode, string bstrMessage);

        [DispId(24)]
        void OnZalvinorErrorOpenAI(ulong ulSessionId, string bstrMessage);

        [DispId(25)]
        void OnLineRegisterTrying(string bstrProviderName);

        [DispId(26)]
        void OnLineRegisterFailed(string bstrProviderName, int lStatusCode, string bstrReason);

        [DispId(27)]
        void OnLineRegisterSuccess(string bstrProviderName);

        [DispId(28)]
        void OnLineUnRegisterTrying(string bstrProviderName);

        [DispId(29)]
        void OnLineUnRegisterFailed(string bstrProviderName, int lStatusCode, string bstrReason);

        [DispId(30)]
        void OnLineUnRegisterSuccess(string bstrProviderName);

        /// <summary>
        /// lWindowSec is the time span that the counts of these three events refer to; the
        /// example's flood call reports 500 requests in a 10 second window.
        /// </summary>
        [DispId(31)]
        void OnAttackDetectedScanSIP(string bstrRemoteIP, string bstrRequestUri, int lWindowSec, int lScanAttempts);

        [DispId(32)]
        void OnAttackDetectedFloodSIP(string bstrRemoteIP, int lWindowSec, int lRequestCount);

        [DispId(33)]
        void OnAttackDetectedBruteForceSIP(string bstrRemoteIP, int lWindowSec, string bstrFromUser, int lFromUserRegAttempts, int lMaxAttempts);

        [DispId(34)]
        void OnSendReqTransferCallTimeout(ulong ulSessionId);

        [DispId(35)]
        void OnSendReqTransferCallAccepted(ulong ulSessionId);

        [DispId(36)]
        void OnSendReqTransferCallFailed(ulong ulSessionId, int lStatusCode, string bstrReason);

        /// <summary>
        /// The five REC events carry ulServerSessionId in place of the ulSessionId used by the call
        /// session events.
        /// </summary>
        [DispId(37)]
        void OnServerConnectingREC(ulong ulServerSessionId, int lStatusCode, string bstrReason);

        [DispId(38)]
        void OnServerConnectedREC(ulong ulServerSessionId);

        [DispId(39)]
        void OnServerFailedREC(ulong ulServerSessionId, int lStatusCode, string bstrReason);

        [DispId(40)]
        void OnServerTimeoutREC(ulong ulServerSessionId);

        [DispId(41)]
        void OnServerHungupREC(ulong ulServerSessionId);

        [DispId(42)]
        void OnZalvinorVectorSearchStartedOpenAI(ulong ulSessionId, string bstrCallId, string bstrQueryText);

        [DispId(43)]
        void OnZalvinorVectorSearchTryingOpenAI(ulong ulSessionId, string bstrCallId);

        [DispId(44)]
        void OnZalvinorVectorSearchSuccessOpenAI(ulong ulSessionId, string bstrCallId, string bstrResultsJson);

        [DispId(45)]
        void OnZalvinorVectorSearchFailedOpenAI(ulong ulSessionId, string bstrCallId, string bstrReason);

        [DispId(46)]
        void OnCallSessionErrorLog(ulong ulSessionId, int lSipCode, string bstrReasonPhrase);

        [DispId(47)]
        void OnZalvinorErrorLog(string bstrCode, int lStatusCode, string bstrReason);

        /// <summary>
        /// DispId 48 sits after the error logs although it pairs by name with DispId 21; only the
        /// id, not the position, links it to the server's call.
        /// </summary>
        [DispId(48)]
        void OnZalvinorAudioInputTranscriptOpenAI(ulong ulSessionId, string bstrTranscript);
    }
}
