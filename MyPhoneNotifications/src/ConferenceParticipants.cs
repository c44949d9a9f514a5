/*
 * Holds a protobuf message that pairs an action with a list of conference participants, and
 * renders that list as readable text. Deserialization fills Items. ToString walks Items and emits
 * one line per participant under a fixed header.
 */
using System.Collections.Generic;
using System.Text;

namespace MyPhone.Notifications
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ConferenceParticipants")]
    public class ConferenceParticipants : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An empty Items list still yields the header line "Conference Participants:" followed by
        /// a newline.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Conference Participants:");
            foreach (var participant in Items)
            {
                // Each participant becomes a line indented by four spaces. For example, Id 7,
                // Number 555 and DisplayName Ann give "    7:[555] Ann " followed by the status. A
                // null field prints as nothing between its separators.
                sb.AppendFormat("    {0}:[{1}] {2} {3}", participant.Id, participant.Number, participant.DisplayName, participant.Status);
                sb.AppendLine();
            }
            return sb.ToString();
        }

        public ConferenceParticipants() { }

        private ActionType? _Action;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        /// <summary>
        /// The list is readonly and has no setter, so callers and deserialization add to the single
        /// list created here. It is never null.
        /// </summary>
        private readonly List<ConferenceParticipant> _Items = new List<ConferenceParticipant>();
        [global::ProtoBuf.ProtoMember(2, Name = @"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ConferenceParticipant> Items
        {
            get { return _Items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Fields outside this contract are stored in extensionObject. It is created on demand when
        /// createIfMissing is true, so those fields survive a later re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
