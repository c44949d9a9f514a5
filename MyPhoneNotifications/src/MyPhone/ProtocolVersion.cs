/*
 * Defines the wire contract for a phone notification protocol. It holds a version string, a set of
 * enums that protobuf-net encodes by number, and a handler delegate. Each enum member has a
 * ProtoEnum attribute that gives it an explicit name and number, and that number must stay equal
 * to the member's C# value. Some enums number their members implicitly from zero, others set
 * values explicitly, and several use bit values that can be combined. The delegate takes a
 * GenericMessage plus a params array and returns a protobuf-net extensible message; a caller that
 * passes no extra arguments hands the handler an empty array.
 */
namespace MyPhone
{
    public static class ProtocolVersion
    {
        /// <summary>
        /// Being a const, the string is copied into every assembly that reads it when that assembly
        /// is compiled, so those assemblies keep the old value after a change here until they are
        /// rebuilt.
        /// </summary>
        public const string Version = "1.7";
    }

    namespace Notifications
    {
        #region enums

        /// <summary>
        /// Members take implicit values 0 through 4 in declaration order, matching each attribute
        /// Value; inserting or reordering a member would shift every later number away from its
        /// attribute and change what is sent.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "ActionType")]
        public enum ActionType
        {
            [ProtoBuf.ProtoEnum(Name = "NoUpdates", Value = 0)]
            NoUpdates,

            [ProtoBuf.ProtoEnum(Name = "FullUpdate", Value = 1)]
            FullUpdate,

            [ProtoBuf.ProtoEnum(Name = "Inserted", Value = 2)]
            Inserted,

            [ProtoBuf.ProtoEnum(Name = "Updated", Value = 3)]
            Updated,

            [ProtoBuf.ProtoEnum(Name = "Deleted", Value = 4)]
            Deleted
        }

        /// <summary>
        /// Values are set explicitly to match the attributes, and BargeIn at 0 is what an
        /// unassigned field of this type holds.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "BargeInMode")]
        public enum BargeInMode
        {
            [ProtoBuf.ProtoEnum(Name = "BargeIn", Value = 0)]
            BargeIn = 0,

            [ProtoBuf.ProtoEnum(Name = "Listen", Value = 1)]
            Listen = 1,

            [ProtoBuf.ProtoEnum(Name = "Whisper", Value = 2)]
            Whisper = 2
        }

        /// <summary>
        /// Implicit numbering gives AllCalls 0 up to Outgoing 3, so a new member belongs at the end
        /// to keep the existing numbers.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "CallHistoryType")]
        public enum CallHistoryType
        {
            [ProtoBuf.ProtoEnum(Name = "AllCalls", Value = 0)]
            AllCalls,
            [ProtoBuf.ProtoEnum(Name = "Missed", Value = 1)]
            Missed,
            [ProtoBuf.ProtoEnum(Name = "Received", Value = 2)]
            Received,
            [ProtoBuf.ProtoEnum(Name = "Outgoing", Value = 3)]
            Outgoing
        }

        /// <summary>
        /// Unknown is 0, so a CallState field that was never assigned reads as Unknown.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "CallState")]
        public enum CallState
        {
            [ProtoBuf.ProtoEnum(Name = "Unknown", Value = 0)]
            Unknown = 0,
            [ProtoBuf.ProtoEnum(Name = "Initiating", Value = 1)]
            Initiating = 1,
            [ProtoBuf.ProtoEnum(Name = "Routing", Value = 2)]
            Routing = 2,
            [ProtoBuf.ProtoEnum(Name = "Talking", Value = 3)]
            Talking = 3,
            [ProtoBuf.ProtoEnum(Name = "Transferring", Value = 4)]
            Transferring = 4,
            [ProtoBuf.ProtoEnum(Name = "Rerouting", Value = 5)]
            Rerouting = 5,
        }

