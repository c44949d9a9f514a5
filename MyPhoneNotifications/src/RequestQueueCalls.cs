/*
 * Queries queued calls as a protobuf-net message with three optional members: TimeStart,
 * RecordLimit and RecordOffset.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"RequestQueueCalls")]
  [global::System.Serializable]
  public class RequestQueueCalls : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    private global::System.DateTime _TimeStart;
    /// <summary>
    /// TimeStart is a non-nullable DateTime, so it has no null state. An instance that never
    /// assigns it holds DateTime.MinValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TimeStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::System.DateTime TimeStart
    {
      get { return _TimeStart; }
      set { _TimeStart = value; }
    }

    private int? _RecordLimit;
    /// <summary>
    /// Unlike in RequestCallHistory, the limit and offset here are optional. Null leaves them off
    /// the wire, and a reader then sees them as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RecordLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(null)]
    public int? RecordLimit
    {
      get { return _RecordLimit; }
      set { _RecordLimit = value; }
    }

    private int? _RecordOffset;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RecordOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(null)]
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
