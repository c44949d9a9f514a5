/*
 * Describes one group member as protobuf fields with tags 1 to 17: identity, names, presence
 * flags, profile, away forwarding and the member's connections. Clone copies each of these fields
 * into a new instance and rebuilds Connections through each connection's own Clone. Group.Clone
 * relies on this when it copies a member list. GetDisplayName builds a short name from the two
 * name parts only. The flags are nullable, so a field absent from the message stays null instead
 * of reading as false.
 */
namespace MyPhone.Notifications
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GroupMember")]
    public class GroupMember : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Strings and value-typed fields are assigned directly, which is enough because strings
        /// are immutable and the nullable flags and enums are value types. Connections is the one
        /// nested message and is rebuilt rather than shared. A null Connections stays null.
        /// Otherwise a new LocalConnections gets the same Action and a clone of every item, so the
        /// copy's connection list can change without touching this one.
        /// </summary>
        public GroupMember Clone()
        {
            var result = new GroupMember();
            result.Action = Action;
            result.AwayFwdType = AwayFwdType;
            result.AwayNumber = AwayNumber;
            result.ChatStatus = ChatStatus;
            result.CurrentProfile = CurrentProfile;
            result.CurrentProfileInternalName = CurrentProfileInternalName;
            result.CurrentStatus = CurrentStatus;
            result.ExtensionNumber = ExtensionNumber;
            result.FirstName = FirstName;
            result.Id = Id;
            result.IsBusy = IsBusy;
            result.IsDnd = IsDnd;
            result.IsRegistered = IsRegistered;
            result.LastName = LastName;
            result.MobileNumber = MobileNumber;
            result.QueueStatus = QueueStatus;
            if (Connections != null)
            {
                result.Connections = new LocalConnections();
                result.Connections.Action = Connections.Action;
                foreach (var connection in Connections.Items)
                    result.Connections.Items.Add(connection.Clone());
            }

            return result;
        }

        /// <summary>
        /// Unlike Contact.GetDisplayName there is no fallback. FirstName "Bob" with a null LastName
        /// gives "Bob" after trimming. No names at all give an empty string, never null.
        /// </summary>
        public string GetDisplayName()
        {
            return (FirstName + " " + LastName).Trim();
        }

        public GroupMember() { }

        private ActionType? _Action;
        /// <summary>
        /// Action and Id are the only members marked IsRequired; every other tag is optional and
        /// may be absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int? _Id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _ExtensionNumber;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ExtensionNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string ExtensionNumber
        {
            get { return _ExtensionNumber; }
            set { _ExtensionNumber = value; }
        }

        private string _FirstName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"FirstName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        private string _LastName;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"LastName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        /// <summary>
        /// IsRegistered, IsDnd, QueueStatus and IsBusy have three states: null means no value was
        /// received or set. Test HasValue before reading Value.
        /// </summary>
        private bool? _IsRegistered = default(bool?);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"IsRegistered", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public bool? IsRegistered
        {
            get { return _IsRegistered; }
            set { _IsRegistered = value; }
        }

        private bool? _IsDnd = default(bool?);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"IsDnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public bool? IsDnd
        {
            get { return _IsDnd; }
            set { _IsDnd = value; }
        }

        private string _CurrentProfile;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"CurrentProfile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string CurrentProfile
        {
            get { return _CurrentProfile; }
            set { _CurrentProfile = value; }
        }

        private string _CurrentStatus;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"CurrentStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string CurrentStatus
        {
            get { return _CurrentStatus; }
            set { _CurrentStatus = value; }
        }

        private bool? _QueueStatus = default(bool?);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"QueueStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public bool? QueueStatus
        {
            get { return _QueueStatus; }
            set { _QueueStatus = value; }
        }

        private bool? _IsBusy = default(bool?);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"IsBusy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public bool? IsBusy
        {
            get { return _IsBusy; }
            set { _IsBusy = value; }
        }

        private ChatStatusType? _ChatStatus = default(ChatStatusType?);
        /// <summary>
        /// ChatStatus and AwayFwdType are written as their numeric enum values. Renumbering the
        /// enum members changes what peers read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"ChatStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChatStatusType? ChatStatus
        {
            get { return _ChatStatus; }
            set { _ChatStatus = value; }
        }

        private string _MobileNumber;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"MobileNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string MobileNumber
        {
            get { return _MobileNumber; }
            set { _MobileNumber = value; }
        }

        private string _CurrentProfileInternalName;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"CurrentProfileInternalName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string CurrentProfileInternalName
        {
            get { return _CurrentProfileInternalName; }
            set { _CurrentProfileInternalName = value; }
        }

        private LocalConnections _Connections;
        /// <summary>
        /// This is the only nested message here, and Clone rebuilds it rather than sharing the
        /// reference.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"Connections", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LocalConnections Connections
        {
            get { return _Connections; }
            set { _Connections = value; }
        }

        private ForwardDestinationType? _AwayFwdType = default(ForwardDestinationType?);
        /// <summary>
        /// This class enforces no link between AwayFwdType and AwayNumber; either may be set
        /// without the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"AwayFwdType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ForwardDestinationType? AwayFwdType
        {
            get { return _AwayFwdType; }
            set { _AwayFwdType = value; }
        }

        private string _AwayNumber;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"AwayNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string AwayNumber
        {
            get { return _AwayNumber; }
            set { _AwayNumber = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields from the wire are held in extensionObject, which is created on demand
        /// when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
