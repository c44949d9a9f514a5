/*
 * Carries a phone contact as a protobuf message and turns it into text for display. ToString
 * builds a label from the contact type, the names and the numbers. GetDisplayName picks a shorter
 * name and falls back to Company. ShowNumber and LastNameFirstName have no ProtoMember attribute,
 * so they only steer formatting and are not part of the serialized message; both start false. The
 * other properties map one-to-one onto protobuf tags 1 to 18.
 */
using System;

namespace MyPhone.Notifications
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Contact")]
    public class Contact : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only consulted when FirstName or LastName is non-empty. The nameless branch of ToString
        /// adds numbers regardless of this flag.
        /// </summary>
        public bool ShowNumber { get; set; }
        /// <summary>
        /// Chooses "Last, First" over "First Last" in ToString. GetDisplayName ignores it.
        /// </summary>
        public bool LastNameFirstName { get; set; }

        /// <summary>
        /// Always starts with the contact type in brackets. For example, a LocalUser contact with no
        /// names, extension "101" and number "555" gives "[LocalUser]:  int:101 ext:555".
        /// </summary>
        public override string ToString()
        {
            // A null ContactType concatenates as nothing, so the prefix becomes "[]: ".
            var s = "[" + this.ContactType + "]: ";
            if (string.IsNullOrEmpty(this.LastName) && string.IsNullOrEmpty(this.FirstName))
            {
                // The extension number is shown only for LocalUser contacts. A null ContactType
                // compares unequal and skips it.
                if (this.ContactType == global::MyPhone.Notifications.ContactType.LocalUser)
                    s += " int:" + this.ExtensionNumber;
                // A LocalUser with a null ExtensionNumber still gets " int:" with nothing after
                // it, because null concatenates as empty. The external number, by contrast, is
                // skipped when null or empty.
                if (!string.IsNullOrEmpty(this.Number))
                    s += " ext:" + this.Number;
                return s;
            }
            // Missing name parts are not trimmed. FirstName "Ann" with a null LastName gives "Ann
            // " normally, and ", Ann" when LastNameFirstName is set.
            if (LastNameFirstName)
                s += LastName + ", " + FirstName;
            else
                s += FirstName + " " + LastName;

            // When a name exists, numbers are added only on request, following the same LocalUser rule
            // as the nameless branch.
            if (ShowNumber)
            {
                if (this.ContactType == global::MyPhone.Notifications.ContactType.LocalUser)
                    s += " int:" + this.ExtensionNumber;
                if (!string.IsNullOrEmpty(this.Number))
                    s += " ext:" + this.Number;
            }
            return s;
        }

        /// <summary>
        /// Returns the trimmed "First Last" when either name part is non-empty, so FirstName "Ann"
        /// alone yields "Ann" with no trailing space. With no names it returns Company, which may
        /// itself be null.
        /// </summary>
        public string GetDisplayName()
        {
            if (!string.IsNullOrEmpty(FirstName) || !string.IsNullOrEmpty(LastName))
                return (FirstName + " " + LastName).Trim();
            return Company;
        }

        public Contact() { }

        private int? _Id;
        /// <summary>
        /// Id is one of the two members marked IsRequired; the other is Action at tag 18.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _FirstName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"FirstName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        private string _LastName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"LastName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        private string _Number;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Number", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        private string _ExtensionNumber;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ExtensionNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string ExtensionNumber
        {
            get { return _ExtensionNumber; }
            set { _ExtensionNumber = value; }
        }

        /// <summary>
        /// Nullable, so an absent tag stays distinct from every enum value. ToString compares it
        /// against LocalUser, and null never matches.
        /// </summary>
        private ContactType? _ContactType = default(ContactType?);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ContactType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ContactType? ContactType
        {
            get { return _ContactType; }
            set { _ContactType = value; }
        }

        private string _Company;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Company", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string Company
        {
            get { return _Company; }
            set { _Company = value; }
        }

        private string _AddressNumberOrData0;
        /// <summary>
        /// Tags 8 through 17 are ten string slots with suffixes 0 to 9 in order. Renumbering any
        /// tag breaks exchange with peers that use the existing numbering.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"AddressNumberOrData0", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string AddressNumberOrData0
        {
            get { return _AddressNumberOrData0; }
            set { _AddressNumberOrData0 = value; }
        }

        private string _AddressNumberOrData1;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"AddressNumberOrData1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string AddressNumberOrData1
        {
            get { return _AddressNumberOrData1; }
            set { _AddressNumberOrData1 = value; }
        }

        private string _AddressNumberOrData2;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"AddressNumberOrData2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string AddressNumberOrData2
        {
            get { return _AddressNumberOrData2; }
            set { _AddressNumberOrData2 = value; }
        }

        private string _AddressNumberOrData3;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"AddressNumberOrData3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string AddressNumberOrData3
        {
            get { return _AddressNumberOrData3; }
            set { _AddressNumberOrData3 = value; }
        }

        private string _AddressNumberOrData4;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"AddressNumberOrData4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string AddressNumberOrData4
        {
            get { return _AddressNumberOrData4; }
            set { _AddressNumberOrData4 = value; }
        }

        private string _AddressNumberOrData5;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"AddressNumberOrData5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string AddressNumberOrData5
        {
            get { return _AddressNumberOrData5; }
            set { _AddressNumberOrData5 = value; }
        }

        private string _AddressNumberOrData6;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"AddressNumberOrData6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string AddressNumberOrData6
        {
            get { return _AddressNumberOrData6; }
            set { _AddressNumberOrData6 = value; }
        }

        private string _AddressNumberOrData7;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"AddressNumberOrData7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string AddressNumberOrData7
        {
            get { return _AddressNumberOrData7; }
            set { _AddressNumberOrData7 = value; }
        }

        private string _AddressNumberOrData8;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"AddressNumberOrData8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string AddressNumberOrData8
        {
            get { return _AddressNumberOrData8; }
            set { _AddressNumberOrData8 = value; }
        }

        private string _AddressNumberOrData9;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"AddressNumberOrData9", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string AddressNumberOrData9
        {
            get { return _AddressNumberOrData9; }
            set { _AddressNumberOrData9 = value; }
        }

        private ActionType? _Action;
        /// <summary>
        /// Action sits at the last tag, 18, after the address slots, whereas the other message
        /// classes use tag 1 for it. Tag numbers, not member order, identify fields on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActionType? Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields read from the wire are kept in extensionObject. It is created lazily,
        /// only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
