/*
 * Names a file to fetch as a protobuf-net message. It has a required Folder from the UsersFolder
 * enum plus optional FileName and Extension strings, which are left off the wire when null. File
 * bytes travel in ResponseFile and RequestPutFile, not in this message.
 */
#pragma warning disable CS1591, CS0612, NUL1302, NUL1303
#region Designer generated code

namespace MyPhone.Notifications {
  #region Messages
  [global::ProtoBuf.ProtoContract(Name=@"RequestGetFile")]
  [global::System.Serializable]
  public class RequestGetFile : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;

    private UsersFolder? _Folder;
    /// <summary>
    /// Folder is required, so its enum integer is written even when it is the zero member.
    /// </summary>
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

    private string _Extension;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Extension", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