        //Chat presence status
        [ProtoBuf.ProtoContract(Name = "ChatStatusType")]
        public enum ChatStatusType
        {
            [ProtoBuf.ProtoEnum(Name = "Online", Value = 0)]
            Online = 0,
            [ProtoBuf.ProtoEnum(Name = "Away", Value = 1)]
            Away = 1,
            [ProtoBuf.ProtoEnum(Name = "DoNotDisturb", Value = 2)]
            DoNotDisturb = 2,
            [ProtoBuf.ProtoEnum(Name = "Invisible", Value = 3)]
            Invisible = 3,
            [ProtoBuf.ProtoEnum(Name = "Offline", Value = 4)]
            Offline = 4
        }

        /// <summary>
        /// Values run from 0 to 6 in declaration order, and CONNECTED is 0 and therefore also the
        /// value of an unset field.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "ConferenceParticipantStatus")]
        public enum ConferenceParticipantStatus
        {
            [ProtoBuf.ProtoEnum(Name = "CONNECTED", Value = 0)]
            CONNECTED,
            [ProtoBuf.ProtoEnum(Name = "MUTED", Value = 1)]
            MUTED,
            [ProtoBuf.ProtoEnum(Name = "HELDBYCONFERENCE", Value = 2)]
            HELDBYCONFERENCE,
            [ProtoBuf.ProtoEnum(Name = "HELDBYPARTICIPANT", Value = 3)]
            HELDBYPARTICIPANT,
            [ProtoBuf.ProtoEnum(Name = "JOINING", Value = 4)]
            JOINING,
            [ProtoBuf.ProtoEnum(Name = "FAILEDTOREACH", Value = 5)]
            FAILEDTOREACH,
            [ProtoBuf.ProtoEnum(Name = "DISCONNECTED", Value = 6)]
            DISCONNECTED
        }

        /// <summary>
        /// Each member is a distinct bit, so a set of capabilities fits in one OR'ed value: drop
        /// plus transfer is 0x01 | 0x04 = 5, and one capability is tested with (caps &amp;
        /// CC_Transfer) != 0. The type has no Flags attribute, so ToString on 5 gives "5" rather
        /// than member names.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "ConnectionCapabilities")]
        public enum ConnectionCapabilities
        {
            /// <summary>
            /// Zero is the empty set, with no capability bit present.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name = "CC_None", Value = 0)]
            CC_None = 0x00,

            [ProtoBuf.ProtoEnum(Name = "CC_Drop", Value = 1)]
            CC_Drop = 0x01,

            [ProtoBuf.ProtoEnum(Name = "CC_Divert", Value = 2)]
            CC_Divert = 0x02,

            [ProtoBuf.ProtoEnum(Name = "CC_Transfer", Value = 4)]
            CC_Transfer = 0x04,

            [ProtoBuf.ProtoEnum(Name = "CC_Pickup", Value = 8)]
            CC_Pickup = 0x08,

            [ProtoBuf.ProtoEnum(Name = "CC_BargeIn", Value = 16)]
            CC_BargeIn = 0x10,
        }

        [ProtoBuf.ProtoContract(Name = "ContactType")]
        public enum ContactType
        {
            [ProtoBuf.ProtoEnum(Name = "LocalUser", Value = 0)]
            LocalUser,
            [ProtoBuf.ProtoEnum(Name = "CompanyPhonebook", Value = 1)]
            CompanyPhonebook,
            [ProtoBuf.ProtoEnum(Name = "PersonalPhonebook", Value = 2)]
            PersonalPhonebook
        }

        /// <summary>
        /// Shares its name with System.DayOfWeek, and inside this namespace the unqualified name
        /// binds to this enum. The numbers match System.DayOfWeek, Sunday 0 to Saturday 6, so a
        /// cast between the two keeps the day.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "DayOfWeek")]
        public enum DayOfWeek
        {
            [ProtoBuf.ProtoEnum(Name = "Sunday", Value = 0)]
            Sunday = 0,
            [ProtoBuf.ProtoEnum(Name = "Monday", Value = 1)]
            Monday = 1,
            [ProtoBuf.ProtoEnum(Name = "Tuesday", Value = 2)]
            Tuesday = 2,
            [ProtoBuf.ProtoEnum(Name = "Wednesday", Value = 3)]
            Wednesday = 3,
            [ProtoBuf.ProtoEnum(Name = "Thursday", Value = 4)]
            Thursday = 4,
            [ProtoBuf.ProtoEnum(Name = "Friday", Value = 5)]
            Friday = 5,
            [ProtoBuf.ProtoEnum(Name = "Saturday", Value = 6)]
            Saturday = 6
        }

