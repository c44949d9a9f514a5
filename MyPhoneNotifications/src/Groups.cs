/*
 * Holds a protobuf batch of groups together with where they came from and connection and
 * permission flags. The source is either the local PBX or a remote one identified by name and
 * bridge number. ToString turns the batch into a multi-line text summary with one line per group.
 * Clone copies the batch, copying every group through Group.Clone. Items is a fixed list instance,
 * so both deserialization and Clone fill it by adding rather than replacing it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MyPhone.Notifications
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Groups")]
    public class Groups : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The origin line depends on the three states of FromLocalPbx. True gives "from local
        /// PBX", false gives the remote name and bridge number, and null gives "from undefined".
        /// For example, FromLocalPbx false, RemotePbx "branch" and BridgeNumber "10" produce
        /// "Groups: from 'branch' PBX, BridgeId=10".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Groups: ");
            if (FromLocalPbx.HasValue && FromLocalPbx.Value)
                sb.AppendLine("from local PBX");
            else
                if (FromLocalPbx.HasValue && !FromLocalPbx.Value)
                    sb.AppendFormat("from '{0}' PBX, BridgeId={1}", RemotePbx, BridgeNumber).AppendLine();
                else
                    sb.AppendLine("from undefined");
            sb.AppendLine("ActionType = " + Action);
            sb.AppendLine("Groups count = " + Items.Count);
            foreach (var group in Items)
            {
                // Groups without a member list get the shorter line. A null Name prints as the
                // literal text null rather than an empty field.
                if (group.Members == null || group.Members.Items == null)
                {
                    sb.AppendFormat("Group Id={0}, name={1}, Action={2}", group.Id, (group.Name == null ? "null" : group.Name), group.Action).AppendLine();
                }
                else
                {
                    sb.AppendFormat("Group Id={0}, name={1}, Action={2}, Members.Count={3}, Members.Action={4}",
                        group.Id, (group.Name == null ? "null" : group.Name), group.Action, group.Members.Items.Count, group.Members.Action).AppendLine();
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Items has no setter, so the copy's own list is filled by adding a clone of each group.
        /// An empty Items gives a copy with an empty list.
        /// </summary>
        public Groups Clone()
        {
            var result = new Groups();
            result.Action = Action;
            result.BridgeNumber = BridgeNumber;
            result.FromLocalPbx = FromLocalPbx;
            result.IsAllowed = IsAllowed;
            result.IsConnected = IsConnected;
            result.RemotePbx = RemotePbx;
            result.Prefix = Prefix;
            foreach (var item in Items)
                result.Items.Add(item.Clone());
            return result;
        }

        public Groups() { }

        private ActionType? _Action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        /// <summary>
        /// Created once and never replaced, so the getter always returns this same non-null list.
        /// </summary>
        private readonly List<Group> _Items = new List<Group>();
        [global::ProtoBuf.ProtoMember(2, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Group> Items
        {
            get { return _Items; }
        }

        private bool? _FromLocalPbx;
        /// <summary>
        /// Marked IsRequired yet nullable, and ToString treats null as its own origin state.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"FromLocalPbx", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? FromLocalPbx
        {
            get { return _FromLocalPbx; }
            set { _FromLocalPbx = value; }
        }

        private string _RemotePbx;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"RemotePbx", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string RemotePbx
        {
            get { return _RemotePbx; }
            set { _RemotePbx = value; }
        }

        private string _BridgeNumber;
        /// <summary>
        /// ToString reads BridgeNumber, together with RemotePbx, only when FromLocalPbx is false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"BridgeNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string BridgeNumber
        {
            get { return _BridgeNumber; }
            set { _BridgeNumber = value; }
        }

        private bool? _IsConnected = default(bool?);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"IsConnected", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public bool? IsConnected
        {
            get { return _IsConnected; }
            set { _IsConnected = value; }
        }

        private bool? _IsAllowed = default(bool?);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"IsAllowed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public bool? IsAllowed
        {
            get { return _IsAllowed; }
            set { _IsAllowed = value; }
        }

        private string _Prefix;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Prefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string Prefix
        {
            get { return _Prefix; }
            set { _Prefix = value; }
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
