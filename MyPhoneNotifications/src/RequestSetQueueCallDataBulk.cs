/*
 * Applies one DealStatus and IsVisible pair to many queued calls in one message, listed by IdList
 * and QueueNumbers. The two lists are independent repeated fields, and nothing in the class ties
 * their lengths or positions together.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"RequestSetQueueCallDataBulk")]
  [global::System.Serializable]
  public class RequestSetQueueCallDataBulk : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// The list is get-only and created with the object, so it is never null. protobuf-net fills it
    /// by calling Add during deserialization, and deserializing into an instance that already holds
    /// ids appends to them. No IsPacked is set, so each id is written with its own tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int?> _IdList = new global::System.Collections.Generic.List<int?>();
    [global::ProtoBuf.ProtoMember(1, Name=@"IdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int?> IdList
    {
      get { return _IdList; }
    }

    /// <summary>
    /// Same rules as IdList: the list is never null, callers add to it, and each string is written
    /// as its own length-prefixed entry under tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _QueueNumbers = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"QueueNumbers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> QueueNumbers
    {
      get { return _QueueNumbers; }
    }

    private QueueCallDealStatus? _DealStatus;
    /// <summary>
    /// Optional, so a null status is not written, while IsVisible below can be sent on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DealStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QueueCallDealStatus? DealStatus
    {
      get { return _DealStatus; }
      set { _DealStatus = value; }
    }

    private bool? _IsVisible;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsVisible", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public bool? IsVisible
    {
      get { return _IsVisible; }
      set { _IsVisible = value; }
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