        /// <summary>
        /// IdList at 0 is the value an unset field holds, so a request that never sets this field
        /// is read as IdList.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "DeleteHistoryType")]
        public enum DeleteHistoryType
        {
            [ProtoBuf.ProtoEnum(Name = "IdList", Value = 0)]
            IdList = 0,
            [ProtoBuf.ProtoEnum(Name = "All", Value = 1)]
            All = 1,
            [ProtoBuf.ProtoEnum(Name = "StartingFrom", Value = 2)]
            StartingFrom = 2
        }

        /// <summary>
        /// Bit values from 0x01 to 0x100 let one number name several kinds at once: Queue |
        /// RingGroup is 0x02 | 0x04 = 6. None is 0 and carries no bits.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "DnType")]
        public enum DnType
        {
            [ProtoBuf.ProtoEnum(Name = "None", Value = 0)]
            None = 0x00,

            [ProtoBuf.ProtoEnum(Name = "Extension", Value = 1)]
            Extension = 0x01,

            [ProtoBuf.ProtoEnum(Name = "Queue", Value = 2)]
            Queue = 0x02,

            [ProtoBuf.ProtoEnum(Name = "RingGroup", Value = 4)]
            RingGroup = 0x04,

            [ProtoBuf.ProtoEnum(Name = "IVR", Value = 8)]
            IVR = 0x08,

            [ProtoBuf.ProtoEnum(Name = "Fax", Value = 16)]
            Fax = 0x10,

            [ProtoBuf.ProtoEnum(Name = "Conference", Value = 32)]
            Conference = 0x20,

            [ProtoBuf.ProtoEnum(Name = "Parking", Value = 64)]
            Parking = 0x40,

            [ProtoBuf.ProtoEnum(Name = "ExternalLine", Value = 128)]
            ExternalLine = 0x80,

            [ProtoBuf.ProtoEnum(Name = "SpecialMenu", Value = 256)]
            SpecialMenu = 0x100
        }

        /// <summary>
        /// Values 0 to 5 are fixed explicitly, with FD_Disconnect at 0 as the value of an unset
        /// field.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "ForwardDestinationType")]
        public enum ForwardDestinationType
        {
            [ProtoBuf.ProtoEnum(Name = "FD_Disconnect", Value = 0)]
            FD_Disconnect = 0,

            [ProtoBuf.ProtoEnum(Name = "FD_VoiceMail", Value = 1)]
            FD_VoiceMail = 1,

            [ProtoBuf.ProtoEnum(Name = "FD_Internal", Value = 2)]
            FD_Internal = 2,

            [ProtoBuf.ProtoEnum(Name = "FD_External", Value = 3)]
            FD_External = 3,

            [ProtoBuf.ProtoEnum(Name = "FD_Rebound", Value = 4)]
            FD_Rebound = 4,

            [ProtoBuf.ProtoEnum(Name = "FD_Deflect", Value = 5)]
            FD_Deflect = 5
        }

        /// <summary>
        /// Numbering starts at 1, so 0, the value of an unassigned field, matches no named member.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "HoursType")]
        public enum HoursType
        {
            [ProtoBuf.ProtoEnum(Name = "AllHours", Value = 1)]
            AllHours = 1,
            [ProtoBuf.ProtoEnum(Name = "OfficeHours", Value = 2)]
            OfficeHours = 2,
            [ProtoBuf.ProtoEnum(Name = "OutOfOfficeHours", Value = 3)]
            OutOfOfficeHours = 3,
            [ProtoBuf.ProtoEnum(Name = "SpecificHours", Value = 4)]
            SpecificHours = 4,
            [ProtoBuf.ProtoEnum(Name = "SpecificHoursExcludingHolidays", Value = 5)]
            SpecificHoursExcludingHolidays = 5,
            [ProtoBuf.ProtoEnum(Name = "OutOfSpecificHours", Value = 6)]
            OutOfSpecificHours = 6,
            [ProtoBuf.ProtoEnum(Name = "OutOfSpecificHoursIncludingHolidays", Value = 7)]
            OutOfSpecificHoursIncludingHolidays = 7
        }

