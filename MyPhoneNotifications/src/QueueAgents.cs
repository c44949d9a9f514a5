/*
 * Wraps an Action with a list of QueueAgent messages written as repeated tag 2 entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"QueueAgents")]
  public class QueueAgents : IExtensible
  {
    private ActionType? _Action = null;
    /// <summary>
    /// Exposed through a getter only, so new items are added to this list; deserializing appends
    /// each incoming tag 2 entry to it, keeping the sender's order.
    /// </summary>
    private readonly List<QueueAgent> _Items = new List<QueueAgent>();
    [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public ActionType? Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    [ProtoMember(2, Name=@"Items", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<QueueAgent> Items
    {
      get { return _Items; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
