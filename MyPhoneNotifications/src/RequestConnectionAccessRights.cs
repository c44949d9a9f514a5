/*
 * Carries a single LocalConnectionId as a required varint under tag 1.
 */
using System;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"RequestConnectionAccessRights")]
  public class RequestConnectionAccessRights : IExtensible
  {
    private int? _LocalConnectionId = null;
    /// <summary>
    /// IsRequired writes the id even when it is 0, so 0 and unset stay distinct; an id of 5 is
    /// written as the two bytes 0x08 0x05.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"LocalConnectionId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int? LocalConnectionId
    {
      get { return _LocalConnectionId; }
      set { _LocalConnectionId = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
