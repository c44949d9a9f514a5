/*
 * Each type here is a protobuf-net contract that declares no fields of its own and only keeps an
 * extension store. The store is reached through an explicitly implemented
 * IExtensible.GetExtensionObject, which passes the private field by ref to
 * Extensible.GetExtensionObject. The types travel inside the GenericMessage envelope.
 * MessageFactory.Serialize puts an instance into the envelope property whose type matches exactly
 * and sets MessageId. On reading, that property holding a non-null instance is what picks the
 * message.
 */
namespace MyPhone.Notifications
{
    // Payloads that no code here reads a member of: the message type alone is carried, and each
    // serializes to an empty body, like RequestServerTime. Fields the peer sends are kept in the
    // extension object.
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestUpdateFwdProfile")]
    public class RequestUpdateFwdProfile : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null until protobuf-net asks for the store with createIfMissing true, which it
        /// does on meeting a field number this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The interface is implemented explicitly, so this is callable only through an IExtensible
        /// reference. The field is passed by ref, so a store created on the first call is written
        /// back and returned again on later calls.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The explicit Name fixes the contract name apart from the C# identifier, so renaming the
    /// class leaves the contract name unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestGetExtensions")]
    public class RequestGetExtensions : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A fresh instance holds no store, and asking with createIfMissing false returns null
        /// without allocating one.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject allocates the store only when createIfMissing is true and
        /// the field is still null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// For MessageFactory.Serialize to give this message an id, GenericMessage needs a public
    /// property of exactly this type. Without one, the envelope goes out empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestSendChatMessage")]
    public class RequestSendChatMessage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A serialized instance with no stored extension data has an empty body.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With no stored extension data, nothing extra is written.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// If MessageFactory has a processor set, this type needs an entry in the processor's type
    /// table before it is serialized.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestGetMyMessages")]
    public class RequestGetMyMessages : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Extension data read from a peer is written out again when the same instance is
        /// serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The only member protobuf-net can call here beyond construction.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// With no members, two instances are equal only as the same reference, because Equals is not
    /// overridden.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestSetChatReceived")]
    public class RequestSetChatReceived : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A field the peer sends lands here on reading and goes out again on re-serializing,
        /// without this class declaring it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Passing createIfMissing true on a fresh instance allocates the store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// In the envelope, an empty instance costs only the field key and a zero length. For an
    /// envelope field number of 15 or below, that is two bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestSetVoiceMailHeard")]
    public class RequestSetVoiceMailHeard : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only this field carries data for this type, so copying an instance means copying its
        /// store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// A null store means nothing was received beyond the message type itself.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// DeserializeAndCall picks the handler by MessageId alone, so sender and receiver must map
    /// this type to the same id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestDropCall")]
    public class RequestDropCall : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A received instance is non-null even with no fields, so MessageFactory.Deserialize returns
    /// it as soon as its envelope field is present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestDivertCall")]
    public class RequestDivertCall : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Without a processor, Serialize uses the protobuf tag of the GenericMessage property holding
    /// this type as the message id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestPickupCall")]
    public class RequestPickupCall : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A subclass of this type would find no envelope property in Serialize, since the match is by
    /// exact type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestTransferCall")]
    public class RequestTransferCall : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// If a field is declared here later, it is read into this class. A reader built without it
    /// keeps the field in its extension store.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestMakeCall")]
    public class RequestMakeCall : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// If no handler is registered for this message's id, DeserializeAndCall replies with a failed
    /// ResponseAcknowledge and does not throw.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestUpdateContact")]
    public class RequestUpdateContact : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Deserialize returns the first non-null envelope property in reflection order. If more than
    /// one is set, that order decides the result.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestBargeInCall")]
    public class RequestBargeInCall : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// MessageFactory serializes and deserializes under a single lock, so writing this type never
    /// overlaps another MessageFactory call.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestDeleteVoiceMail")]
    public class RequestDeleteVoiceMail : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Serialize returns null for a null instance, so there is no way to send this message as
    /// absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestPlayVoiceMail")]
    public class RequestPlayVoiceMail : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The contract name is written out in full and matches the class name exactly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestJoinCallParticipantsToConference")]
    public class RequestJoinCallParticipantsToConference : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// This type needs a matching GenericMessage property to be recognised on reading. Otherwise
    /// its envelope field is skipped, and Deserialize returns the envelope itself.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestMyChatParties")]
    public class RequestMyChatParties : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The type is distinguished only by its envelope property and MessageId, never by any content.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestDeleteChat")]
    public class RequestDeleteChat : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like the other requests, it has an empty body unless extension data was stored.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RequestDeleteCallHistory")]
    public class RequestDeleteCallHistory : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Coming in through DeserializeAndCall, the whole envelope goes to the handler, which reaches
    /// this instance through its GenericMessage property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ResponseCallHistoryCount")]
    public class ResponseCallHistoryCount : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Through MessageFactory.Deserialize, this instance comes back on its own, unwrapped from the
    /// envelope.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ResponseMyMessages")]
    public class ResponseMyMessages : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Any data this type carries is held only as extension fields, since it declares none.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ResponseMyChatParties")]
    public class ResponseMyChatParties : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A contract with no declared members, serialized the same way as the request and response
    /// types.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VoiceMails")]
    public class VoiceMails : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The last of these contracts, built like the others: a name and an extension store only.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ForwardingProfiles")]
    public class ForwardingProfiles : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
