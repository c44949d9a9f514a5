/*
 * Models a named group as a protobuf message with an action, an id and an optional member list.
 * Clone produces a copy whose member container and members are new objects. Edits to the copy's
 * member list therefore do not reach the original group.
 */
namespace MyPhone.Notifications
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Group")]
    public class Group : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null Members stays null in the copy. Otherwise a new GroupMembers receives the same
        /// Action and a GroupMember.Clone of each member, so adding to or removing from the copy's
        /// list leaves this group's list untouched.
        /// </summary>
        public Group Clone()
        {
            var result = new Group();
            result.Action = Action;
            result.Id = Id;
            result.Name = Name;
            if (Members != null)
            {
                result.Members = new GroupMembers();
                result.Members.Action = Members.Action;
                foreach (var member in Members.Items)
                    result.Members.Items.Add(member.Clone());
            }

            return result;
        }

        public Group() { }

        private ActionType? _Action;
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

        private string _Name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private GroupMembers _Members;
        /// <summary>
        /// Tag 4 is not used in this contract; Members is tag 5. Changing that number breaks
        /// reading messages from peers that use it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Members", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GroupMembers Members
        {
            get { return _Members; }
            set { _Members = value; }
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
