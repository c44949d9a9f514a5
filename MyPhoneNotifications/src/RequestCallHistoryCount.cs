/*
 * Holds the CallType and DnOwner members of RequestCallHistory under the same field numbers 1 and
 * 2, but without RecordLimit and RecordOffset. Both members are required.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"RequestCallHistoryCount")]
  [global::System.Serializable]
  public class RequestCallHistoryCount : ProtoBuf.IExtensible {
    /// <summary>
    /// Unknown fields from the wire are kept here and written back on re-serialization.
    /// </summary>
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
