/*
 * Wraps a set of Registration messages that travel as one unit with a single Action. Items has
 * only a getter, so protobuf-net adds decoded entries to the existing list instead of replacing
 * it.
 */
namespace MyPhone.Notifications
{
    /// <summary>
    /// The devices registered for an extension (MyExtensionInfo.ActiveDevices). Items is created once and filled in place, so it is never null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Registrations")]
    public class Registrations : global::ProtoBuf.IExtensible
    {
        private ActionType? _Action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private readonly global::System.Collections.Generic.List<Registration> _Items = new global::System.Collections.Generic.List<Registration>();
        /// <summary>
        /// Tag 2 has no IsRequired flag, so an empty list writes no bytes and reads back as an
        /// empty list. Merging a second message into the same object appends its items after the
        /// first message's items.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Registration> Items
        {
            get { return _Items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
