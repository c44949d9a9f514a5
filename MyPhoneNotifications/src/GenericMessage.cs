/*
 * Defines one envelope message as a protobuf-net contract. MessageId sits at tag 1 and is the only
 * member marked required; every other property holds one optional payload, with requests at tags
 * 100–149 and responses or events at tags 200–223. A sender sets MessageId and whichever payload
 * it needs, and only non-null properties reach the wire. A receiver can tell which payload arrived
 * only by testing the properties for null. Setting one payload never clears another, so nothing
 * here limits a message to a single payload. Tags that match no member on read are kept in the
 * extension object.
 */
using System;
using ProtoBuf;

namespace MyPhone.Notifications
{
    /// <summary>
    /// Serializable is for .NET runtime serialization and is separate from ProtoContract, which is
    /// what protobuf-net reads. The Name strings only matter for schema output, because the wire
    /// carries tag numbers alone. Renaming a property is therefore wire-compatible. Changing or
    /// reusing a ProtoMember number breaks every peer built against the old numbering.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GenericMessage")]
    public class GenericMessage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nullable, so an id that was never set can be told apart from id 0; a null value is not
        /// written.
        /// </summary>
        private int? _MessageId;
        /// <summary>
        /// Tag 1 with wire type 0 (varint) gives the one-byte key 0x08. TwosComplement writes a
        /// plain varint, so id 300 goes out as 08 AC 02. A negative id is sign-extended to 64 bits
        /// and always takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MessageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? MessageId
        {
            get { return _MessageId; }
            set { _MessageId = value; }
        }

        /// <summary>
        /// Every payload field starts null, so a newly built message carries only MessageId until a
        /// caller assigns a payload.
        /// </summary>
        private Login _LoginRequest = null;
        /// <summary>
        /// A null payload is left off the wire, and an absent tag leaves the property null after
        /// reading. When written as a length-delimited sub-message (wire type 2), tag 100 gives key
        /// 100×8+2 = 802, sent as varint A2 06, followed by the length and the nested bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"LoginRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Login LoginRequest
        {
            get { return _LoginRequest; }
            // The setter keeps the caller's reference, not a copy, so changes made to that object
            // after assignment still appear when this message is serialized.
            set { _LoginRequest = value; }
        }

        /// <summary>
        /// Independent of LoginRequest: both can be set at once, and both are then written.
        /// </summary>
        private Logout _LogoutRequest = null;
        /// <summary>
        /// Tag 101 gives key 810, bytes AA 06.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name = @"LogoutRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Logout LogoutRequest
        {
            get { return _LogoutRequest; }
            set { _LogoutRequest = value; }
        }

        private RequestMyInfo _GetMyInfo = null;
        /// <summary>
        /// Tag 102 gives key 818, bytes B2 06. Each payload costs its key, a length varint and its
        /// encoded body, and costs nothing while null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name = @"GetMyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestMyInfo GetMyInfo
        {
            get { return _GetMyInfo; }
            set { _GetMyInfo = value; }
        }

        private RequestChangeStatus _ChangeStatus = null;
        /// <summary>
        /// Tag 103 gives key 826, bytes BA 06. If tag 103 appears twice on read, the protobuf rule
        /// for embedded messages merges the second occurrence into the first instead of replacing
        /// it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name = @"ChangeStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestChangeStatus ChangeStatus
        {
            get { return _ChangeStatus; }
            set { _ChangeStatus = value; }
        }

        private RequestLookupContact _LookupContact = null;
        /// <summary>
        /// Tag 104 gives key 834, bytes C2 06. Readers accept fields in any order, so where this
        /// property sits in the class has no effect on decoding.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name = @"LookupContact", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestLookupContact LookupContact
        {
            get { return _LookupContact; }
            set { _LookupContact = value; }
        }

        private RequestGetFile _GetFile = null;
        /// <summary>
        /// Tag 105 gives key 842, bytes CA 06.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name = @"GetFile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestGetFile GetFile
        {
            get { return _GetFile; }
            set { _GetFile = value; }
        }

        private RequestCallHistory _GetCallHistory = null;
        /// <summary>
        /// Tag 106 gives key 850, bytes D2 06.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name = @"GetCallHistory", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestCallHistory GetCallHistory
        {
            get { return _GetCallHistory; }
            set { _GetCallHistory = value; }
        }

