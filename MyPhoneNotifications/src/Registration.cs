/*
 * A protobuf-net message for one device registration, carried in Registrations.Items. Action (tag
 * 1) and Id (tag 2) are required, while UserAgent (3) and Contact (4) are optional and left out of
 * the wire while null. Unknown fields read from the wire are kept in extensionObject, which
 * Extensible.GetExtensionObject creates on demand when createIfMissing is true.
 */
namespace MyPhone.Notifications
{
    /// <summary>
    /// One device registered for an extension: its SIP Contact and the phone's UserAgent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Registration")]
    public class Registration : global::ProtoBuf.IExtensible
    {
        private ActionType? _Action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int? _Id;
        /// <summary>
        /// TwosComplement writes Id as a plain varint, unlike QueueStat's ZigZag fields, so a
        /// negative Id takes ten bytes. Both ends must use the same format: a ZigZag reader would
        /// decode the bytes of 5 as -3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _UserAgent;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"UserAgent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string UserAgent
        {
            get { return _UserAgent; }
            set { _UserAgent = value; }
        }

        private string _Contact;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Contact", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string Contact
        {
            get { return _Contact; }
            set { _Contact = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
