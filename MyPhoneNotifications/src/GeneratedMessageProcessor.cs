#pragma warning disable 1591, 0612, 3021

using ProtoBuf;

namespace MyPhone.Notifications {
  /// <summary>
  /// A concrete subclass must override every one of the 74 abstract methods, even for messages it
  /// never expects to receive. An override may return something trivial, but none can be left out
  /// or the subclass will not compile.
  /// </summary>
  public abstract class GeneratedMessageProcessor : BaseMessageProcessor {
    /// <summary>
    /// Each delegate is built from an abstract method through this, so it binds to the override of
    /// the object's actual runtime type. The tables therefore point into the subclass even though
    /// this constructor runs first. The delegates are only created here, not invoked. Because the
    /// subclass constructor body has not run yet, nothing should dispatch a message through these
    /// tables before construction finishes.
    /// </summary>
    public GeneratedMessageProcessor() {
      // Each id appears twice: as the callbacks key and as the messages value for the same type.
      // Both must carry the same number, or a type would be tagged with one id while its handler
      // sits under another.
      callbacks[100]=new MessageEventHandler(this.processLoginCallback);
      // These ids match ClientMessageProcessor, which sets messages for the same 74 types with the
      // same numbers but adds no callbacks. Changing a number here means changing it there too.
      messages[typeof(Login)]=100;
      callbacks[101]=new MessageEventHandler(this.processLogoutCallback);
      messages[typeof(Logout)]=101;
      callbacks[102]=new MessageEventHandler(this.processRequestMyInfoCallback);
      messages[typeof(RequestMyInfo)]=102;
      callbacks[103]=new MessageEventHandler(this.processRequestChangeStatusCallback);
      messages[typeof(RequestChangeStatus)]=103;
      callbacks[104]=new MessageEventHandler(this.processRequestLookupContactCallback);
      messages[typeof(RequestLookupContact)]=104;
      callbacks[105]=new MessageEventHandler(this.processRequestGetFileCallback);
      messages[typeof(RequestGetFile)]=105;
      callbacks[106]=new MessageEventHandler(this.processRequestCallHistoryCallback);
      messages[typeof(RequestCallHistory)]=106;
      // RequestCallHistory at 106 and RequestCallHistoryCount at 107 have separate ids and
      // separate handlers. A message tagged 107 never reaches the override written for 106.
      callbacks[107]=new MessageEventHandler(this.processRequestCallHistoryCountCallback);
      messages[typeof(RequestCallHistoryCount)]=107;
      callbacks[108]=new MessageEventHandler(this.processRequestUpdateFwdProfileCallback);
      messages[typeof(RequestUpdateFwdProfile)]=108;
      callbacks[109]=new MessageEventHandler(this.processRequestGetExtensionsCallback);
      messages[typeof(RequestGetExtensions)]=109;
      callbacks[110]=new MessageEventHandler(this.processRequestSendChatMessageCallback);
      messages[typeof(RequestSendChatMessage)]=110;
      callbacks[111]=new MessageEventHandler(this.processRequestGetMyMessagesCallback);
      messages[typeof(RequestGetMyMessages)]=111;
      callbacks[112]=new MessageEventHandler(this.processRequestSetChatReceivedCallback);
      messages[typeof(RequestSetChatReceived)]=112;
      callbacks[113]=new MessageEventHandler(this.processRequestPutFileCallback);
      messages[typeof(RequestPutFile)]=113;
      callbacks[114]=new MessageEventHandler(this.processRequestSetVoiceMailHeardCallback);
      messages[typeof(RequestSetVoiceMailHeard)]=114;
      callbacks[115]=new MessageEventHandler(this.processRequestDropCallCallback);
      messages[typeof(RequestDropCall)]=115;
      callbacks[116]=new MessageEventHandler(this.processRequestDivertCallCallback);
      messages[typeof(RequestDivertCall)]=116;
      callbacks[117]=new MessageEventHandler(this.processRequestPickupCallCallback);
      messages[typeof(RequestPickupCall)]=117;
      callbacks[118]=new MessageEventHandler(this.processRequestTransferCallCallback);
      messages[typeof(RequestTransferCall)]=118;
      callbacks[119]=new MessageEventHandler(this.processRequestMakeCallCallback);
      messages[typeof(RequestMakeCall)]=119;
      callbacks[120]=new MessageEventHandler(this.processRequestUpdateContactCallback);
      messages[typeof(RequestUpdateContact)]=120;
      callbacks[121]=new MessageEventHandler(this.processRequestChangeConferenceCallback);
      messages[typeof(RequestChangeConference)]=121;
      callbacks[122]=new MessageEventHandler(this.processRequestGetSystemParametersCallback);
      messages[typeof(RequestGetSystemParameters)]=122;
      callbacks[123]=new MessageEventHandler(this.processRequestBargeInCallCallback);
      messages[typeof(RequestBargeInCall)]=123;
      callbacks[124]=new MessageEventHandler(this.processRequestConnectionAccessRightsCallback);
      messages[typeof(RequestConnectionAccessRights)]=124;
      callbacks[125]=new MessageEventHandler(this.processRequestResetMyMissedCallsCallback);
      messages[typeof(RequestResetMyMissedCalls)]=125;
      callbacks[126]=new MessageEventHandler(this.processRequestDeleteVoiceMailCallback);
      messages[typeof(RequestDeleteVoiceMail)]=126;
      callbacks[127]=new MessageEventHandler(this.processRequestPlayVoiceMailCallback);
      messages[typeof(RequestPlayVoiceMail)]=127;
      callbacks[128]=new MessageEventHandler(this.processRequestGetFolderCallback);
      messages[typeof(RequestGetFolder)]=128;
      callbacks[129]=new MessageEventHandler(this.processRequestDeleteFileCallback);
      messages[typeof(RequestDeleteFile)]=129;
      callbacks[130]=new MessageEventHandler(this.processRequestPlayRecordingCallback);
      messages[typeof(RequestPlayRecording)]=130;
      callbacks[131]=new MessageEventHandler(this.processRequestServerTimeCallback);
      messages[typeof(RequestServerTime)]=131;
      callbacks[132]=new MessageEventHandler(this.processRequestSetQueueStatusCallback);
      messages[typeof(RequestSetQueueStatus)]=132;
      callbacks[133]=new MessageEventHandler(this.processRequestUpsertScheduledConferenceCallback);
      messages[typeof(RequestUpsertScheduledConference)]=133;
      callbacks[134]=new MessageEventHandler(this.processRequestGetConferenceScheduleCallback);
      messages[typeof(RequestGetConferenceSchedule)]=134;
      callbacks[135]=new MessageEventHandler(this.processRequestCreateConferenceScheduleTemplateCallback);
      messages[typeof(RequestCreateConferenceScheduleTemplate)]=135;
      callbacks[136]=new MessageEventHandler(this.processRequestJoinCallParticipantsToConferenceCallback);
      messages[typeof(RequestJoinCallParticipantsToConference)]=136;
      callbacks[137]=new MessageEventHandler(this.processRequestRecordCallCallback);
      messages[typeof(RequestRecordCall)]=137;
      callbacks[138]=new MessageEventHandler(this.processRequestMyChatPartiesCallback);
      messages[typeof(RequestMyChatParties)]=138;
      callbacks[139]=new MessageEventHandler(this.processRequestDeleteChatCallback);
      messages[typeof(RequestDeleteChat)]=139;
      callbacks[140]=new MessageEventHandler(this.processRequestGetMyRightsCallback);
      messages[typeof(RequestGetMyRights)]=140;
      callbacks[141]=new MessageEventHandler(this.processRequestGetGreetingsCallback);
      messages[typeof(RequestGetGreetings)]=141;
      callbacks[142]=new MessageEventHandler(this.processRequestSetGreetingsCallback);
      messages[typeof(RequestSetGreetings)]=142;
      callbacks[143]=new MessageEventHandler(this.processRequestPlayVMGreetingOnPhoneCallback);
      messages[typeof(RequestPlayVMGreetingOnPhone)]=143;
      callbacks[144]=new MessageEventHandler(this.processRequestRecordVMGreetingFromPhoneCallback);
      messages[typeof(RequestRecordVMGreetingFromPhone)]=144;
      callbacks[145]=new MessageEventHandler(this.processRequestQueueCallsCallback);
      messages[typeof(RequestQueueCalls)]=145;
      callbacks[146]=new MessageEventHandler(this.processRequestQueueCallsCountCallback);
      messages[typeof(RequestQueueCallsCount)]=146;
      callbacks[147]=new MessageEventHandler(this.processRequestSetQueueCallDataCallback);
      messages[typeof(RequestSetQueueCallData)]=147;
      callbacks[148]=new MessageEventHandler(this.processRequestDeleteCallHistoryCallback);
      messages[typeof(RequestDeleteCallHistory)]=148;
      // Id 149 closes the request block. The bulk variant has its own id and handler, apart from
      // RequestSetQueueCallData at 147.
      callbacks[149]=new MessageEventHandler(this.processRequestSetQueueCallDataBulkCallback);
      messages[typeof(RequestSetQueueCallDataBulk)]=149;
      // Replies begin at 200. Ids 150 to 199 receive neither a callback nor a type anywhere in
      // this constructor.
      callbacks[200]=new MessageEventHandler(this.processLoginInfoCallback);
      messages[typeof(LoginInfo)]=200;
      callbacks[201]=new MessageEventHandler(this.processMyExtensionInfoCallback);
      messages[typeof(MyExtensionInfo)]=201;
      callbacks[202]=new MessageEventHandler(this.processResponseLookupCallback);
      messages[typeof(ResponseLookup)]=202;
      callbacks[203]=new MessageEventHandler(this.processResponseFileCallback);
      messages[typeof(ResponseFile)]=203;
      callbacks[204]=new MessageEventHandler(this.processResponseCallHistoryCallback);
      messages[typeof(ResponseCallHistory)]=204;
      callbacks[205]=new MessageEventHandler(this.processResponseCallHistoryCountCallback);
      messages[typeof(ResponseCallHistoryCount)]=205;
      callbacks[206]=new MessageEventHandler(this.processResponseGetExtensionsCallback);
      messages[typeof(ResponseGetExtensions)]=206;
      callbacks[207]=new MessageEventHandler(this.processResponseAcknowledgeCallback);
      messages[typeof(ResponseAcknowledge)]=207;
      callbacks[208]=new MessageEventHandler(this.processGroupsCallback);
      messages[typeof(Groups)]=208;
      callbacks[209]=new MessageEventHandler(this.processResponseMyMessagesCallback);
      messages[typeof(ResponseMyMessages)]=209;
      callbacks[210]=new MessageEventHandler(this.processResponseSystemParametersCallback);
      messages[typeof(ResponseSystemParameters)]=210;
      callbacks[211]=new MessageEventHandler(this.processQueuesCallback);
      messages[typeof(Queues)]=211;
      callbacks[212]=new MessageEventHandler(this.processParkingsCallback);
      messages[typeof(Parkings)]=212;
      callbacks[213]=new MessageEventHandler(this.processIVRsCallback);
      messages[typeof(IVRs)]=213;
      callbacks[214]=new MessageEventHandler(this.processResponseConnectionAccessRightsCallback);
      messages[typeof(ResponseConnectionAccessRights)]=214;
      callbacks[215]=new MessageEventHandler(this.processResponseExtensionsChangedCallback);
      messages[typeof(ResponseExtensionsChanged)]=215;
      callbacks[216]=new MessageEventHandler(this.processResponseGetFolderCallback);
      messages[typeof(ResponseGetFolder)]=216;
      callbacks[217]=new MessageEventHandler(this.processResponsePhonebookChangedCallback);
      messages[typeof(ResponsePhonebookChanged)]=217;
      callbacks[218]=new MessageEventHandler(this.processResponseServerTimeCallback);
      messages[typeof(ResponseServerTime)]=218;
      callbacks[219]=new MessageEventHandler(this.processConferencesCallback);
      messages[typeof(Conferences)]=219;
      callbacks[220]=new MessageEventHandler(this.processResponseMyChatPartiesCallback);
      messages[typeof(ResponseMyChatParties)]=220;
      callbacks[221]=new MessageEventHandler(this.processResponseGetMyRightsCallback);
      messages[typeof(ResponseGetMyRights)]=221;
      callbacks[222]=new MessageEventHandler(this.processResponseGreetingsCallback);
      messages[typeof(ResponseGreetings)]=222;
      // Id 223 is the highest registered. Adding a message type means adding a callback line, a
      // messages line and an abstract method, after which every existing subclass has to override
      // the new method.
      callbacks[223]=new MessageEventHandler(this.processResponseQueueCallsCallback);
      messages[typeof(ResponseQueueCalls)]=223;
    }
    
