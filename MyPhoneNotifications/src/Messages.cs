/*
 * Defines the protobuf-net message contracts exchanged as notifications. They cover folder listing
 * and file deletion, recording playback, phonebook changes, server timing, queue status, call
 * recording, rights and voicemail greetings. Each class is a plain property bag whose wire layout
 * is fixed by its ProtoMember tag numbers, and protobuf-net fills it through property setters,
 * except for Files, which it fills through the getter. Each class also implements IExtensible with
 * a private extensionObject, so fields the receiver does not recognise are kept and written back
 * out on re-serialization. No call order is required between these types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace MyPhone.Notifications
{
    /// <summary>
    /// Asks for the contents of one folder. The only field is the folder under tag 1, and a null
    /// Folder is not written at all, so the receiver sees the field as absent rather than as some
    /// default folder.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RequestGetFolder")]
	public class RequestGetFolder : global::ProtoBuf.IExtensible
	{
		private UsersFolder? _Folder = default(UsersFolder?);
		/// <summary>
		/// Only the tag number and encoding travel on the wire, not the Name, so renaming the
		/// property is harmless, but changing 1 or the DataFormat breaks decoding against peers
		/// that use the current layout.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Folder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UsersFolder? Folder
		{
			get { return _Folder; }
			set { _Folder = value; }
		}
		/// <summary>
		/// Holds any fields the deserializer could not map to a ProtoMember, so a message from a
		/// peer with a newer contract keeps those bytes and emits them again when serialized; stays
		/// null until protobuf-net requests it with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		#region IExtensible Members
		/// <summary>
		/// Implemented explicitly so it stays off the public surface. Extensible.GetExtensionObject
		/// allocates the buffer into extensionObject on demand only when createIfMissing is true,
		/// and otherwise returns whatever is stored, which may be null.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		#endregion
	}
  
	/// <summary>
	/// Reply to a folder listing: echoes the folder under tag 1 and carries the file names as a
	/// repeated string field under tag 2, one wire entry per name.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"ResponseGetFolder")]
	public class ResponseGetFolder : global::ProtoBuf.IExtensible
	{
		private UsersFolder? _Folder = default(UsersFolder?);
		/// <summary>
		/// Created eagerly and readonly, so Files is never null; a reply with no tag-2 entries
		/// leaves it empty, and protobuf-net adds each incoming name to this same list in wire
		/// order, keeping duplicates.
		/// </summary>
		private readonly List<string> _Files = new List<string>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Folder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UsersFolder? Folder
		{
			get { return _Folder; }
			set { _Folder = value; }
		}

		/// <summary>
		/// There is no setter, so callers fill the list with Add and cannot swap it out;
		/// deserializing into an instance that already holds names appends to them rather than
		/// replacing them, e.g. two names present plus three received gives five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"Files", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> Files
		{
			get { return _Files; }
		}

		private global::ProtoBuf.IExtension extensionObject;

		#region IExtensible Members
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		#endregion
	}
  
	/// <summary>
	/// Deletes one file, where tag 1 selects the folder and tag 2 names the file; both are optional
	/// on the wire, so either may arrive null and the receiver must handle that.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"RequestDeleteFile")]
	public class RequestDeleteFile : global::ProtoBuf.IExtensible
	{
		private UsersFolder? _Folder = default(UsersFolder?);		
		/// <summary>
		/// A null name is not written, while an empty string is written as a zero-length value and
		/// reads back as empty, so the two cases stay distinguishable after transport.
		/// </summary>
		private string _File;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Folder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UsersFolder? Folder
		{
			get { return _Folder; }
			set { _Folder = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"File", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string File
		{
			get { return _File; }
			set { _File = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;

		#region IExtensible Members
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		#endregion
	}

	/// <summary>
	/// Carries just a file name under tag 1; a null name produces an empty message body.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"RequestPlayRecording")]
	public class RequestPlayRecording : global::ProtoBuf.IExtensible
	{
		
		private string _File;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"File", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string File
		{
			get { return _File; }
			set { _File = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;

		#region IExtensible Members
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		#endregion
	}

	/// <summary>
	/// Pushes one changed contact under tag 1; when Update is null nothing is written and the
	/// receiver's Update stays null.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"ResponsePhonebookChanged")]
	public class ResponsePhonebookChanged : global::ProtoBuf.IExtensible
	{
		private Contact _Update;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Update", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Contact Update
		{
			get { return _Update; }
			set { _Update = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;

		#region IExtensible Members
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		#endregion
	}

	/// <summary>
	/// Has no fields of its own, so its encoded body is empty apart from any retained unknown
	/// fields; the message type alone carries the request.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"RequestServerTime")]
	public class RequestServerTime : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        #region IExtensible Members
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }

    /// <summary>
    /// Timing reply with two DateTime stamps under tags 1 and 2 and two optional millisecond counts
    /// under tags 3 and 4, kept as separate integers next to the stamps.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"ResponseServerTime")]
	public class ResponseServerTime : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Non-nullable, so if tag 1 is absent the property keeps default(DateTime), which is
		/// DateTime.MinValue, rather than null; test for that value before doing arithmetic with
		/// it.
		/// </summary>
		private DateTime _ArrivedAtServerLocalUTCtime;
		private DateTime _SentAtServerLocalUTCtime;
		/// <summary>
		/// Nullable so that "not sent" stays distinct from 0 ms. TwosComplement sends the value as
		/// a plain varint, so small non-negative counts take one or two bytes while any negative
		/// value takes ten.
		/// </summary>
		private int? _ArrivedAtMSecs = default(int?);
		private int? _SentAtMSecs = default(int?);

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ArrivedAtServerLocalUTCtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DateTime ArrivedAtServerLocalUTCtime
		{
			get { return _ArrivedAtServerLocalUTCtime; }
			set { _ArrivedAtServerLocalUTCtime = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SentAtServerLocalUTCtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DateTime SentAtServerLocalUTCtime
		{
			get { return _SentAtServerLocalUTCtime; }
			set { _SentAtServerLocalUTCtime = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ArrivedAtMSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? ArrivedAtMSecs
		{
			get { return _ArrivedAtMSecs; }
			set { _ArrivedAtMSecs = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SentAtMSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(null)]
		public int? SentAtMSecs
		{
			get { return _SentAtMSecs; }
			set { _SentAtMSecs = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		#region IExtensible Members
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		#endregion
	}

    /// <summary>
    /// Changes a queue status, with an optional agent under tag 2 that is omitted while null.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RequestSetQueueStatus")]
    public class RequestSetQueueStatus : global::ProtoBuf.IExtensible
    {
        private int? _QueueId;
        private int? _AgentId = default(int?);
	    private bool? _NewQueueStatus;
	    
        /// <summary>
        /// IsRequired tells protobuf-net to write this field even when it equals the type default,
        /// so a QueueId of 0 still appears on the wire; NewQueueStatus under tag 3 is marked the
        /// same way, so false is sent explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"QueueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? QueueId
        {
            get { return _QueueId; }
            set { _QueueId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"AgentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(null)]
        public int? AgentId
        {
            get { return _AgentId; }
            set { _AgentId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"NewQueueStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? NewQueueStatus
        {
            get { return _NewQueueStatus; }
            set { _NewQueueStatus = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;

        #region IExtensible Members
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
  
	/// <summary>
	/// Asks for a connection to be recorded, and all three fields are marked IsRequired. Folder
	/// here is a plain string, unlike the UsersFolder? used by the folder and delete messages, so
	/// values cannot be copied between them without conversion.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"RequestRecordCall")]
	public class RequestRecordCall : global::ProtoBuf.IExtensible
  	{
		/// <summary>
		/// Encoded as a varint under tag 1; nullable, so an unset id is simply absent instead of
		/// being read as 0.
		/// </summary>
		private int? _LocalConnectionId;
		private bool? _IsLocal;
		private string _Folder;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"LocalConnectionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int? LocalConnectionId
  		{
			get { return _LocalConnectionId; }
			set { _LocalConnectionId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsLocal", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool? IsLocal
  		{
			get { return _IsLocal; }
			set { _IsLocal = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Folder", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Folder
  		{
			get { return _Folder; }
			set { _Folder = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;

		#region IExtensible Members
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		#endregion
	}

	/// <summary>
	/// Like RequestServerTime, it has no fields, and its encoded body is empty apart from retained
	/// unknown fields.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"RequestGetMyRights")]
    public class RequestGetMyRights : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        #region IExtensible Members
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }


  
	/// <summary>
	/// Carries one optional flag; null means the field was absent, which the receiver can tell
	/// apart from an explicit false.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"ResponseGetMyRights")]
    public class ResponseGetMyRights : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Encoded as a varint of 0 or 1 under tag 1 when it has a value.
        /// </summary>
        private bool? _CanModifyCompanyBook = default(bool?);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CanModifyCompanyBook", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public bool? CanModifyCompanyBook
        {
            get { return _CanModifyCompanyBook; }
            set { _CanModifyCompanyBook = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;

        #region IExtensible Members
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }

	/// <summary>
	/// Has no fields; it is only a request marker whose body is empty apart from retained unknown
	/// fields.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"RequestGetGreetings")]
	public class RequestGetGreetings : global::ProtoBuf.IExtensible
	{
	    private global::ProtoBuf.IExtension extensionObject;

	    #region IExtensible Members
	    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    {
	        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	    }
	    #endregion
	}

	/// <summary>
	/// Sends up to six greeting names under tags 1 to 6; any that stay null are not written, so a
	/// request that sets only Away encodes a single tag-3 field.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"RequestSetGreetings")]
    public class RequestSetGreetings : global::ProtoBuf.IExtensible
    {
        private string _Default;
        private string _Available;
        private string _Away;
        private string _OutOfOffice;
        private string _Custom1;
        private string _Custom2;

        /// <summary>
        /// ResponseGreetings uses these same tags, names and types, so bytes encoded from one class
        /// decode into the other field by field; adding or renumbering a field here without the
        /// same change there ends that correspondence.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Default", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string Default
        {
            get { return _Default; }
            set { _Default = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Available", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string Available
        {
            get { return _Available; }
            set { _Available = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Away", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string Away
        {
            get { return _Away; }
            set { _Away = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"OutOfOffice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string OutOfOffice
        {
            get { return _OutOfOffice; }
            set { _OutOfOffice = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Custom1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string Custom1
        {
            get { return _Custom1; }
            set { _Custom1 = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Custom2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string Custom2
        {
            get { return _Custom2; }
            set { _Custom2 = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;

        #region IExtensible Members
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }

	/// <summary>
	/// Returns the greeting names with the same six-tag layout as RequestSetGreetings, where an
	/// unset greeting arrives as null.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"ResponseGreetings")]
    public class ResponseGreetings : global::ProtoBuf.IExtensible
    {
        private string _Default;
        private string _Available;
        private string _Away;
        private string _OutOfOffice;
        private string _Custom1;
        private string _Custom2;

        /// <summary>
        /// Tag 1 here matches tag 1 in RequestSetGreetings; each of the six tags lines up the same
        /// way, which is what lets the two classes share encoded bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Default", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string Default
        {
            get { return _Default; }
            set { _Default = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Available", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string Available
        {
            get { return _Available; }
            set { _Available = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Away", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string Away
        {
            get { return _Away; }
            set { _Away = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"OutOfOffice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string OutOfOffice
        {
            get { return _OutOfOffice; }
            set { _OutOfOffice = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Custom1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string Custom1
        {
            get { return _Custom1; }
            set { _Custom1 = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Custom2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string Custom2
        {
            get { return _Custom2; }
            set { _Custom2 = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        #region IExtensible Members
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }

    /// <summary>
    /// Carries one file name under tag 1; a null name is omitted and reads back as null.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RequestPlayVMGreetingOnPhone")]
    public class RequestPlayVMGreetingOnPhone : global::ProtoBuf.IExtensible
    {
        private string _FileName;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;

        #region IExtensible Members
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }

    /// <summary>
    /// Has the same single-field layout as RequestPlayVMGreetingOnPhone, so the two bodies are
    /// byte-identical for the same FileName and only the message type tells them apart.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"RequestRecordVMGreetingFromPhone")]
    public class RequestRecordVMGreetingFromPhone : global::ProtoBuf.IExtensible
    {
        private string _FileName;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(string))]
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        
        /// <summary>
        /// Holds unknown fields like every other extensionObject in these messages, so a newer
        /// sender's extra fields survive a decode and re-encode here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        #region IExtensible Members
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
