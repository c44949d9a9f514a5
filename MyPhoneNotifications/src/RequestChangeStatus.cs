/*
 * Bundles status settings as a protobuf-net message in which all eleven members are optional and
 * default to null. A sender can fill in any subset, and only the non-null members go on the wire.
 * A receiver can therefore tell an omitted setting (null) from one explicitly set to false, 0 or
 * an empty string. MyGroupSettings nests a GroupIds message as field 10.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"RequestChangeStatus")]
  [global::System.Serializable]
  public class RequestChangeStatus : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    private int? _ProfileId;
    /// <summary>
    /// Null leaves field 1 off the wire. A ProfileId of 0 differs from the null default, so it is
    /// written and read back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ProfileId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(null)]
    public int? ProfileId
    {
      get { return _ProfileId; }
      set { _ProfileId = value; }
    }

    private string _CustomMessage;
    /// <summary>
    /// An empty string is not equal to the null default, so it is sent and arrives as an empty
    /// string rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CustomMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string CustomMessage
    {
      get { return _CustomMessage; }
      set { _CustomMessage = value; }
    }

    private bool? _QueueStatus;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"QueueStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public bool? QueueStatus
    {
      get { return _QueueStatus; }
      set { _QueueStatus = value; }
    }

    /// <summary>
    /// Null, true and false are three distinct states here, and only null is absent from the wire.
    /// </summary>
    private bool? _DND;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DND", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public bool? DND
    {
      get { return _DND; }
      set { _DND = value; }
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

    private int? _OfficeHours;
    /// <summary>
    /// OfficeHours is a TwosComplement varint, so a negative value costs ten bytes while small
    /// non-negative values cost one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"OfficeHours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(null)]
    public int? OfficeHours
    {
      get { return _OfficeHours; }
      set { _OfficeHours = value; }
    }

    private ChatStatusType? _ChatStatus;
    /// <summary>
    /// ChatStatusType goes on the wire as its integer value, so the enum's numbering must match on
    /// both ends.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ChatStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChatStatusType? ChatStatus
    {
      get { return _ChatStatus; }
      set { _ChatStatus = value; }
    }

    private string _CustomName;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"CustomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string CustomName
    {
      get { return _CustomName; }
      set { _CustomName = value; }
    }

    private GroupIds _MyGroupSettings;
    /// <summary>
    /// GroupIds is written as a length-prefixed message nested inside this one. A null value omits
    /// field 10 entirely, while an empty GroupIds instance is still written as a zero-length field
    /// and read back as an object, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"MyGroupSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GroupIds MyGroupSettings
    {
      get { return _MyGroupSettings; }
      set { _MyGroupSettings = value; }
    }

    private string _MobileNumber;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"MobileNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string MobileNumber
    {
      get { return _MobileNumber; }
      set { _MobileNumber = value; }
    }

    #region ProtoBuf.IExtensible Members

    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }

  #endregion

}

#endregion Designer generated code