    /// <summary>
    /// The signature has to match MessageEventHandler, because the constructor wraps this method in
    /// that delegate type, so changing the parameters means changing the delegate as well. When a
    /// caller passes no extra arguments, args arrives as an empty array rather than null, unless
    /// null is passed explicitly.
    /// </summary>
    public abstract ProtoBuf.IExtensible processLoginCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 101. The Logout contract has no data members, so an override learns nothing
    /// from the message body beyond its type.
    /// </summary>
    public abstract ProtoBuf.IExtensible processLogoutCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestMyInfoCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 103. The return type is ProtoBuf.IExtensible, which every contract class here
    /// implements, so any message object fits as a result; the signature does not rule out null.
    /// </summary>
    public abstract ProtoBuf.IExtensible processRequestChangeStatusCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestLookupContactCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestGetFileCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestCallHistoryCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestCallHistoryCountCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestUpdateFwdProfileCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestGetExtensionsCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 110 in the callbacks table, next to RequestGetMyMessages at 111 and
    /// RequestSetChatReceived at 112, each with its own override.
    /// </summary>
    public abstract ProtoBuf.IExtensible processRequestSendChatMessageCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestGetMyMessagesCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestSetChatReceivedCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 113. RequestGetFile at 105 and RequestDeleteFile at 129 are reached through
    /// their own methods, not this one.
    /// </summary>
    public abstract ProtoBuf.IExtensible processRequestPutFileCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestSetVoiceMailHeardCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestDropCallCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestDivertCallCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestPickupCallCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestTransferCallCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestMakeCallCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestUpdateContactCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestChangeConferenceCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestGetSystemParametersCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 123, right after RequestGetSystemParameters at 122 in the request block.
    /// </summary>
    public abstract ProtoBuf.IExtensible processRequestBargeInCallCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestConnectionAccessRightsCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestResetMyMissedCallsCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestDeleteVoiceMailCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestPlayVoiceMailCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestGetFolderCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestDeleteFileCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestPlayRecordingCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 131 for RequestServerTime. ResponseServerTime has its own id, 218, and its
    /// own abstract method further down.
    /// </summary>
    public abstract ProtoBuf.IExtensible processRequestServerTimeCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestSetQueueStatusCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestUpsertScheduledConferenceCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestGetConferenceScheduleCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestCreateConferenceScheduleTemplateCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 136. It is one of several conference-related ids (121, 133, 134, 135, 136),
    /// each dispatched to a different override.
    /// </summary>
    public abstract ProtoBuf.IExtensible processRequestJoinCallParticipantsToConferenceCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestRecordCallCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestMyChatPartiesCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestDeleteChatCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestGetMyRightsCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestGetGreetingsCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestSetGreetingsCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestPlayVMGreetingOnPhoneCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestRecordVMGreetingFromPhoneCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 145. RequestQueueCallsCount at 146 goes to the next method, so counting and
    /// listing are handled apart.
    /// </summary>
    public abstract ProtoBuf.IExtensible processRequestQueueCallsCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestQueueCallsCountCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestSetQueueCallDataCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processRequestDeleteCallHistoryCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 149, the last request id, and separate from RequestSetQueueCallData at 147.
    /// </summary>
    public abstract ProtoBuf.IExtensible processRequestSetQueueCallDataBulkCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 200, the LoginInfo contract. All of its members are nullable, so an override
    /// has to treat each one as possibly absent.
    /// </summary>
    public abstract ProtoBuf.IExtensible processLoginInfoCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processMyExtensionInfoCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseLookupCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseFileCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseCallHistoryCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseCallHistoryCountCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseGetExtensionsCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 207 for ResponseAcknowledge, which sits in the reply block between
    /// ResponseGetExtensions at 206 and Groups at 208.
    /// </summary>
    public abstract ProtoBuf.IExtensible processResponseAcknowledgeCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processGroupsCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseMyMessagesCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseSystemParametersCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processQueuesCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processParkingsCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processIVRsCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseConnectionAccessRightsCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 215. ResponseGetExtensions at 206 is a different id with its own method.
    /// </summary>
    public abstract ProtoBuf.IExtensible processResponseExtensionsChangedCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseGetFolderCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponsePhonebookChangedCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 218, the reply-side counterpart in name to RequestServerTime at 131. The two
    /// are registered independently.
    /// </summary>
    public abstract ProtoBuf.IExtensible processResponseServerTimeCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processConferencesCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseMyChatPartiesCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseGetMyRightsCallback(GenericMessage gm, params object[] args);
    
    public abstract ProtoBuf.IExtensible processResponseGreetingsCallback(GenericMessage gm, params object[] args);
    
    /// <summary>
    /// Bound under id 223, the last entry the constructor registers.
    /// </summary>
    public abstract ProtoBuf.IExtensible processResponseQueueCallsCallback(GenericMessage gm, params object[] args);
  }


}

#pragma warning restore 1591, 0612, 3021