        private RequestCallHistoryCount _GetCallHistoryCount = null;
        /// <summary>
        /// Tag 107 gives key 858, bytes DA 06.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name = @"GetCallHistoryCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestCallHistoryCount GetCallHistoryCount
        {
            get { return _GetCallHistoryCount; }
            set { _GetCallHistoryCount = value; }
        }

        /// <summary>
        /// The property is plural while its type is singular; only tag 108 matters on the wire.
        /// </summary>
        private RequestUpdateFwdProfile _UpdateFwdProfiles = null;
        /// <summary>
        /// Tag 108 gives key 866, bytes E2 06.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name = @"UpdateFwdProfiles", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestUpdateFwdProfile UpdateFwdProfiles
        {
            get { return _UpdateFwdProfiles; }
            set { _UpdateFwdProfiles = value; }
        }

        private RequestGetExtensions _GetExtensions = null;
        /// <summary>
        /// Tag 109 gives key 874, bytes EA 06.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name = @"GetExtensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestGetExtensions GetExtensions
        {
            get { return _GetExtensions; }
            set { _GetExtensions = value; }
        }

        private RequestSendChatMessage _SendChatMessage = null;
        /// <summary>
        /// Tag 110 gives key 882, bytes F2 06.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name = @"SendChatMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestSendChatMessage SendChatMessage
        {
            get { return _SendChatMessage; }
            set { _SendChatMessage = value; }
        }

        private RequestGetMyMessages _GetMyMessages = null;
        /// <summary>
        /// Tag 111 gives key 890, bytes FA 06, the last key whose second byte is 06. At tag 112 the
        /// key reaches 898, past 7×128 = 896, so the high byte becomes 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name = @"GetMyMessages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestGetMyMessages GetMyMessages
        {
            get { return _GetMyMessages; }
            set { _GetMyMessages = value; }
        }

        /// <summary>
        /// The property name and its type name differ; peers match on tag 112 only.
        /// </summary>
        private RequestSetChatReceived _MessagesReceived = null;
        /// <summary>
        /// Tag 112 gives key 898, bytes 82 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name = @"MessagesReceived", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestSetChatReceived MessagesReceived
        {
            get { return _MessagesReceived; }
            set { _MessagesReceived = value; }
        }

        private RequestPutFile _PutFile = null;
        /// <summary>
        /// Tag 113 gives key 906, bytes 8A 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name = @"PutFile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestPutFile PutFile
        {
            get { return _PutFile; }
            set { _PutFile = value; }
        }

        private RequestSetVoiceMailHeard _SetVMRead = null;
        /// <summary>
        /// Tag 114 gives key 914, bytes 92 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name = @"SetVMRead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestSetVoiceMailHeard SetVMRead
        {
            get { return _SetVMRead; }
            set { _SetVMRead = value; }
        }

        private RequestDropCall _DropCall = null;
        /// <summary>
        /// Tag 115 gives key 922, bytes 9A 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name = @"DropCall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestDropCall DropCall
        {
            get { return _DropCall; }
            set { _DropCall = value; }
        }

        private RequestDivertCall _DivertCall = null;
        /// <summary>
        /// Tag 116 gives key 930, bytes A2 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name = @"DivertCall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestDivertCall DivertCall
        {
            get { return _DivertCall; }
            set { _DivertCall = value; }
        }

        private RequestPickupCall _PickupCall = null;
        /// <summary>
        /// Tag 117 gives key 938, bytes AA 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name = @"PickupCall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestPickupCall PickupCall
        {
            get { return _PickupCall; }
            set { _PickupCall = value; }
        }

        private RequestTransferCall _TransferCall = null;
        /// <summary>
        /// Tag 118 gives key 946, bytes B2 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name = @"TransferCall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestTransferCall TransferCall
        {
            get { return _TransferCall; }
            set { _TransferCall = value; }
        }

        private RequestMakeCall _MakeCall = null;
        /// <summary>
        /// Tag 119 gives key 954, bytes BA 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name = @"MakeCall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestMakeCall MakeCall
        {
            get { return _MakeCall; }
            set { _MakeCall = value; }
        }

        private RequestUpdateContact _UpdateContact = null;
        /// <summary>
        /// Tag 120 gives key 962, bytes C2 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name = @"UpdateContact", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestUpdateContact UpdateContact
        {
            get { return _UpdateContact; }
            set { _UpdateContact = value; }
        }

        private RequestChangeConference _ChangeConference = null;
        /// <summary>
        /// Tag 121 gives key 970, bytes CA 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name = @"ChangeConference", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestChangeConference ChangeConference
        {
            get { return _ChangeConference; }
            set { _ChangeConference = value; }
        }

