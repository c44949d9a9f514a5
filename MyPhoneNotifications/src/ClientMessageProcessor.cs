/*
 * Maps each client-protocol message class to a fixed numeric id and defines three of those classes
 * as protobuf-net contracts: a login request, the login reply and an empty logout. The constructor
 * fills the inherited messages table so that a message's type can be looked up to get its id.
 * Requests use 100 to 149 and replies use 200 to 223. In the contract classes, the ProtoMember tag
 * numbers decide the binary layout, not the property names. Each class also keeps unknown fields
 * through IExtensible, so they survive a read followed by a re-write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using MyPhone;

namespace MyPhone.Notifications
{
    /// <summary>
    /// Registers type-to-id pairs only, with no callbacks. The ids must match the ones
    /// GeneratedMessageProcessor assigns to the same types, or the two processors would disagree on
    /// which number stands for which message.
    /// </summary>
    public class ClientMessageProcessor : BaseMessageProcessor
    {
        /// <summary>
        /// Each assignment uses a distinct type and a distinct number: 50 request types take 100 to
        /// 149 and 24 reply types take 200 to 223. A new type therefore needs an unused number,
        /// because reusing one would give two types the same id.
        /// </summary>
        public ClientMessageProcessor()
        {
            messages[typeof(Login)] = 100;
            messages[typeof(Logout)] = 101;
            messages[typeof(RequestMyInfo)] = 102;
            messages[typeof(RequestChangeStatus)] = 103;
            messages[typeof(RequestLookupContact)] = 104;
            messages[typeof(RequestGetFile)] = 105;
            messages[typeof(RequestCallHistory)] = 106;
            messages[typeof(RequestCallHistoryCount)] = 107;
            messages[typeof(RequestUpdateFwdProfile)] = 108;
            messages[typeof(RequestGetExtensions)] = 109;
            messages[typeof(RequestSendChatMessage)] = 110;
            messages[typeof(RequestGetMyMessages)] = 111;
            messages[typeof(RequestSetChatReceived)] = 112;
            messages[typeof(RequestPutFile)] = 113;
            messages[typeof(RequestSetVoiceMailHeard)] = 114;
            messages[typeof(RequestDropCall)] = 115;
            messages[typeof(RequestDivertCall)] = 116;
            messages[typeof(RequestPickupCall)] = 117;
            messages[typeof(RequestTransferCall)] = 118;
            messages[typeof(RequestMakeCall)] = 119;
            messages[typeof(RequestUpdateContact)] = 120;
            messages[typeof(RequestChangeConference)] = 121;
            messages[typeof(RequestGetSystemParameters)] = 122;
            messages[typeof(RequestBargeInCall)] = 123;
            messages[typeof(RequestConnectionAccessRights)] = 124;
            messages[typeof(RequestResetMyMissedCalls)] = 125;
            messages[typeof(RequestDeleteVoiceMail)] = 126;
            messages[typeof(RequestPlayVoiceMail)] = 127;
            messages[typeof(RequestGetFolder)] = 128;
            messages[typeof(RequestDeleteFile)] = 129;
            messages[typeof(RequestPlayRecording)] = 130;
            messages[typeof(RequestServerTime)] = 131;
            messages[typeof(RequestSetQueueStatus)] = 132;
            messages[typeof(RequestUpsertScheduledConference)] = 133;
            messages[typeof(RequestGetConferenceSchedule)] = 134;
            messages[typeof(RequestCreateConferenceScheduleTemplate)] = 135;
            messages[typeof(RequestJoinCallParticipantsToConference)] = 136;
            messages[typeof(RequestRecordCall)] = 137;
            messages[typeof(RequestMyChatParties)] = 138;
            messages[typeof(RequestDeleteChat)] = 139;
            messages[typeof(RequestGetMyRights)] = 140;
            messages[typeof(RequestGetGreetings)] = 141;
            messages[typeof(RequestSetGreetings)] = 142;
            messages[typeof(RequestPlayVMGreetingOnPhone)] = 143;
            messages[typeof(RequestRecordVMGreetingFromPhone)] = 144;
            messages[typeof(RequestQueueCalls)] = 145;
            messages[typeof(RequestQueueCallsCount)] = 146;
            messages[typeof(RequestSetQueueCallData)] = 147;
            messages[typeof(RequestDeleteCallHistory)] = 148;
            messages[typeof(RequestSetQueueCallDataBulk)] = 149;
            // Reply types start at 200, so ids 150 to 199 are never assigned in this table.
            messages[typeof(LoginInfo)] = 200;
            messages[typeof(MyExtensionInfo)] = 201;
            messages[typeof(ResponseLookup)] = 202;
            messages[typeof(ResponseFile)] = 203;
            messages[typeof(ResponseCallHistory)] = 204;
            messages[typeof(ResponseCallHistoryCount)] = 205;
            messages[typeof(ResponseGetExtensions)] = 206;
            messages[typeof(ResponseAcknowledge)] = 207;
            messages[typeof(Groups)] = 208;
            messages[typeof(ResponseMyMessages)] = 209;
            messages[typeof(ResponseSystemParameters)] = 210;
            messages[typeof(Queues)] = 211;
            messages[typeof(Parkings)] = 212;
            messages[typeof(IVRs)] = 213;
            messages[typeof(ResponseConnectionAccessRights)] = 214;
            messages[typeof(ResponseExtensionsChanged)] = 215;
            messages[typeof(ResponseGetFolder)] = 216;
            messages[typeof(ResponsePhonebookChanged)] = 217;
            messages[typeof(ResponseServerTime)] = 218;
            messages[typeof(Conferences)] = 219;
            messages[typeof(ResponseMyChatParties)] = 220;
            messages[typeof(ResponseGetMyRights)] = 221;
            messages[typeof(ResponseGreetings)] = 222;
            messages[typeof(ResponseQueueCalls)] = 223;
        }
    }

    #region Client Messages

    // Message LOGIN
    [Serializable, ProtoContract(Name = "Login")]
    public class Login : IExtensible
    {
        /// <summary>
        /// Backing fields start as null. The properties below only read and write them with no
        /// checks, so whatever value is assigned, null included, is what gets serialized.
        /// </summary>
        private string _User;
        private string _Password;
        private string _ClientVersion;
        private string _ClientInfo;
        private string _ProtocolVersion;
        /// <summary>
        /// Tag 1 is the only Login member marked IsRequired. Tags 2 to 5 are optional and stay null
        /// when a peer leaves them out.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"User", DataFormat = DataFormat.Default)]
        public string User
        {
            get { return _User; }
            set { _User = value; }
        }

        /// <summary>
        /// DefaultValue(null) tells protobuf-net which value counts as unset, so a null Password is
        /// not written at all.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"Password", DataFormat = DataFormat.Default)]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        /// <summary>
        /// On the wire only the tag number 3 identifies this field. Renaming the property or its
        /// Name leaves the binary layout alone, but changing the number breaks exchange with peers
        /// that still use 3.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"ClientVersion", DataFormat = DataFormat.Default)]
        public string ClientVersion
        {
            get { return _ClientVersion; }
            set { _ClientVersion = value; }
        }
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"ClientInfo", DataFormat = DataFormat.Default)]
        public string ClientInfo
        {
            get { return _ClientInfo; }
            set { _ClientInfo = value; }
        }
        [DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name = @"ProtocolVersion", DataFormat = DataFormat.Default)]
        public string ProtocolVersion
        {
            get { return _ProtocolVersion; }
            set { _ProtocolVersion = value; }
        }
        #region IExtensible Members
        /// <summary>
        /// Holds fields with tags this class does not declare, so data from a peer with a wider
        /// contract is kept and written back out instead of dropped. It stays null until the
        /// serializer asks for it.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Hands off to protobuf-net's Extensible helper. That helper creates the store on first
        /// use only when createIfMissing is true; otherwise it returns whatever is held, which may
        /// be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    // Message LOGININFO
    [Serializable, ProtoContract(Name = "LoginInfo")]
    public class LoginInfo : IExtensible
    {
        /// <summary>
        /// Nullable types let a missing field stay null, so a receiver can tell an omitted
        /// ExtensionId from one sent as 0.
        /// </summary>
        private int? _ExtensionId = default(int?);
        private bool? _IsAuthenticated = default(bool?);
        private string _ValidationMessage;
        private string _Nonce;
        private string _SessionId;
        private int? _AddpTimeout = default(int?);
        private string _ServerVersion;
        private bool? _UpdateAvailable = default(bool?);
        private int? _LicenseType = default(int?);
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"ExtensionId", DataFormat = DataFormat.TwosComplement)]
        public int? ExtensionId
        {
            get { return _ExtensionId; }
            set { _ExtensionId = value; }
        }
        /// <summary>
        /// As a bool?, IsAuthenticated has three states: true, false, or null when the field was
        /// not sent. Reading code must handle null rather than assume false.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"IsAuthenticated", DataFormat = DataFormat.Default)]
        public bool? IsAuthenticated
        {
            get { return _IsAuthenticated; }
            set { _IsAuthenticated = value; }
        }
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"ValidationMessage", DataFormat = DataFormat.Default)]
        public string ValidationMessage
        {
            get { return _ValidationMessage; }
            set { _ValidationMessage = value; }
        }
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"Nonce", DataFormat = DataFormat.Default)]
        public string Nonce
        {
            get { return _Nonce; }
            set { _Nonce = value; }
        }
        [DefaultValue(null)]
        [ProtoMember(5, IsRequired = false, Name = @"SessionId", DataFormat = DataFormat.Default)]
        public string SessionId
        {
            get { return _SessionId; }
            set { _SessionId = value; }
        }
        [DefaultValue(null)]
        [ProtoMember(6, IsRequired = false, Name = @"AddpTimeout", DataFormat = DataFormat.TwosComplement)]
        public int? AddpTimeout
        {
            get { return _AddpTimeout; }
            set { _AddpTimeout = value; }
        }
        [DefaultValue(null)]
        [ProtoMember(7, IsRequired = false, Name = @"ServerVersion", DataFormat = DataFormat.Default)]
        public string ServerVersion
        {
            get { return _ServerVersion; }
            set { _ServerVersion = value; }
        }
        [DefaultValue(null)]
        [ProtoMember(8, IsRequired = false, Name = @"UpdateAvailable", DataFormat = DataFormat.Default)]
        public bool? UpdateAvailable
        {
            get { return _UpdateAvailable; }
            set { _UpdateAvailable = value; }
        }
        [DefaultValue(null)]
        [ProtoMember(9, IsRequired = false, Name = @"LicenseType", DataFormat = DataFormat.TwosComplement)]
        public int? LicenseType
        {
            get { return _LicenseType; }
            set { _LicenseType = value; }
        }
        #region IExtensible Members
        /// <summary>
        /// This is the same unknown-field store as in Login. It is an instance field, so each
        /// message object keeps only the extras read into it.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    // Message LOGOUT
    [Serializable, ProtoContract(Name = "Logout")]
    public class Logout : IExtensible
    {
        #region IExtensible Members
        /// <summary>
        /// Logout declares no data members, so it serializes to an empty body and only its type, id
        /// 101 in the tables, tells it apart. The extension store still keeps any fields a peer
        /// adds.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    #endregion
}
