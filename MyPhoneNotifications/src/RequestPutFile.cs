/*
 * Carries a file upload as a protobuf-net message with a required Folder, an optional FileName,
 * the file bytes in Content and an optional Extension. Fields 1 and 2 match RequestGetFile.
 * Extension, however, is tag 4 here and tag 3 there, since tag 3 here holds Content.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"RequestPutFile")]
  [global::System.Serializable]
  public class RequestPutFile : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    private UsersFolder? _Folder;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Folder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public UsersFolder? Folder
    {
      get { return _Folder; }
      set { _Folder = value; }
    }

    private string _FileName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string FileName
    {
      get { return _FileName; }
      set { _FileName = value; }
    }

    private byte[] _Content;
    /// <summary>
    /// The whole file is one length-delimited field, so the full content sits in memory as this
    /// array. A null array is omitted, while an empty array is not the null default and is sent as
    /// a zero-length field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] Content
    {
      get { return _Content; }
      set { _Content = value; }
    }

    private string _Extension;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Extension", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public string Extension
    {
      get { return _Extension; }
      set { _Extension = value; }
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
