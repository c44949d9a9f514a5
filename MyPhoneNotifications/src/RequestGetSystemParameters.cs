/*
 * Has no members of its own, so it serializes to zero bytes unless the extension object holds
 * unknown fields from an earlier read.
 */
using System;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"RequestGetSystemParameters")]
  public class RequestGetSystemParameters : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
