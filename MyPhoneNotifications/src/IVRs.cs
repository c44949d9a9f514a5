/*
 * Wraps an Action with a list of IVRInfo messages, each written as a separate tag 2 entry.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"IVRs")]
  public class IVRs : IExtensible
  {
    private ActionType? _Action = null;
    /// <summary>
    /// Read-only behind a getter-only property, so the deserializer adds to this same list; reading
    /// into a reused instance appends rather than replaces, and callers fill it with Items.Add.
    /// </summary>
    private readonly List<IVRInfo> _Items = new List<IVRInfo>();
    [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public ActionType? Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    [ProtoMember(2, Name=@"Items", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<IVRInfo> Items
    {
      get { return _Items; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