        private RequestGetSystemParameters _GetSystemParameters = null;
        /// <summary>
        /// Tag 122 gives key 978, bytes D2 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name = @"GetSystemParameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestGetSystemParameters GetSystemParameters
        {
            get { return _GetSystemParameters; }
            set { _GetSystemParameters = value; }
        }

        private RequestBargeInCall _BargeInCall = null;
        /// <summary>
        /// Tag 123 gives key 986, bytes DA 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name = @"BargeInCall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestBargeInCall BargeInCall
        {
            get { return _BargeInCall; }
            set { _BargeInCall = value; }
        }

        /// <summary>
        /// The property name and its type name differ; tag 124 is what ties it to peers.
        /// </summary>
        private RequestConnectionAccessRights _GetAccessRights = null;
        /// <summary>
        /// Tag 124 gives key 994, bytes E2 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name = @"GetAccessRights", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestConnectionAccessRights GetAccessRights
        {
            get { return _GetAccessRights; }
            set { _GetAccessRights = value; }
        }

        private RequestResetMyMissedCalls _ResetMyMissedCalls = null;
        /// <summary>
        /// Tag 125 gives key 1002, bytes EA 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name = @"ResetMyMissedCalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestResetMyMissedCalls ResetMyMissedCalls
        {
            get { return _ResetMyMissedCalls; }
            set { _ResetMyMissedCalls = value; }
        }

        private RequestDeleteVoiceMail _DeleteVM = null;
        /// <summary>
        /// Tag 126 gives key 1010, bytes F2 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name = @"DeleteVM", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestDeleteVoiceMail DeleteVM
        {
            get { return _DeleteVM; }
            set { _DeleteVM = value; }
        }

        private RequestPlayVoiceMail _PlayVM = null;
        /// <summary>
        /// Tag 127 gives key 1018, bytes FA 07.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name = @"PlayVM", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestPlayVoiceMail PlayVM
        {
            get { return _PlayVM; }
            set { _PlayVM = value; }
        }

        private RequestGetFolder _GetFolderRequest = null;
        /// <summary>
        /// Tag 128 gives key 1026, which passes 8×128 = 1024, so the bytes are 82 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name = @"GetFolderRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestGetFolder GetFolderRequest
        {
            get { return _GetFolderRequest; }
            set { _GetFolderRequest = value; }
        }

        private RequestDeleteFile _DeleteFile = null;
        /// <summary>
        /// Tag 129 gives key 1034, bytes 8A 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(129, IsRequired = false, Name = @"DeleteFile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestDeleteFile DeleteFile
        {
            get { return _DeleteFile; }
            set { _DeleteFile = value; }
        }

        private RequestPlayRecording _PlayRec = null;
        /// <summary>
        /// Tag 130 gives key 1042, bytes 92 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name = @"PlayRec", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestPlayRecording PlayRec
        {
            get { return _PlayRec; }
            set { _PlayRec = value; }
        }

        private RequestServerTime _ServerTimeRequest = null;
        /// <summary>
        /// Tag 131 gives key 1050, bytes 9A 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name = @"ServerTimeRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestServerTime ServerTimeRequest
        {
            get { return _ServerTimeRequest; }
            set { _ServerTimeRequest = value; }
        }

        private RequestSetQueueStatus _SetQueueStatus = null;
        /// <summary>
        /// Tag 132 gives key 1058, bytes A2 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name = @"SetQueueStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestSetQueueStatus SetQueueStatus
        {
            get { return _SetQueueStatus; }
            set { _SetQueueStatus = value; }
        }

        private RequestUpsertScheduledConference _ScheduleConferenceRequest = null;
        /// <summary>
        /// Tag 133 gives key 1066, bytes AA 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name = @"ScheduleConferenceRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestUpsertScheduledConference ScheduleConferenceRequest
        {
            get { return _ScheduleConferenceRequest; }
            set { _ScheduleConferenceRequest = value; }
        }

        private RequestGetConferenceSchedule _GetSchedule = null;
        /// <summary>
        /// Tag 134 gives key 1074, bytes B2 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name = @"GetSchedule", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestGetConferenceSchedule GetSchedule
        {
            get { return _GetSchedule; }
            set { _GetSchedule = value; }
        }

