/*
 * Wraps an Action with a list of ParkingInfo messages, one tag 2 entry per item, in list order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"Parkings")]
  public class Parkings : IExtensible
  {
    private ActionType? _Action = null;
    /// <summary>
    /// The list is created here and never replaced, so Items is never null; an empty list writes no
    /// tag 2 entries and reads back empty.
    /// </summary>
    private readonly List<ParkingInfo> _Items = new List<ParkingInfo>();
    [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public ActionType? Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    [ProtoMember(2, Name=@"Items", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<ParkingInfo> Items
    {
      get { return _Items; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
