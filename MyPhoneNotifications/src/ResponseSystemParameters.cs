/*
 * Returns five optional text settings under tags 1 to 5: two dial codes, two custom names and a
 * web meeting address. No field is required, so any of them may be missing, and a missing one
 * reads back as null.
 */
using System;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"ResponseSystemParameters")]
  public class ResponseSystemParameters : IExtensible
  {
    /// <summary>
    /// Dial codes are kept as strings, so leading zeros and symbols such as * come through the
    /// round trip unchanged.
    /// </summary>
    private string _VmailDialCode;
    private string _IntercomDialCode;
    private string _Custom1Name;
    private string _Custom2Name;
    private string _WebMeetingURI;
    [ProtoMember(1, IsRequired = false, Name=@"VmailDialCode", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string VmailDialCode
    {
      get { return _VmailDialCode; }
      set { _VmailDialCode = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"IntercomDialCode", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string IntercomDialCode
    {
      get { return _IntercomDialCode; }
      set { _IntercomDialCode = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"Custom1Name", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string Custom1Name
    {
      get { return _Custom1Name; }
      set { _Custom1Name = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"Custom2Name", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string Custom2Name
    {
      get { return _Custom2Name; }
      set { _Custom2Name = value; }
    }
    /// <summary>
    /// Tag 5 holds the address as plain text; nothing here checks that it is a valid URI.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"WebMeetingURI", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string WebMeetingURI
    {
      get { return _WebMeetingURI; }
      set { _WebMeetingURI = value; }
    }
    /// <summary>
    /// Keeps any tags above 5 that a peer sends and writes them back out when the object is
    /// serialized again.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
