/*
 * Holds only the TimeStart member of RequestQueueCalls, with the same field number 1 and format.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"RequestQueueCallsCount")]
  [global::System.Serializable]
  public class RequestQueueCallsCount : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    private global::System.DateTime _TimeStart;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TimeStart", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::System.DateTime TimeStart
    {
      get { return _TimeStart; }
      set { _TimeStart = value; }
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
