/*
 * Carries per-agent figures as a protobuf-net message: a required Action under tag 1 and nine
 * optional text fields under tags 3 to 11. Every figure, including the two Utc log times, travels
 * as a string, so any parsing into numbers or times happens on the reading side. Tags this class
 * does not map, tag 2 included, go to the extension object.
 */
using System;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"QueueAgentStat")]
  public class QueueAgentStat : IExtensible
  {
    private ActionType? _Action = null;
    private string _TotalTimesDialed;
    private string _TotalTimesRefused;
    private string _TotalTimesCallExpired;
    private string _TotalCallsServiced;
    private string _TotalTalkTime;
    private string _TotalCallsEscalated;
    private string _TotalLoggedInTime;
    private string _LastLogInUtc;
    private string _LastLogOutUtc;
    /// <summary>
    /// No member uses tag 2, so the first string field after Action is tag 3; a sender writing tag
    /// 2 would have that value kept only in the extension object.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public ActionType? Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    /// <summary>
    /// Each string is length-delimited: key byte (3 &lt;&lt; 3) | 2 = 0x1A, then the byte length,
    /// then the UTF-8 text; a null value writes nothing and reads back as null.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"TotalTimesDialed", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalTimesDialed
    {
      get { return _TotalTimesDialed; }
      set { _TotalTimesDialed = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"TotalTimesRefused", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalTimesRefused
    {
      get { return _TotalTimesRefused; }
      set { _TotalTimesRefused = value; }
    }
    [ProtoMember(5, IsRequired = false, Name=@"TotalTimesCallExpired", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalTimesCallExpired
    {
      get { return _TotalTimesCallExpired; }
      set { _TotalTimesCallExpired = value; }
    }
    [ProtoMember(6, IsRequired = false, Name=@"TotalCallsServiced", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallsServiced
    {
      get { return _TotalCallsServiced; }
      set { _TotalCallsServiced = value; }
    }
    [ProtoMember(7, IsRequired = false, Name=@"TotalTalkTime", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalTalkTime
    {
      get { return _TotalTalkTime; }
      set { _TotalTalkTime = value; }
    }
    [ProtoMember(8, IsRequired = false, Name=@"TotalCallsEscalated", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallsEscalated
    {
      get { return _TotalCallsEscalated; }
      set { _TotalCallsEscalated = value; }
    }
    /// <summary>
    /// Tags must stay fixed: renumbering this from 9 would make a peer still sending tag 9 land its
    /// value in the extension object instead.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name=@"TotalLoggedInTime", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalLoggedInTime
    {
      get { return _TotalLoggedInTime; }
      set { _TotalLoggedInTime = value; }
    }
    /// <summary>
    /// Despite the Utc suffix this is free text; no date format is checked on read or write.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name=@"LastLogInUtc", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string LastLogInUtc
    {
      get { return _LastLogInUtc; }
      set { _LastLogInUtc = value; }
    }
    [ProtoMember(11, IsRequired = false, Name=@"LastLogOutUtc", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string LastLogOutUtc
    {
      get { return _LastLogOutUtc; }
      set { _LastLogOutUtc = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
