/*
 * Describes one entry as a protobuf-net message: a required Action and Id under tags 1 and 2,
 * optional Name and Number text under tags 3 and 4, and a nested LocalConnections message under
 * tag 5. IVRs carries a list of these in its Items field.
 */
using System;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"IVRInfo")]
  public class IVRInfo : IExtensible
  {
    private ActionType? _Action = null;
    private int? _Id = null;
    private string _Name;
    private string _Number;
    private LocalConnections _WaitingCalls = null;
    /// <summary>
    /// TwosComplement writes the value as a plain varint, so tag 1 starts with key byte 0x08, from
    /// (1 &lt;&lt; 3) | 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public ActionType? Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int? Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"Name", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"Number", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string Number
    {
      get { return _Number; }
      set { _Number = value; }
    }
    [ProtoMember(5, IsRequired = false, Name=@"WaitingCalls", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public LocalConnections WaitingCalls
    {
      get { return _WaitingCalls; }
      set { _WaitingCalls = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not map, so they survive a read-then-write round
    /// trip.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
