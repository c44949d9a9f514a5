/*
 * Defines the protocol buffer message contracts that protobuf-net uses to serialize groups, call
 * participants, local connections, calls, conference state and conference-schedule requests. Each
 * of the five list wrappers (GroupIds, CallParticipants, LocalConnections, Calls, Conferences)
 * pairs its own Action with a repeated Items field of one entity type. This lets a single message
 * carry a batch of entities. Each entity in turn carries a required Action and Id plus optional
 * details. Every type implements IExtensible, so fields a reader does not recognise are kept and
 * written back when the object is serialized again. No method does work beyond property access;
 * the wire format comes entirely from the attributes, whose numeric tags identify the fields.
 */
namespace MyPhone.Notifications
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// One group and its visibility options. Action and Id are tags 1 and 2 and marked required.
    /// The flags are nullable so that an unset flag stays null and is left off the wire, which
    /// keeps it distinct from an explicit false.
    /// </summary>
    [Serializable, ProtoContract(Name="GroupId")]
    public class GroupId : IExtensible
    {
        private ActionType? _Action;
        private bool? _AllowChangePresence;
        private int? _Id;
        private string _Name;
        private bool? _ShowGroupCalls;
        private bool? _ShowGroupMembers;
        private bool? _ShowMyCalls;
        private bool? _ShowMyPresence;
        /// <summary>
        /// Store for fields read from the wire that match no tag in this class; it stays null until
        /// protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Tag 1 with TwosComplement: the enum value is written as a plain varint, so a negative
        /// value would take ten bytes. Peers match fields by tag number, not by name, so changing 1
        /// breaks decoding of messages from existing senders.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="Action", DataFormat=DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
            }
        }

        /// <summary>
        /// Tag 4, although it is declared before Id (tag 2). The properties are ordered by name
        /// here, while protobuf-net orders fields by tag when writing, so declaration order has no
        /// effect on the wire.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="AllowChangePresence", DataFormat=DataFormat.Default), DefaultValue(null)]
        public bool? AllowChangePresence
        {
            get
            {
                return this._AllowChangePresence;
            }
            set
            {
                this._AllowChangePresence = value;
            }
        }

        /// <summary>
        /// Required and TwosComplement like Action. A negative id such as -1 still encodes, but as
        /// a ten-byte varint rather than the single byte a zigzag format would use.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="Id", DataFormat=DataFormat.TwosComplement)]
        public int? Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// Written as a UTF-8 length-delimited field. A null Name is omitted, whereas an empty
        /// string is a non-null value and is written with length zero.
        /// </summary>
        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="Name", DataFormat=DataFormat.Default)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        /// <summary>
        /// Tags 5 to 8 belong to the four Show flags in the order ShowGroupMembers, ShowGroupCalls,
        /// ShowMyPresence, ShowMyCalls, which differs from the declaration order. Move each
        /// attribute together with its own property when reordering code.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="ShowGroupCalls", DataFormat=DataFormat.Default), DefaultValue(null)]
        public bool? ShowGroupCalls
        {
            get
            {
                return this._ShowGroupCalls;
            }
            set
            {
                this._ShowGroupCalls = value;
            }
        }

        [DefaultValue(null), ProtoMember(5, IsRequired=false, Name="ShowGroupMembers", DataFormat=DataFormat.Default)]
        public bool? ShowGroupMembers
        {
            get
            {
                return this._ShowGroupMembers;
            }
            set
            {
                this._ShowGroupMembers = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="ShowMyCalls", DataFormat=DataFormat.Default), DefaultValue(null)]
        public bool? ShowMyCalls
        {
            get
            {
                return this._ShowMyCalls;
            }
            set
            {
                this._ShowMyCalls = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="ShowMyPresence", DataFormat=DataFormat.Default), DefaultValue(null)]
        public bool? ShowMyPresence
        {
            get
            {
                return this._ShowMyPresence;
            }
            set
            {
                this._ShowMyPresence = value;
            }
        }

        /// <summary>
        /// Explicit implementation keeps this hook off the public surface of the class.
        /// protobuf-net calls it to store or fetch unrecognised fields, and
        /// Extensible.GetExtensionObject only allocates the store when createIfMissing is true, so
        /// a message with no unknown fields never carries one.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Batch of GroupId entries under one message-level Action. The Action inside each GroupId is
    /// still required, so both levels are encoded.
    /// </summary>
    [Serializable, ProtoContract(Name="GroupIds")]
    public class GroupIds : IExtensible
    {
        private ActionType? _Action;
        /// <summary>
        /// Readonly and created at construction, so Items is never null. protobuf-net fills a
        /// repeated field through the existing list's Add, so deserializing into an instance that
        /// already holds entries appends to them rather than replacing them.
        /// </summary>
        private readonly List<GroupId> _Items = new List<GroupId>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="Action", DataFormat=DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
            }
        }

        /// <summary>
        /// No IsRequired, since repeated fields have no required form. Each element is written as
        /// its own length-delimited entry under tag 2: three groups give three tag-2 entries, and
        /// an empty list writes nothing.
        /// </summary>
        [ProtoMember(2, Name="Items", DataFormat=DataFormat.Default)]
        public List<GroupId> Items
        {
            get
            {
                return this._Items;
            }
        }

        /// <summary>
        /// Same unknown-field hook as in GroupId, backed by this instance's own extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One party of a call, keyed by the required Id. CallerName is tag 3 and CallerID tag 4, the
    /// reverse of their declaration order; both may be null and are then omitted.
    /// </summary>
    [Serializable, ProtoContract(Name="CallParticipant")]
    public class CallParticipant : IExtensible
    {
        private ActionType? _Action;
        private string _CallerID;
        private string _CallerName;
        private int? _Id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="Action", DataFormat=DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="CallerID", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string CallerID
        {
            get
            {
                return this._CallerID;
            }
            set
            {
                this._CallerID = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="CallerName", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string CallerName
        {
            get
            {
                return this._CallerName;
            }
            set
            {
                this._CallerName = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="Id", DataFormat=DataFormat.TwosComplement)]
        public int? Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// Same unknown-field hook as in GroupId.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Batch of CallParticipant entries under one Action, laid out exactly like GroupIds: Action at
    /// tag 1, repeated Items at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name="CallParticipants")]
    public class CallParticipants : IExtensible
    {
        private ActionType? _Action;
        /// <summary>
        /// Never null for the same reason as in GroupIds; reading into a populated instance appends
        /// to it.
        /// </summary>
        private readonly List<CallParticipant> _Items = new List<CallParticipant>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="Action", DataFormat=DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
            }
        }

        [ProtoMember(2, Name="Items", DataFormat=DataFormat.Default)]
        public List<CallParticipant> Items
        {
            get
            {
                return this._Items;
            }
        }

        /// <summary>
        /// Same unknown-field hook as in GroupId.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Batch of LocalConnection entries with the same Action-plus-Items layout, tags 1 and 2, as
    /// the other list wrappers.
    /// </summary>
    [Serializable, ProtoContract(Name="LocalConnections")]
    public class LocalConnections : IExtensible
    {
        private ActionType? _Action;
        /// <summary>
        /// Readonly list created with the object; deserialization adds to it, so a reused instance
        /// accumulates entries.
        /// </summary>
        private readonly List<LocalConnection> _Items = new List<LocalConnection>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="Action", DataFormat=DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
            }
        }

        [ProtoMember(2, Name="Items", DataFormat=DataFormat.Default)]
        public List<LocalConnection> Items
        {
            get
            {
                return this._Items;
            }
        }

        /// <summary>
        /// Same unknown-field hook as in GroupId.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One call with its parties and times. Unlike ConferenceState, whose times are strings, Call
    /// keeps StartedAt and AnsweredAt as DateTime values, which protobuf-net encodes with its own
    /// DateTime representation rather than as text.
    /// </summary>
    [Serializable, ProtoContract(Name="Call")]
    public class Call : IExtensible
    {
        private ActionType? _Action;
        /// <summary>
        /// DateTime is a value type, so this field cannot be null; a call for which no answer time
        /// was set holds DateTime.MinValue.
        /// </summary>
        private DateTime _AnsweredAt;
        private int? _Id;
        private string _Owner;
        private string _RoutingTo;
        private DateTime _StartedAt;
        private string _TalkingTo;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="Action", DataFormat=DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
            }
        }

        /// <summary>
        /// Tag 8, the highest in Call; StartedAt is tag 7.
        /// </summary>
        [DefaultValue(null), ProtoMember(8, IsRequired=false, Name="AnsweredAt", DataFormat=DataFormat.Default)]
        public DateTime AnsweredAt
        {
            get
            {
                return this._AnsweredAt;
            }
            set
            {
                this._AnsweredAt = value;
            }
        }

        /// <summary>
        /// Required Id at tag 2, TwosComplement-encoded like every other required Id in this file.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="Id", DataFormat=DataFormat.TwosComplement)]
        public int? Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// Owner, TalkingTo and RoutingTo are plain strings at tags 4, 5 and 6. Nothing here parses
        /// them, so their format is whatever the sender writes.
        /// </summary>
        [DefaultValue(null), ProtoMember(4, IsRequired=false, Name="Owner", DataFormat=DataFormat.Default)]
        public string Owner
        {
            get
            {
                return this._Owner;
            }
            set
            {
                this._Owner = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="RoutingTo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string RoutingTo
        {
            get
            {
                return this._RoutingTo;
            }
            set
            {
                this._RoutingTo = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="StartedAt", DataFormat=DataFormat.Default), DefaultValue(null)]
        public DateTime StartedAt
        {
            get
            {
                return this._StartedAt;
            }
            set
            {
                this._StartedAt = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="TalkingTo", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string TalkingTo
        {
            get
            {
                return this._TalkingTo;
            }
            set
            {
                this._TalkingTo = value;
            }
        }

        /// <summary>
        /// Same unknown-field hook as in GroupId.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Batch of Call entries; the message-level Action at tag 1 is separate from the Action each
    /// Call carries.
    /// </summary>
    [Serializable, ProtoContract(Name="Calls")]
    public class Calls : IExtensible
    {
        private ActionType? _Action;
        /// <summary>
        /// Created with the object and never reassigned, so callers can add to Items directly
        /// before serializing.
        /// </summary>
        private readonly List<Call> _Items = new List<Call>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="Action", DataFormat=DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
            }
        }

        [ProtoMember(2, Name="Items", DataFormat=DataFormat.Default)]
        public List<Call> Items
        {
            get
            {
                return this._Items;
            }
        }

        /// <summary>
        /// Same unknown-field hook as in GroupId.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One conference participant. Number is tag 3, DisplayName tag 4 and Status tag 5.
    /// </summary>
    [Serializable, ProtoContract(Name="ConferenceParticipant")]
    public class ConferenceParticipant : IExtensible
    {
        private ActionType? _Action;
        private string _DisplayName;
        private int? _Id;
        private string _Number;
        /// <summary>
        /// Nullable so that a missing status stays null instead of reading as the enum's zero
        /// value.
        /// </summary>
        private ConferenceParticipantStatus? _Status;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="Action", DataFormat=DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="DisplayName", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="Id", DataFormat=DataFormat.TwosComplement)]
        public int? Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="Number", DataFormat=DataFormat.Default)]
        public string Number
        {
            get
            {
                return this._Number;
            }
            set
            {
                this._Number = value;
            }
        }

        /// <summary>
        /// Enum written with TwosComplement like Action. A null Status is left off the wire.
        /// </summary>
        [DefaultValue(null), ProtoMember(5, IsRequired=false, Name="Status", DataFormat=DataFormat.TwosComplement)]
        public ConferenceParticipantStatus? Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }

        /// <summary>
        /// Same unknown-field hook as in GroupId.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Full state of one conference, using tags 1 to 12. StartAt and EndAt are strings, so no date
    /// parsing or range check happens here, and an EndAt earlier than StartAt is carried as given.
    /// </summary>
    [Serializable, ProtoContract(Name="ConferenceState")]
    public class ConferenceState : IExtensible
    {
        private ActionType? _Action;
        private bool? _Cancelled;
        private string _Description;
        private string _EndAt;
        private int? _Id;
        private bool? _IsActive;
        private bool? _IsScheduled;
        private string _Name;
        /// <summary>
        /// Nested message rather than a list: the participants arrive as one embedded
        /// ConferenceParticipants value.
        /// </summary>
        private ConferenceParticipants _Participants;
        private string _StartAt;
        private string _PinCode;
        private int? _ScheduleID;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="Action", DataFormat=DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
            }
        }

        [DefaultValue(null), ProtoMember(12, IsRequired=false, Name="Cancelled", DataFormat=DataFormat.Default)]
        public bool? Cancelled
        {
            get
            {
                return this._Cancelled;
            }
            set
            {
                this._Cancelled = value;
            }
        }

        [DefaultValue(null), ProtoMember(5, IsRequired=false, Name="Description", DataFormat=DataFormat.Default)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="EndAt", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string EndAt
        {
            get
            {
                return this._EndAt;
            }
            set
            {
                this._EndAt = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="Id", DataFormat=DataFormat.TwosComplement)]
        public int? Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="IsActive", DataFormat=DataFormat.Default), DefaultValue(null)]
        public bool? IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                this._IsActive = value;
            }
        }

        [DefaultValue(null), ProtoMember(9, IsRequired=false, Name="IsScheduled", DataFormat=DataFormat.Default)]
        public bool? IsScheduled
        {
            get
            {
                return this._IsScheduled;
            }
            set
            {
                this._IsScheduled = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="Name", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        /// <summary>
        /// Embedded as a length-delimited sub-message under tag 3. A null value leaves the field
        /// off the wire, and reading a message without it leaves the property null, so check it
        /// before use.
        /// </summary>
        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="Participants", DataFormat=DataFormat.Default)]
        public ConferenceParticipants Participants
        {
            get
            {
                return this._Participants;
            }
            set
            {
                this._Participants = value;
            }
        }

        /// <summary>
        /// Tag 10, stored as a string, so any leading zeros in a PIN are preserved.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="PinCode", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string PinCode
        {
            get
            {
                return this._PinCode;
            }
            set
            {
                this._PinCode = value;
            }
        }

        /// <summary>
        /// Optional TwosComplement integer at tag 11, separate from the required Id at tag 2.
        /// </summary>
        [DefaultValue(null), ProtoMember(11, IsRequired=false, Name="ScheduleID", DataFormat=DataFormat.TwosComplement)]
        public int? ScheduleID
        {
            get
            {
                return this._ScheduleID;
            }
            set
            {
                this._ScheduleID = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="StartAt", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string StartAt
        {
            get
            {
                return this._StartAt;
            }
            set
            {
                this._StartAt = value;
            }
        }

        /// <summary>
        /// Same unknown-field hook as in GroupId.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request to insert or update a conference schedule, with tags 1 to 13. Unlike the entity
    /// messages it has no Action, and even Id (tag 1) is optional, so a sender may leave it out
    /// entirely.
    /// </summary>
    [Serializable, ProtoContract(Name="RequestUpsertScheduledConference")]
    public class RequestUpsertScheduledConference : IExtensible
    {
        /// <summary>
        /// DeleteSchedule is a nullable flag at tag 12. When null it is not written, so a reader
        /// sees no value rather than false.
        /// </summary>
        private bool? _DeleteSchedule;
        private string _EmailBody;
        /// <summary>
        /// Emails, Moderators and InternalParticipants are each a single string. Any list inside
        /// them is packed by the sender and not split by this class.
        /// </summary>
        private string _Emails;
        /// <summary>
        /// StartAtUTC (tag 2) and EndAtUTC (tag 3) are strings; nothing here parses them or checks
        /// that they are UTC.
        /// </summary>
        private string _EndAtUTC;
        private string _Description;
        private string _ConferencePIN;
        private int? _Id;
        private string _InternalParticipants;
        private string _Moderators;
        private bool? _DisableUserInteractions;
        private string _ExternalNumberOfConference;
        private string _Name;
        private string _StartAtUTC;
        private IExtension extensionObject;

        [DefaultValue(null), ProtoMember(12, IsRequired=false, Name="DeleteSchedule", DataFormat=DataFormat.Default)]
        public bool? DeleteSchedule
        {
            get
            {
                return this._DeleteSchedule;
            }
            set
            {
                this._DeleteSchedule = value;
            }
        }

        /// <summary>
        /// 0xb is tag 11 written in hex; on the wire it is the same field number as decimal 11.
        /// </summary>
        [DefaultValue(null), ProtoMember(0xb, IsRequired=false, Name="EmailBody", DataFormat=DataFormat.Default)]
        public string EmailBody
        {
            get
            {
                return this._EmailBody;
            }
            set
            {
                this._EmailBody = value;
            }
        }

        [DefaultValue(null), ProtoMember(10, IsRequired=false, Name="Emails", DataFormat=DataFormat.Default)]
        public string Emails
        {
            get
            {
                return this._Emails;
            }
            set
            {
                this._Emails = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="EndAtUTC", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string EndAtUTC
        {
            get
            {
                return this._EndAtUTC;
            }
            set
            {
                this._EndAtUTC = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="Description", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }

        [DefaultValue(null), ProtoMember(8, IsRequired=false, Name="ConferencePIN", DataFormat=DataFormat.Default)]
        public string ConferencePIN
        {
            get
            {
                return this._ConferencePIN;
            }
            set
            {
                this._ConferencePIN = value;
            }
        }

        /// <summary>
        /// Optional here, unlike the Id in the entity messages: a null Id is simply not written.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement), DefaultValue(null)]
        public int? Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [ProtoMember(13, IsRequired=false, Name="InternalParticipants", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string InternalParticipants
        {
            get
            {
                return this._InternalParticipants;
            }
            set
            {
                this._InternalParticipants = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="Moderators", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string Moderators
        {
            get
            {
                return this._Moderators;
            }
            set
            {
                this._Moderators = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="DisableUserInteractions", DataFormat=DataFormat.Default), DefaultValue(null)]
        public bool? DisableUserInteractions
        {
            get
            {
                return this._DisableUserInteractions;
            }
            set
            {
                this._DisableUserInteractions = value;
            }
        }

        [DefaultValue(null), ProtoMember(9, IsRequired=false, Name="ExternalNumberOfConference", DataFormat=DataFormat.Default)]
        public string ExternalNumberOfConference
        {
            get
            {
                return this._ExternalNumberOfConference;
            }
            set
            {
                this._ExternalNumberOfConference = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="Name", DataFormat=DataFormat.Default), DefaultValue(null)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="StartAtUTC", DataFormat=DataFormat.Default)]
        public string StartAtUTC
        {
            get
            {
                return this._StartAtUTC;
            }
            set
            {
                this._StartAtUTC = value;
            }
        }

        /// <summary>
        /// Same unknown-field hook as in GroupId.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Look-up request in which both fields are required: Id at tag 1 and PinCode at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name="RequestGetConferenceSchedule")]
    public class RequestGetConferenceSchedule : IExtensible
    {
        private int? _Id;
        private string _PinCode;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="Id", DataFormat=DataFormat.TwosComplement)]
        public int? Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// Kept as a string, so a PIN such as "0042" keeps its leading zeros, which an integer
        /// field would drop.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="PinCode", DataFormat=DataFormat.Default)]
        public string PinCode
        {
            get
            {
                return this._PinCode;
            }
            set
            {
                this._PinCode = value;
            }
        }

        /// <summary>
        /// Same unknown-field hook as in GroupId.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries no fields of its own, so the message type alone conveys the request. A fresh
    /// instance serializes to zero bytes, plus any unknown fields kept from an earlier read.
    /// </summary>
    [Serializable, ProtoContract(Name="RequestCreateConferenceScheduleTemplate")]
    public class RequestCreateConferenceScheduleTemplate : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The only member, so unknown fields from a newer sender are all this object can hold.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Batch of ConferenceState entries under one message-level Action, with the same tag 1 and tag
    /// 2 layout as the other list wrappers.
    /// </summary>
    [Serializable, ProtoContract(Name="Conferences")]
    public class Conferences : IExtensible
    {
        private ActionType? _Action;
        /// <summary>
        /// Readonly list created with the object; deserializing into an instance that already holds
        /// conferences appends to them.
        /// </summary>
        private readonly List<ConferenceState> _Items = new List<ConferenceState>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="Action", DataFormat=DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get
            {
                return this._Action;
            }
            set
            {
                this._Action = value;
            }
        }

        [ProtoMember(2, Name="Items", DataFormat=DataFormat.Default)]
        public List<ConferenceState> Items
        {
            get
            {
                return this._Items;
            }
        }

        /// <summary>
        /// Same unknown-field hook as in GroupId.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Empty request like RequestCreateConferenceScheduleTemplate: it has no fields, and a new
    /// instance encodes to an empty byte sequence.
    /// </summary>
    [Serializable, ProtoContract(Name="RequestMyInfo")]
    public class RequestMyInfo : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Same unknown-field hook as in GroupId; it is the only state this request can carry.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