        private RequestCreateConferenceScheduleTemplate _CreateConferenceScheduleTemplate = null;
        /// <summary>
        /// Tag 135 gives key 1082, bytes BA 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name = @"CreateConferenceScheduleTemplate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestCreateConferenceScheduleTemplate CreateConferenceScheduleTemplate
        {
            get { return _CreateConferenceScheduleTemplate; }
            set { _CreateConferenceScheduleTemplate = value; }
        }

        private RequestJoinCallParticipantsToConference _JoinCallParticipantsToConference = null;
        /// <summary>
        /// Tag 136 gives key 1090, bytes C2 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name = @"JoinCallParticipantsToConference", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestJoinCallParticipantsToConference JoinCallParticipantsToConference
        {
            get { return _JoinCallParticipantsToConference; }
            set { _JoinCallParticipantsToConference = value; }
        }

        private RequestRecordCall _RecordCall = null;
        /// <summary>
        /// Tag 137 gives key 1098, bytes CA 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name = @"RecordCall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestRecordCall RecordCall
        {
            get { return _RecordCall; }
            set { _RecordCall = value; }
        }

        private RequestMyChatParties _GetMyChatParties = null;
        /// <summary>
        /// Tag 138 gives key 1106, bytes D2 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name = @"GetMyChatParties", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestMyChatParties GetMyChatParties
        {
            get { return _GetMyChatParties; }
            set { _GetMyChatParties = value; }
        }

        private RequestDeleteChat _DeleteChat = null;
        /// <summary>
        /// Tag 139 gives key 1114, bytes DA 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name = @"DeleteChat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestDeleteChat DeleteChat
        {
            get { return _DeleteChat; }
            set { _DeleteChat = value; }
        }

        private RequestGetMyRights _GetMyRights = null;
        /// <summary>
        /// Tag 140 gives key 1122, bytes E2 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name = @"GetMyRights", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestGetMyRights GetMyRights
        {
            get { return _GetMyRights; }
            set { _GetMyRights = value; }
        }

        private RequestGetGreetings _GetGreetings = null;
        /// <summary>
        /// Tag 141 gives key 1130, bytes EA 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name = @"GetGreetings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestGetGreetings GetGreetings
        {
            get { return _GetGreetings; }
            set { _GetGreetings = value; }
        }

        private RequestSetGreetings _SetGreetings = null;
        /// <summary>
        /// Tag 142 gives key 1138, bytes F2 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name = @"SetGreetings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestSetGreetings SetGreetings
        {
            get { return _SetGreetings; }
            set { _SetGreetings = value; }
        }

        private RequestPlayVMGreetingOnPhone _PlayVMGreetingOnPhone = null;
        /// <summary>
        /// Tag 143 gives key 1146, bytes FA 08.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name = @"PlayVMGreetingOnPhone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestPlayVMGreetingOnPhone PlayVMGreetingOnPhone
        {
            get { return _PlayVMGreetingOnPhone; }
            set { _PlayVMGreetingOnPhone = value; }
        }

        private RequestRecordVMGreetingFromPhone _RecordVMGreetingFromPhone = null;
        /// <summary>
        /// Tag 144 gives key 1154, which passes 9×128 = 1152, so the bytes are 82 09.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name = @"RecordVMGreetingFromPhone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestRecordVMGreetingFromPhone RecordVMGreetingFromPhone
        {
            get { return _RecordVMGreetingFromPhone; }
            set { _RecordVMGreetingFromPhone = value; }
        }

        private RequestQueueCalls _GetQueueCalls = null;
        /// <summary>
        /// Tag 145 gives key 1162, bytes 8A 09.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name = @"GetQueueCalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestQueueCalls GetQueueCalls
        {
            get { return _GetQueueCalls; }
            set { _GetQueueCalls = value; }
        }

        private RequestQueueCallsCount _GetQueueCallsCount = null;
        /// <summary>
        /// Tag 146 gives key 1170, bytes 92 09.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name = @"GetQueueCallsCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestQueueCallsCount GetQueueCallsCount
        {
            get { return _GetQueueCallsCount; }
            set { _GetQueueCallsCount = value; }
        }

        private RequestSetQueueCallData _SetQueueCallData = null;
        /// <summary>
        /// Tag 147 gives key 1178, bytes 9A 09.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name = @"SetQueueCallData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestSetQueueCallData SetQueueCallData
        {
            get { return _SetQueueCallData; }
            set { _SetQueueCallData = value; }
        }

        private RequestDeleteCallHistory _DeleteCallHistory = null;
        /// <summary>
        /// Tag 148 gives key 1186, bytes A2 09.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name = @"DeleteCallHistory", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestDeleteCallHistory DeleteCallHistory
        {
            get { return _DeleteCallHistory; }
            set { _DeleteCallHistory = value; }
        }

