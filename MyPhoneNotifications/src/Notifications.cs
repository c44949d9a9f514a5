/*
 * Defines protobuf-net message contracts for a contact lookup request, a broken-down date-time,
 * two extension records and an acknowledgement, each mapping properties to fixed wire tags through
 * ProtoMember attributes. Every class keeps an IExtension field that protobuf-net reaches through
 * GetExtensionObject, so fields with tags a class does not declare survive a read and write round
 * trip. The DateTime class converts both ways to System.DateTime, storing UTC components and
 * filling absent ones from the current UTC clock on the way back. MyExtensionInfo packs several
 * boolean settings into the OfficeHours integer, while ExtensionInfo and ResponseAcknowledge build
 * display text from their fields.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;

namespace MyPhone.Notifications
{
    /// <summary>
    /// Every member of this contract is optional; with nullable types an unset value stays absent
    /// from the wire instead of being sent as zero or false.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"RequestLookupContact")]
    public class RequestLookupContact : IExtensible
    {
	
		private string _Input;
		[global::System.ComponentModel.DefaultValueAttribute(default(string))]
		[ProtoMember(1, IsRequired = false, Name=@"Input", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Input
		{
			get { return _Input; }
			set { _Input = value; }
		}

		/// <summary>
		/// String.Format turns a null Input into empty text, so an unset request prints as
		/// "RequestLookupContact looking for " with nothing after it.
		/// </summary>
		public override string ToString()
		{
			return String.Format("RequestLookupContact looking for {0}", Input);
		}
	
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative Offset or Count takes ten bytes on
		/// the wire while small positive values take one.
		/// </summary>
		private int? _Offset = default(int?);
		[ProtoMember(2, IsRequired = false, Name=@"Offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public int? Offset
		{
			get { return _Offset; }
			set { _Offset = value; }
		}

		private int? _Count = default(int?);
		[ProtoMember(3,IsRequired = false, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public int? Count
		{
			get { return _Count; }
			set { _Count = value; }
		}

		private bool? _ExtIncluded = default(bool?);
		[ProtoMember(4, IsRequired = false, Name=@"ExtIncluded", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public bool? ExtIncluded
		{
			get { return _ExtIncluded; }
			set { _ExtIncluded = value; }
		}

		private SortContactsBy? _SortBy = default(SortContactsBy?);
		[ProtoMember(5, IsRequired = false, Name=@"SortBy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public SortContactsBy? SortBy
		{
			get { return _SortBy; }
			set { _SortBy = value; }
		}

		/// <summary>
		/// Starts null; Extensible.GetExtensionObject creates the store in this field only when
		/// createIfMissing is true, and protobuf-net keeps undeclared fields there.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// Holds a point in time as separate nullable components from year down to second; there is no
	/// sub-second part, so converting from System.DateTime drops milliseconds.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name="DateTime")]
	public class DateTime : IExtensible
	{
		public DateTime()
		{
		}
		/// <summary>
		/// Stores the components of the UTC form of dt. Local values are converted with
		/// ToUniversalTime, while Unspecified values are copied unchanged, so their components are
		/// taken as UTC with no shift. Example: a Local 14:30 at offset +02:00 is stored as Hour
		/// 12, Minute 30.
		/// </summary>
		public DateTime(System.DateTime dt)
		{
			dt = ( dt.Kind == DateTimeKind.Utc || dt.Kind == DateTimeKind.Unspecified ) ? dt : dt.ToUniversalTime();
			this.Day = dt.Day;
			this.Month = dt.Month;
			this.Year = dt.Year;
			this.Hour = dt.Hour;
			this.Minute = dt.Minute;
			this.Second = dt.Second;
		}
		/// <summary>
		/// Lets a System.DateTime be assigned wherever this message type is expected, going through
		/// the constructor above.
		/// </summary>
		public static implicit operator DateTime( System.DateTime a )
		{
			return new DateTime( a );
		}
		/// <summary>
		/// Rebuilds a UTC System.DateTime, taking each null component from the current UTC time on
		/// its own; an object with only Hour 9 set yields today at 09 with the present minute and
		/// second. If the stored and filled components do not form a valid date, such as a stored
		/// Month shorter than today's Day, the System.DateTime constructor throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static implicit operator System.DateTime( DateTime a )
		{
			// Read once so every filled component comes from the same instant.
			var now = System.DateTime.UtcNow;
			return new System.DateTime(
				a.Year ?? now.Year,
				a.Month ?? now.Month,
				a.Day ?? now.Day,
				a.Hour ?? now.Hour,
				a.Minute ?? now.Minute,
				a.Second ?? now.Second , DateTimeKind.Utc);
		}
		/// <summary>
		/// Equality, hashing and text all go through the conversion, so components left null are
		/// filled from the clock on each call; a null or non-DateTime argument returns false.
		/// </summary>
		public override bool Equals( object obj )
		{
			if ( !(obj is DateTime) ) return false;
			var other = (DateTime)obj;
			return ((System.DateTime)this).Equals( (System.DateTime)other );
		}
		/// <summary>
		/// Uses the same conversion as Equals, so objects that compare equal give the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			return ((System.DateTime)this).GetHashCode();
		}
		/// <summary>
		/// Formats the converted UTC value with the current culture's default pattern.
		/// </summary>
		public override string ToString()
		{
			return ((System.DateTime)this).ToString();
     		}				
		/// <summary>
		/// format goes straight to System.DateTime.ToString, so standard and custom .NET format
		/// strings apply and an invalid one throws FormatException.
		/// </summary>
		public string ToString(string format)
		{
			return ((System.DateTime)this).ToString(format);
		}

		/// <summary>
		/// Tags 1 to 6 run from Year to Second; each is optional, so a sender may omit any of them
		/// and the reader fills them during conversion.
		/// </summary>
		private int? _Year = default(int?);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Year", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? Year
		{
			get { return _Year; }
			set { _Year = value; }
		}
		private int? _Month = default(int?);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? Month
		{
			get { return _Month; }
			set { _Month = value; }
		}
		private int? _Day = default(int?);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? Day
		{
			get { return _Day; }
			set { _Day = value; }
		}
		private int? _Hour = default(int?);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Hour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? Hour
		{
			get { return _Hour; }
			set { _Hour = value; }
		}
		private int? _Minute = default(int?);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Minute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? Minute
		{
			get { return _Minute; }
			set { _Minute = value; }
		}
		private int? _Second = default(int?);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? Second
		{
			get { return _Second; }
			set { _Second = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A larger extension record than ExtensionInfo: besides contact fields it nests message types
	/// for devices, voicemail, groups, profiles, calls, connections and a conference, and packs
	/// settings flags into OfficeHours.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MyExtensionInfo")]
    public class MyExtensionInfo : IExtensible
    {
		/// <summary>
		/// Action and Id are the only members here marked IsRequired, and unlike the rest they
		/// carry no DefaultValue attribute.
		/// </summary>
		private ActionType? _Action;
		[ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ActionType? Action
		{
			get { return _Action; }
			set { _Action = value; }
		}

		private int? _Id;
		[ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int? Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		private string _Number;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Number", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string Number
		{
			get { return _Number; }
			set { _Number = value; }
		}

		private string _MobileNumber;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MobileNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string MobileNumber
		{
			get { return _MobileNumber; }
			set { _MobileNumber = value; }
		}

		private string _Email;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Email", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string Email
		{
			get { return _Email; }
			set { _Email = value; }
		}

		private bool? _QueueStatus = default(bool?);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"QueueStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public bool? QueueStatus
		{
			get { return _QueueStatus; }
			set { _QueueStatus = value; }
		}

		private string _FirstName;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"FirstName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string FirstName
		{
			get { return _FirstName; }
			set { _FirstName = value; }
		}

		private string _LastName;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"LastName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string LastName
		{
			get { return _LastName; }
			set { _LastName = value; }
		}
		/// <summary>
		/// Nested messages like this one use DataFormat.Default and start null; protobuf-net writes
		/// a reference member only when it is set.
		/// </summary>
		private Registrations _ActiveDevices;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ActiveDevices", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(Registrations))]
		public Registrations ActiveDevices
		{
			get { return _ActiveDevices; }
			set { _ActiveDevices = value; }
		}

		private int? _CurrentProfile = default(int?);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"CurrentProfile", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? CurrentProfile
		{
			get { return _CurrentProfile; }
			set { _CurrentProfile = value; }
		}
		private VoiceMails _VoiceMailBox;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"VoiceMailBox", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(VoiceMails))]
		public VoiceMails VoiceMailBox
		{
			get { return _VoiceMailBox; }
			set { _VoiceMailBox = value; }
		}
		private GroupIds _MyGroups;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"MyGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(GroupIds))]
		public GroupIds MyGroups
		{
			get { return _MyGroups; }
			set { _MyGroups = value; }
		}
		private ForwardingProfiles _MyProfiles;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"MyProfiles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ForwardingProfiles))]
		public ForwardingProfiles MyProfiles
		{
			get { return _MyProfiles; }
			set { _MyProfiles = value; }
		}

		private bool? _DND = default(bool?);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"DND", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public bool? DND
		{
			get { return _DND; }
			set { _DND = value; }
		}

		private Calls _MyCalls;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"MyCalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(Calls))]
		public Calls MyCalls
		{
			get { return _MyCalls; }
			set { _MyCalls = value; }
		}

		/// <summary>
		/// Bit field read by the four properties below: value 1 is UseGlobalOfficeHours, 2
		/// AutoSwitchOfficeHours, 4 AutoSwitchQueueLogin and 16 DisableOutboundOutside. None of
		/// them reads value 8, and the setters keep it along with any other bit below bit 31.
		/// </summary>
		private int? _OfficeHours = default(int?);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"OfficeHours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? OfficeHours
		{
			get { return _OfficeHours; }
			set { _OfficeHours = value; }
		}
		/// <summary>
		/// The only flag that reads true when OfficeHours is null, because null is read as 1; an
		/// OfficeHours of 6 gives false and 7 gives true.
		/// </summary>
		public bool UseGlobalOfficeHours
		{ 
			get { return ( ( OfficeHours ?? 1 ) & 1 ) == 1; }
     		// A null OfficeHours is changed as 1, the value the getters read it as, so a flag set
     		// or cleared on a new object is kept. Clearing masks with Int32.MaxValue, which also
     		// clears bit 31. For example, 0x80000003 with this flag cleared becomes 2.
     		set { OfficeHours = value ? ( OfficeHours ?? 1 ) | 1 : ( OfficeHours ?? 1 ) & ( Int32.MaxValue & ~1 ); }
     	}
		public bool AutoSwitchOfficeHours
		{ 
			// Unlike UseGlobalOfficeHours, a null OfficeHours reads false here.
			get { return OfficeHours != null && ( OfficeHours & 2 ) == 2; }
			// Setting this on a null OfficeHours stores 1 | 2 = 3, so UseGlobalOfficeHours turns
			// on too; clearing it on null stores 1.
			set { OfficeHours = value ? ( OfficeHours ?? 1 ) | 2 : ( OfficeHours ?? 1 ) & ( Int32.MaxValue & ~2 ); }
		}
		public bool AutoSwitchQueueLogin
		{ 
			// Tests the 4 bit on its own; for OfficeHours 5 this is true while
			// AutoSwitchOfficeHours is false.
			get { return OfficeHours != null && ( OfficeHours & 4 ) == 4; }
			set { OfficeHours = value ? ( OfficeHours ?? 1 ) | 4 : ( OfficeHours ?? 1 ) & ( Int32.MaxValue & ~4 ); }
     	}
		public bool DisableOutboundOutside
		{ 
			get { return OfficeHours != null && ( OfficeHours & 16 ) == 16; }
			// Setting this on 3 stores 19, and clearing it on 19 gives back 3.
			set { OfficeHours = value ? ( OfficeHours ?? 1 ) | 16 : ( OfficeHours ?? 1 ) & ( Int32.MaxValue & ~16 ); }
     	}
		private ChatStatusType? _ChatStatus = default(ChatStatusType?);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ChatStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ChatStatusType? ChatStatus
		{
			get { return _ChatStatus; }
			set { _ChatStatus = value; }
		}
		private LocalConnections _Connections;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Connections", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(LocalConnections))]
		public LocalConnections Connections
		{
			get { return _Connections; }
			set { _Connections = value; }
		}

		/// <summary>
		/// OtherConnections uses tag 20 and no member here takes tag 19; tags must stay unchanged
		/// for senders and readers to agree.
		/// </summary>
		private LocalConnections _OtherConnections;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"OtherConnections", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(LocalConnections))]
		public LocalConnections OtherConnections
		{
			get { return _OtherConnections; }
			set { _OtherConnections = value; }
		}

		private ConferenceParticipants _PrivateConference;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"PrivateConference", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ConferenceParticipants))]
		public ConferenceParticipants PrivateConference
		{
			get { return _PrivateConference; }
			set { _PrivateConference = value; }
		}

		private bool? _AllowEditFwRules = default(bool?);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"AllowEditFwRules", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public bool? AllowEditFwRules
		{
			get { return _AllowEditFwRules; }
			set { _AllowEditFwRules = value; }
		}
		private string _DeskphonePassword;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"DeskphonePassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string DeskphonePassword
		{
			get { return _DeskphonePassword; }
			set { _DeskphonePassword = value; }
		}
		private int? _MissedCallsCount = default(int?);
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"MissedCallsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? MissedCallsCount
		{
			get { return _MissedCallsCount; }
			set { _MissedCallsCount = value; }
		}
		private string _WebMeetingMD5Password;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"WebMeetingMD5Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string WebMeetingMD5Password
		{
			get { return _WebMeetingMD5Password; }
			set { _WebMeetingMD5Password = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
	
	/// <summary>
	/// A smaller contact-style record whose Type decides how ToString and GetDisplayName format it.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name="ExtensionInfo")]
    public class ExtensionInfo : IExtensible
    {
		/// <summary>
		/// A null Type matches neither test, because comparisons with a null nullable enum are
		/// false, and reaches the last return, where Type prints as empty and the result starts
		/// with " - ".
		/// </summary>
		public override string ToString()
		{
			// A null Number is concatenated as an empty string below.
			
			if (Type==DnType.Extension)
			{
				// Last name comes before first name: Number 100, LastName B and FirstName A give
				// "100 B A".
				return Number + " " + LastName + " " + FirstName;
			}
			else if (Type==DnType.Queue || Type==DnType.IVR || Type==DnType.RingGroup)
			{
				// The enum name is printed and FirstName is left out; a Queue with Number 800 and
				// LastName Sales gives "Queue - 800 Sales".
				return Type + " - " + Number + " " + LastName;
			}

			return Type + " - " + Number;
		}

		/// <summary>
		/// Picks one field per Type: the full name for Extension, fixed text for Conference, Number
		/// for None and ExternalLine, and FirstName for every other type and for a null Type, which
		/// matches no case.
		/// </summary>
		public string GetDisplayName()
		{
			switch ( Type )
			{
				case DnType.Extension:
					// Trim removes the joining space when one name is absent; with both names null
					// the result is an empty string.
					return ( FirstName + " " + LastName ).Trim();
				case DnType.Conference:
					return "Conference place";
				case DnType.None:
				case DnType.ExternalLine:
					return Number;
			}
			return FirstName;
		}

		/// <summary>
		/// As in MyExtensionInfo, Action and Id are the required members, and Type and the text
		/// fields are optional.
		/// </summary>
		private ActionType? _Action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ActionType? Action
		{
			get { return _Action; }
			set { _Action = value; }
		}
		
		private int? _Id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int? Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		private DnType? _Type = default(DnType?);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DnType? Type
		{
			get { return _Type; }
			set { _Type = value; }
		}

		private string _Number;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Number", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string Number
		{
			get { return _Number; }
			set { _Number = value; }
		}

		private string _FirstName;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"FirstName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string FirstName
		{
			get { return _FirstName; }
			set { _FirstName = value; }
		}

		private string _LastName;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"LastName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string LastName
		{
			get { return _LastName; }
			set { _LastName = value; }
		}

		private string _MobileNumber;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MobileNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string MobileNumber
		{
			get { return _MobileNumber; }
			set { _MobileNumber = value; }
		}

		private string _EmailAddress;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"EmailAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string EmailAddress
		{
			get { return _EmailAddress; }
			set { _EmailAddress = value; }
		}

		private string _Other;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Other", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string Other
		{
			get { return _Other; }
			set { _Other = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Carries a required Success flag together with an optional ErrorCode and Message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResponseAcknowledge")]
    public class ResponseAcknowledge : global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// With an ErrorCode present the code is appended, so Message "Busy" and ErrorCode 5 give
		/// "Busy (code 5)" and a null Message formats as empty text. Without a code the Message
		/// comes back unchanged, which may be null.
		/// </summary>
		public override string ToString()
		{
 			if(ErrorCode!=null)
				return String.Format("{0} (code {1})", Message, ErrorCode);
			return Message;
		}
		
		private bool? _Success;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool? Success
		{
			get { return _Success; }
			set { _Success = value; }
		}
		
		private int? _ErrorCode = default(int?);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ErrorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? ErrorCode
		{
			get { return _ErrorCode; }
			set { _ErrorCode = value; }
		}

		private string _Message;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string Message
		{
			get { return _Message; }
			set { _Message = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
