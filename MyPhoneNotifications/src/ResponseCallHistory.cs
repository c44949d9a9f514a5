/*
 * Returns call-history results as a repeated field of CallHistoryRecord messages, with each entry
 * length-prefixed under tag 1. The list is created empty with the object, so a reply with no
 * records reads back as an empty list rather than null.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"ResponseCallHistory")]
  [global::System.Serializable]
  public class ResponseCallHistory : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Records deserialize in the order they appear on the wire. Reading into a non-empty instance
    /// appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CallHistoryRecord> _Records = new global::System.Collections.Generic.List<CallHistoryRecord>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CallHistoryRecord> Records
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