        /// <summary>
        /// Highest request tag; numbers 150 to 199 are used by no member of this class.
        /// </summary>
        private RequestSetQueueCallDataBulk _SetQueueCallDataBulk = null;
        /// <summary>
        /// Tag 149 gives key 1194, bytes AA 09. Any tag up to 2047 keeps a two-byte key, since
        /// 2047×8+2 = 16378 is below 16384.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name = @"SetQueueCallDataBulk", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RequestSetQueueCallDataBulk SetQueueCallDataBulk
        {
            get { return _SetQueueCallDataBulk; }
            set { _SetQueueCallDataBulk = value; }
        }


        /// <summary>
        /// First member of the 200-and-up block; its fields follow the same null-means-absent rule
        /// as the block above.
        /// </summary>
        private LoginInfo _LoginResponse = null;
        /// <summary>
        /// Tag 200 gives key 1602, bytes C2 0C.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name = @"LoginResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public LoginInfo LoginResponse
        {
            get { return _LoginResponse; }
            set { _LoginResponse = value; }
        }
        private MyExtensionInfo _MyInfo = null;
        /// <summary>
        /// Tag 201 gives key 1610, bytes CA 0C.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name = @"MyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MyExtensionInfo MyInfo
        {
            get { return _MyInfo; }
            set { _MyInfo = value; }
        }
        private ResponseLookup _LookupResult = null;
        /// <summary>
        /// Tag 202 gives key 1618, bytes D2 0C.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name = @"LookupResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseLookup LookupResult
        {
            get { return _LookupResult; }
            set { _LookupResult = value; }
        }
        private ResponseFile _FileResult = null;
        /// <summary>
        /// Tag 203 gives key 1626, bytes DA 0C.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name = @"FileResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseFile FileResult
        {
            get { return _FileResult; }
            set { _FileResult = value; }
        }
        private ResponseCallHistory _CallHistory = null;
        /// <summary>
        /// Tag 204 gives key 1634, bytes E2 0C.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(204, IsRequired = false, Name = @"CallHistory", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseCallHistory CallHistory
        {
            get { return _CallHistory; }
            set { _CallHistory = value; }
        }
        private ResponseCallHistoryCount _CallHistoryCount = null;
        /// <summary>
        /// Tag 205 gives key 1642, bytes EA 0C.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(205, IsRequired = false, Name = @"CallHistoryCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseCallHistoryCount CallHistoryCount
        {
            get { return _CallHistoryCount; }
            set { _CallHistoryCount = value; }
        }
        private ResponseGetExtensions _Extensions = null;
        /// <summary>
        /// Tag 206 gives key 1650, bytes F2 0C.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(206, IsRequired = false, Name = @"Extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseGetExtensions Extensions
        {
            get { return _Extensions; }
            set { _Extensions = value; }
        }
        private ResponseAcknowledge _Acknowledge = null;
        /// <summary>
        /// Tag 207 gives key 1658, bytes FA 0C.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name = @"Acknowledge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseAcknowledge Acknowledge
        {
            get { return _Acknowledge; }
            set { _Acknowledge = value; }
        }
        private Groups _GroupsInfo = null;
        /// <summary>
        /// Tag 208 gives key 1666, which passes 13×128 = 1664, so the bytes are 82 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name = @"GroupsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Groups GroupsInfo
        {
            get { return _GroupsInfo; }
            set { _GroupsInfo = value; }
        }
        private ResponseMyMessages _MyChatMessages = null;
        /// <summary>
        /// Tag 209 gives key 1674, bytes 8A 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(209, IsRequired = false, Name = @"MyChatMessages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseMyMessages MyChatMessages
        {
            get { return _MyChatMessages; }
            set { _MyChatMessages = value; }
        }
        private ResponseSystemParameters _SystemParameters = null;
        /// <summary>
        /// Tag 210 gives key 1682, bytes 92 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(210, IsRequired = false, Name = @"SystemParameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseSystemParameters SystemParameters
        {
            get { return _SystemParameters; }
            set { _SystemParameters = value; }
        }
        private Queues _QueuesInfo = null;
        /// <summary>
        /// Tag 211 gives key 1690, bytes 9A 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name = @"QueuesInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Queues QueuesInfo
        {
            get { return _QueuesInfo; }
            set { _QueuesInfo = value; }
        }
        private Parkings _ParkingsInfo = null;
        /// <summary>
        /// Tag 212 gives key 1698, bytes A2 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(212, IsRequired = false, Name = @"ParkingsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Parkings ParkingsInfo
        {
            get { return _ParkingsInfo; }
            set { _ParkingsInfo = value; }
        }
        private IVRs _IVRsInfo = null;
        /// <summary>
        /// Tag 213 gives key 1706, bytes AA 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(213, IsRequired = false, Name = @"IVRsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public IVRs IVRsInfo
        {
            get { return _IVRsInfo; }
            set { _IVRsInfo = value; }
        }
        /// <summary>
        /// The property name and its type name differ; only tag 214 binds it on the wire.
        /// </summary>
        private ResponseConnectionAccessRights _ConnectionCapabilityMask = null;
        /// <summary>
        /// Tag 214 gives key 1714, bytes B2 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(214, IsRequired = false, Name = @"ConnectionCapabilityMask", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseConnectionAccessRights ConnectionCapabilityMask
        {
            get { return _ConnectionCapabilityMask; }
            set { _ConnectionCapabilityMask = value; }
        }
        private ResponseExtensionsChanged _ExtensionsChangedEvent = null;
        /// <summary>
        /// Tag 215 gives key 1722, bytes BA 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(215, IsRequired = false, Name = @"ExtensionsChangedEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseExtensionsChanged ExtensionsChangedEvent
        {
            get { return _ExtensionsChangedEvent; }
            set { _ExtensionsChangedEvent = value; }
        }
        private ResponseGetFolder _GetFolderResponse = null;
        /// <summary>
        /// Tag 216 gives key 1730, bytes C2 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(216, IsRequired = false, Name = @"GetFolderResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseGetFolder GetFolderResponse
        {
            get { return _GetFolderResponse; }
            set { _GetFolderResponse = value; }
        }
        private ResponsePhonebookChanged _PhonebookChangedEvent = null;
        /// <summary>
        /// Tag 217 gives key 1738, bytes CA 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(217, IsRequired = false, Name = @"PhonebookChangedEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponsePhonebookChanged PhonebookChangedEvent
        {
            get { return _PhonebookChangedEvent; }
            set { _PhonebookChangedEvent = value; }
        }
        private ResponseServerTime _ServerTimeResponse = null;
        /// <summary>
        /// Tag 218 gives key 1746, bytes D2 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(218, IsRequired = false, Name = @"ServerTimeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseServerTime ServerTimeResponse
        {
            get { return _ServerTimeResponse; }
            set { _ServerTimeResponse = value; }
        }
        private Conferences _ActiveConferences = null;
        /// <summary>
        /// Tag 219 gives key 1754, bytes DA 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(219, IsRequired = false, Name = @"ActiveConferences", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Conferences ActiveConferences
        {
            get { return _ActiveConferences; }
            set { _ActiveConferences = value; }
        }
        private ResponseMyChatParties _MyChatParties = null;
        /// <summary>
        /// Tag 220 gives key 1762, bytes E2 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(220, IsRequired = false, Name = @"MyChatParties", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseMyChatParties MyChatParties
        {
            get { return _MyChatParties; }
            set { _MyChatParties = value; }
        }
        private ResponseGetMyRights _MyRights = null;
        /// <summary>
        /// Tag 221 gives key 1770, bytes EA 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(221, IsRequired = false, Name = @"MyRights", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseGetMyRights MyRights
        {
            get { return _MyRights; }
            set { _MyRights = value; }
        }
        private ResponseGreetings _Greetings = null;
        /// <summary>
        /// Tag 222 gives key 1778, bytes F2 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(222, IsRequired = false, Name = @"Greetings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseGreetings Greetings
        {
            get { return _Greetings; }
            set { _Greetings = value; }
        }
        private ResponseQueueCalls _QueueCalls = null;
        /// <summary>
        /// Tag 223, the highest in the class, gives key 1786, bytes FA 0D.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(223, IsRequired = false, Name = @"QueueCalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ResponseQueueCalls QueueCalls
        {
            get { return _QueueCalls; }
            set { _QueueCalls = value; }
        }

        /// <summary>
        /// Holds fields read from the wire whose tags match no member here, for example a tag from
        /// 150 to 199 or above 223. protobuf-net stores them in this object so that serializing the
        /// message again writes them back out. The field stays null until something requests it
        /// with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the store in the field only
        /// when createIfMissing is true and the field is null. In every other case it returns the
        /// current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
