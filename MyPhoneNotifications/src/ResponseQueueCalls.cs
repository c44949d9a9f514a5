/*
 * Returns queued calls as a repeated field of QueueCallRecord messages, each length-prefixed under
 * tag 1. The list is created empty with the object, so an empty reply yields an empty list, not
 * null.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"ResponseQueueCalls")]
  [global::System.Serializable]
  public class ResponseQueueCalls : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Within each element, only Id is required, so code walking this list checks the optional
    /// members of QueueCallRecord for null before using them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<QueueCallRecord> _Records = new global::System.Collections.Generic.List<QueueCallRecord>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<QueueCallRecord> Records
    {
      get { return _Records; }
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