        /// <summary>
        /// Implicit values run from 0 to 5 in order, and UnknownState at 0 is what an unset field
        /// holds.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "LocalConnectionState")]
        public enum LocalConnectionState
        {
            [ProtoBuf.ProtoEnum(Name = "UnknownState", Value = 0)]
            UnknownState,
            [ProtoBuf.ProtoEnum(Name = "Ringing", Value = 1)]
            Ringing,
            [ProtoBuf.ProtoEnum(Name = "Dialing", Value = 2)]
            Dialing,
            [ProtoBuf.ProtoEnum(Name = "Connected", Value = 3)]
            Connected,
            [ProtoBuf.ProtoEnum(Name = "WaitingForNewParty", Value = 4)]
            WaitingForNewParty,
            [ProtoBuf.ProtoEnum(Name = "TryingToTransfer", Value = 5)]
            TryingToTransfer
        }

        [ProtoBuf.ProtoContract(Name = "OptConnectParticipant")]
        public enum OptConnectParticipant
        {
            [ProtoBuf.ProtoEnum(Name = "THIS_CONNECTION", Value = 0x01)]
            THIS_CONNECTION = 0x01, // this connection
            [ProtoBuf.ProtoEnum(Name = "OTHER_CONNECTION", Value = 0x02)]
            OTHER_CONNECTION = 0x02, // other connection
            /// <summary>
            /// BOTH_CONNECTIONS is THIS_CONNECTION | OTHER_CONNECTION, 0x01 | 0x02 = 0x03, so (opt
            /// &amp; THIS_CONNECTION) != 0 holds for both THIS_CONNECTION and BOTH_CONNECTIONS. The
            /// enum has no zero member.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name = "BOTH_CONNECTIONS", Value = 0x03)]
            BOTH_CONNECTIONS = 0x03 // both connections
        }

        /// <summary>
        /// Implicit values follow declaration order: NotDealt 0, Dealing 1, Dealt 2.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "QueueCallDealStatus")]
        public enum QueueCallDealStatus
        {
            [ProtoBuf.ProtoEnum(Name = "NotDealt", Value = 0)]
            NotDealt,
            [ProtoBuf.ProtoEnum(Name = "Dealing", Value = 1)]
            Dealing,
            [ProtoBuf.ProtoEnum(Name = "Dealt", Value = 2)]
            Dealt
        }

        /// <summary>
        /// Values are plain 1, 2 and 3 with no zero member, so an unset field holds 0, which names
        /// no sort order.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "SortContactsBy")]
        public enum SortContactsBy
        {
            [ProtoBuf.ProtoEnum(Name = "FirstName", Value = 1)]
            FirstName = 0x01,
            [ProtoBuf.ProtoEnum(Name = "LastName", Value = 2)]
            LastName = 0x02,
            [ProtoBuf.ProtoEnum(Name = "Number", Value = 3)]
            Number = 0x03
        }

        /// <summary>
        /// Implicit values 0 to 3 follow declaration order, which puts GreetingsFolder at 3.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "UsersFolder")]
        public enum UsersFolder
        {
            [ProtoBuf.ProtoEnum(Name = "VoiceMailFolder", Value = 0)]
            VoiceMailFolder, // The user's voice mail folder.
            [ProtoBuf.ProtoEnum(Name = "RecordingFolder", Value = 1)]
            RecordingFolder, // The user's recording folder.
            [ProtoBuf.ProtoEnum(Name = "ConfigurationFolder", Value = 2)]
            ConfigurationFolder, // The user's configuration folder.
            [ProtoBuf.ProtoEnum(Name = "GreetingsFolder", Value = 3)]
            GreetingsFolder
        }
        #endregion

        // Delegates
        public delegate ProtoBuf.IExtensible MessageEventHandler(GenericMessage message, params object[] args);
    }
}
