/*
 * Returns one required integer, ConnectionCapabilities, as a varint under tag 1.
 */
using System;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"ResponseConnectionAccessRights")]
  public class ResponseConnectionAccessRights : IExtensible
  {
    private int? _ConnectionCapabilities = null;
    /// <summary>
    /// TwosComplement encodes a negative value in ten bytes on the wire; IsRequired means a value
    /// of 0 is still written, so 0 and unset stay distinct.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"ConnectionCapabilities", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int? ConnectionCapabilities
    {
      get { return _ConnectionCapabilities; }
      set { _ConnectionCapabilities = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
