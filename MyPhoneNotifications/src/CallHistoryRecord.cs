/*
 * Defines one call-history entry as a protobuf-net contract, and ResponseCallHistory returns these
 * entries in a list. Each property's ProtoMember number is its identity on the wire. Changing a
 * number breaks exchange with any peer still using the old one, while renaming the property does
 * not. Members marked IsRequired are written even when they hold a default such as 0 or false. The
 * optional strings default to null, so a null string is left off the wire and reads back as null.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"CallHistoryRecord")]
  [global::System.Serializable]
  public class CallHistoryRecord : ProtoBuf.IExtensible {
    /// <summary>
    /// Holds fields read from the wire whose numbers this class does not declare. protobuf-net
    /// reaches it through GetExtensionObject and writes those fields out again on re-serialization,
    /// so data from a peer with a wider contract survives a round trip.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    private int? _idmp;
    /// <summary>
    /// TwosComplement writes the int as a plain varint. Small non-negative values such as 5 take
    /// one byte, but any negative value is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idmp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int? idmp
    {
      get { return _idmp; }
      set { _idmp = value; }
    }

    private string _DnOwner;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DnOwner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DnOwner
    {
      get { return _DnOwner; }
      set { _DnOwner = value; }
    }

    private int? _idcallhistory3;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"idcallhistory3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int? idcallhistory3
    {
      get { return _idcallhistory3; }
      set { _idcallhistory3 = value; }
    }

    /// <summary>
    /// StartTime is a non-nullable DateTime, so it can never be null. A record built without
    /// setting it holds DateTime.MinValue, and IsRequired puts that value on the wire too.
    /// </summary>
    private global::System.DateTime _StartTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.DateTime StartTime
    {
      get { return _StartTime; }
      set { _StartTime = value; }
    }

    private string _CallerId;
    /// <summary>
    /// This optional string is omitted when null, and a missing field 5 deserializes to null. An
    /// empty string is not the default, so it is sent and comes back empty rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CallerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string CallerId
    {
      get { return _CallerId; }
      set { _CallerId = value; }
    }

    private string _DialedNumber;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DialedNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string DialedNumber
    {
      get { return _DialedNumber; }
      set { _DialedNumber = value; }
    }

    private bool? _IsAnswered;
    /// <summary>
    /// The member is nullable, so an unset flag can be told apart from false in memory. Because it
    /// is required, false is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"IsAnswered", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool? IsAnswered
    {
      get { return _IsAnswered; }
      set { _IsAnswered = value; }
    }

    private string _Duration;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Duration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string Duration
    {
      get { return _Duration; }
      set { _Duration = value; }
    }

    private string _LastDialedNumber;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"LastDialedNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string LastDialedNumber
    {
      get { return _LastDialedNumber; }
      set { _LastDialedNumber = value; }
    }

    private string _LastCallerId;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"LastCallerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string LastCallerId
    {
      get { return _LastCallerId; }
      set { _LastCallerId = value; }
    }

    private CallHistoryType? _CallType;
    /// <summary>
    /// The enum travels as its integer value, so renumbering CallHistoryType's members changes what
    /// peers decode from the same bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"CallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CallHistoryType? CallType
    {
      get { return _CallType; }
      set { _CallType = value; }
    }

    private string _CallerDisplayName;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"CallerDisplayName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string CallerDisplayName
    {
      get { return _CallerDisplayName; }
      set { _CallerDisplayName = value; }
    }

    private string _GroupNo;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"GroupNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string GroupNo
    {
      get { return _GroupNo; }
      set { _GroupNo = value; }
    }

    private string _GroupName;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"GroupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string GroupName
    {
      get { return _GroupName; }
      set { _GroupName = value; }
    }

    #region ProtoBuf.IExtensible Members

    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls. Passing extensionObject by ref
    /// lets Extensible.GetExtensionObject allocate it on first use when createIfMissing is true.
    /// Otherwise it returns the current value, which may be null.
    /// </summary>
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }

  #endregion

}

#endregion Designer generated code
