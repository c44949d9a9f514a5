/*
 * Carries a call-history query as a protobuf-net message. All four members are required, so each
 * one is written whenever it has a value, including 0.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"RequestCallHistory")]
  [global::System.Serializable]
  public class RequestCallHistory : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    private CallHistoryType? _CallType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CallHistoryType? CallType
    {
      get { return _CallType; }
      set { _CallType = value; }
    }

    private string _DnOwner;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DnOwner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string DnOwner
    {
      get { return _DnOwner; }
      set { _DnOwner = value; }
    }

    private int? _RecordLimit;
    /// <summary>
    /// RecordLimit and RecordOffset are TwosComplement varints. A value such as 20 takes one byte,
    /// while a negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RecordLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int? RecordLimit
    {
      get { return _RecordLimit; }
      set { _RecordLimit = value; }
    }

    private int? _RecordOffset;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"RecordOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int? RecordOffset
    {
      get { return _RecordOffset; }
      set { _RecordOffset = value; }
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
