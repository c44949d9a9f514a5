/*
 * Returns Contact entries together with an optional TotalCount. The count is a separate field, and
 * nothing in the class makes it equal to Entries.Count.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"ResponseLookup")]
  [global::System.Serializable]
  public class ResponseLookup : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// The list is never null: it starts empty, and deserialization adds each Contact to it in wire
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Contact> _Entries = new global::System.Collections.Generic.List<Contact>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Entries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Contact> Entries
    {
      get { return _Entries; }
    }

    private int? _TotalCount;
    /// <summary>
    /// Null when the sender omitted the field, which is distinct from an explicit 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(null)]
    public int? TotalCount
    {
      get { return _TotalCount; }
      set { _TotalCount = value; }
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
