/*
 * Describes one queued call as a protobuf-net contract, and ResponseQueueCalls returns these in a
 * list. Only Id is required; every other member is optional and declares a null default. Field
 * numbers, not declaration order, fix the wire layout. For example, DealStatus is tag 8 although
 * it is declared before tags 6 and 7.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"QueueCallRecord")]
  [global::System.Serializable]
  public class QueueCallRecord : ProtoBuf.IExtensible {
    /// <summary>
    /// Keeps fields with numbers this class does not declare, so re-serializing a received record
    /// writes them back.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    private int? _Id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int? Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    private string _QueueNumber;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"QueueNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string QueueNumber
    {
      get { return _QueueNumber; }
      set { _QueueNumber = value; }
    }

    private global::System.DateTime _TimeStart;
    /// <summary>
    /// TimeStart is a non-nullable DateTime, so an instance that never assigns it holds
    /// DateTime.MinValue rather than null. Code that needs an unset marker cannot rely on this
    /// member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TimeStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::System.DateTime TimeStart
    {
      get { return _TimeStart; }
      set { _TimeStart = value; }
    }

    private string _Waiting;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Waiting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string Waiting
    {
      get { return _Waiting; }
      set { _Waiting = value; }
    }

    private string _Polling;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Polling", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string Polling
    {
      get { return _Polling; }
      set { _Polling = value; }
    }

    private QueueCallDealStatus? _DealStatus;
    /// <summary>
    /// Null means no status was supplied. A value goes on the wire as the QueueCallDealStatus
    /// integer, so renumbering that enum changes how existing peers read it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"DealStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QueueCallDealStatus? DealStatus
    {
      get { return _DealStatus; }
      set { _DealStatus = value; }
    }

    private string _FromUserPart;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"FromUserPart", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string FromUserPart
    {
      get { return _FromUserPart; }
      set { _FromUserPart = value; }
    }

    private string _FromDisplayName;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"FromDisplayName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string FromDisplayName
    {
      get { return _FromDisplayName; }
      set { _FromDisplayName = value; }
    }

    private bool? _IsManager;
    /// <summary>
    /// This is a three-state flag: null means field 9 was absent, which is distinct from an
    /// explicit false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"IsManager", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public bool? IsManager
    {
      get { return _IsManager; }
      set { _IsManager = value; }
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
