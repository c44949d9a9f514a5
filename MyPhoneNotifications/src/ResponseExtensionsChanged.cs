/*
 * Carries an optional DnType under tag 1 and an optional nested Contact message under tag 2;
 * either can be absent, and an absent one reads back as null.
 */
using System;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"ResponseExtensionsChanged")]
  public class ResponseExtensionsChanged : IExtensible
  {
    private DnType? _Type = null;
    private Contact _Update = null;
    [ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(null)]
    public DnType? Type
    {
      get { return _Type; }
      set { _Type = value; }
    }
    /// <summary>
    /// The Contact is written as a length-delimited sub-message, so its own fields and tags follow
    /// the Contact type's contract.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"Update", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public Contact Update
    {
      get { return _Update; }
      set { _Update = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
