/*
 * Updates one queued call, identified by the required Id, which has the same type as
 * QueueCallRecord.Id. DealStatus, IsVisible and QueueNumber are optional. Any of them left null is
 * not written, so a receiver can see which ones were supplied.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"RequestSetQueueCallData")]
  [global::System.Serializable]
  public class RequestSetQueueCallData : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    private int? _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int? Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    private QueueCallDealStatus? _DealStatus;
    /// <summary>
    /// Field numbers differ from QueueCallRecord: DealStatus is tag 2 here but 8 there, and
    /// QueueNumber is 4 here but 2 there. The two messages cannot be read as each other despite
    /// sharing member names.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DealStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QueueCallDealStatus? DealStatus
    {
      get { return _DealStatus; }
      set { _DealStatus = value; }
    }

    private bool? _IsVisible;
    /// <summary>
    /// This is a three-state flag: null means not supplied, which is distinct from false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"IsVisible", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public bool? IsVisible
    {
      get { return _IsVisible; }
      set { _IsVisible = value; }
    }

    private string _QueueNumber;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"QueueNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string QueueNumber
    {
      get { return _QueueNumber; }
      set { _QueueNumber = value; }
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
