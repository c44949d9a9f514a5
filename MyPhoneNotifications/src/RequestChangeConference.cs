/*
 * Carries a conference change request as five optional strings under tags 1 to 5 with no required
 * field, so an instance with nothing set serializes to zero bytes unless extension data is
 * present.
 */
using System;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"RequestChangeConference")]
  public class RequestChangeConference : IExtensible
  {
    private string _method;
    private string _member;
    private string _mute;
    private string _hold;
    private string _pin;
    /// <summary>
    /// The lower-case Name values only show up in generated schema text; the wire uses tags 1 to 5,
    /// so renaming these properties does not change the bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"method", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string method
    {
      get { return _method; }
      set { _method = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"member", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string member
    {
      get { return _member; }
      set { _member = value; }
    }
    /// <summary>
    /// mute and hold are strings rather than booleans, so the values they accept are whatever
    /// sender and receiver agree on as text.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"mute", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string mute
    {
      get { return _mute; }
      set { _mute = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"hold", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string hold
    {
      get { return _hold; }
      set { _hold = value; }
    }
    [ProtoMember(5, IsRequired = false, Name=@"pin", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string pin
    {
      get { return _pin; }
      set { _pin = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
