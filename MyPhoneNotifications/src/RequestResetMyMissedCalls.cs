/*
 * Declares no members; every tag read goes to the extension object, and a freshly created instance
 * writes nothing.
 */
using System;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"RequestResetMyMissedCalls")]
  public class RequestResetMyMissedCalls : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
