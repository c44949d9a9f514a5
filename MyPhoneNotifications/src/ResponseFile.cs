/*
 * Returns file bytes in a single optional Content field.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"ResponseFile")]
  [global::System.Serializable]
  public class ResponseFile : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// A null Content is omitted from the output. A reply without field 1 deserializes with Content
    /// still null, so callers check for null before reading its length.
    /// </summary>
    private byte[] _Content;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] Content
    {
      get { return _Content; }
      set { _Content = value; }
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
