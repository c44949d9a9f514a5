/*
 * Carries queue-wide figures as a protobuf-net message: a required Action under tag 1 and
 * twenty-three optional string fields under tags 4 to 26. The Cur* fields and the Total* fields
 * share the same text encoding, so only the tag number tells them apart on the wire. Tags 2 and 3
 * belong to no member, and anything arriving under them is kept in the extension object.
 */
using System;
using ProtoBuf;

namespace MyPhone.Notifications
{
  [Serializable, ProtoContract(Name=@"QueueStatistics")]
  public class QueueStatistics : IExtensible
  {
    /// <summary>
    /// Nullable so an unset Action stays apart from every enum value; IsRequired makes the
    /// serializer write it even when it equals the enum's default.
    /// </summary>
    private ActionType? _Action = null;
    /// <summary>
    /// All backing fields start null; a null string is skipped when writing, so a message that sets
    /// only a few figures stays small.
    /// </summary>
    private string _CurCallsWaiting;
    private string _CurCallsPolling;
    private string _CurCallsRepolling;
    /// <summary>
    /// Set and read in any order; no property checks or converts its value, so whatever text is
    /// assigned is exactly what gets written.
    /// </summary>
    private string _CurCallsServicing;
    private string _TotalCallsIn;
    private string _TotalCallsServiced;
    private string _TotalCallsDroppedInWait;
    private string _TotalCallsDroppedInPoll;
    private string _TotalAgentsDialed;
    private string _TotalAgentsRefused;
    private string _TotalAgentCallsExpired;
    private string _TotalCallsReachedMaxTime;
    private string _TotalUserRequestedEnd;
    private string _TotalNoAgentsEnded;
    private string _TotalTransfersFailed;
    private string _TotalCallbacksRequested;
    private string _TotalCallbacksServiced;
    private string _TotalCallbacksFailed;
    private string _TotalWaitingTime;
    private string _TotalServicingTime;
    private string _LongestWaitingTime;
    private string _TotalCallsEscalated;
    private string _TotalCallsAbandoned;
    [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public ActionType? Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    /// <summary>
    /// First string tag is 4; its key byte is (4 &lt;&lt; 3) | 2 = 0x22, followed by the text
    /// length and the UTF-8 bytes.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"CurCallsWaiting", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string CurCallsWaiting
    {
      get { return _CurCallsWaiting; }
      set { _CurCallsWaiting = value; }
    }
    [ProtoMember(5, IsRequired = false, Name=@"CurCallsPolling", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string CurCallsPolling
    {
      get { return _CurCallsPolling; }
      set { _CurCallsPolling = value; }
    }
    [ProtoMember(6, IsRequired = false, Name=@"CurCallsRepolling", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string CurCallsRepolling
    {
      get { return _CurCallsRepolling; }
      set { _CurCallsRepolling = value; }
    }
    [ProtoMember(7, IsRequired = false, Name=@"CurCallsServicing", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string CurCallsServicing
    {
      get { return _CurCallsServicing; }
      set { _CurCallsServicing = value; }
    }
    /// <summary>
    /// Values are text, not numbers: a reader that sums or compares them must parse each string and
    /// handle null or non-numeric content itself.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"TotalCallsIn", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallsIn
    {
      get { return _TotalCallsIn; }
      set { _TotalCallsIn = value; }
    }
    [ProtoMember(9, IsRequired = false, Name=@"TotalCallsServiced", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallsServiced
    {
      get { return _TotalCallsServiced; }
      set { _TotalCallsServiced = value; }
    }
    /// <summary>
    /// Each field stands alone on the wire; nothing in this class checks that related figures
    /// agree, such as the two dropped counts against TotalCallsIn.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name=@"TotalCallsDroppedInWait", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallsDroppedInWait
    {
      get { return _TotalCallsDroppedInWait; }
      set { _TotalCallsDroppedInWait = value; }
    }
    [ProtoMember(11, IsRequired = false, Name=@"TotalCallsDroppedInPoll", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallsDroppedInPoll
    {
      get { return _TotalCallsDroppedInPoll; }
      set { _TotalCallsDroppedInPoll = value; }
    }
    [ProtoMember(12, IsRequired = false, Name=@"TotalAgentsDialed", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalAgentsDialed
    {
      get { return _TotalAgentsDialed; }
      set { _TotalAgentsDialed = value; }
    }
    [ProtoMember(13, IsRequired = false, Name=@"TotalAgentsRefused", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalAgentsRefused
    {
      get { return _TotalAgentsRefused; }
      set { _TotalAgentsRefused = value; }
    }
    [ProtoMember(14, IsRequired = false, Name=@"TotalAgentCallsExpired", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalAgentCallsExpired
    {
      get { return _TotalAgentCallsExpired; }
      set { _TotalAgentCallsExpired = value; }
    }
    /// <summary>
    /// Tag 15 is the last one whose key fits in a single byte: (15 &lt;&lt; 3) | 2 = 122.
    /// </summary>
    [ProtoMember(15, IsRequired = false, Name=@"TotalCallsReachedMaxTime", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallsReachedMaxTime
    {
      get { return _TotalCallsReachedMaxTime; }
      set { _TotalCallsReachedMaxTime = value; }
    }
    /// <summary>
    /// From tag 16 on the key needs two varint bytes: (16 &lt;&lt; 3) | 2 = 130 is over 127 and is
    /// written as 0x82 0x01.
    /// </summary>
    [ProtoMember(16, IsRequired = false, Name=@"TotalUserRequestedEnd", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalUserRequestedEnd
    {
      get { return _TotalUserRequestedEnd; }
      set { _TotalUserRequestedEnd = value; }
    }
    [ProtoMember(17, IsRequired = false, Name=@"TotalNoAgentsEnded", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalNoAgentsEnded
    {
      get { return _TotalNoAgentsEnded; }
      set { _TotalNoAgentsEnded = value; }
    }
    [ProtoMember(18, IsRequired = false, Name=@"TotalTransfersFailed", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalTransfersFailed
    {
      get { return _TotalTransfersFailed; }
      set { _TotalTransfersFailed = value; }
    }
    [ProtoMember(19, IsRequired = false, Name=@"TotalCallbacksRequested", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallbacksRequested
    {
      get { return _TotalCallbacksRequested; }
      set { _TotalCallbacksRequested = value; }
    }
    [ProtoMember(20, IsRequired = false, Name=@"TotalCallbacksServiced", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallbacksServiced
    {
      get { return _TotalCallbacksServiced; }
      set { _TotalCallbacksServiced = value; }
    }
    [ProtoMember(21, IsRequired = false, Name=@"TotalCallbacksFailed", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallbacksFailed
    {
      get { return _TotalCallbacksFailed; }
      set { _TotalCallbacksFailed = value; }
    }
    /// <summary>
    /// Tag numbers, not property names, identify values on the wire: swapping tags 22 and 23 would
    /// make this property receive TotalServicingTime text from a peer still using the old
    /// numbering.
    /// </summary>
    [ProtoMember(22, IsRequired = false, Name=@"TotalWaitingTime", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalWaitingTime
    {
      get { return _TotalWaitingTime; }
      set { _TotalWaitingTime = value; }
    }
    [ProtoMember(23, IsRequired = false, Name=@"TotalServicingTime", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalServicingTime
    {
      get { return _TotalServicingTime; }
      set { _TotalServicingTime = value; }
    }
    /// <summary>
    /// Sent as its own string, not derived from TotalWaitingTime; nothing here relates the two
    /// values.
    /// </summary>
    [ProtoMember(24, IsRequired = false, Name=@"LongestWaitingTime", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string LongestWaitingTime
    {
      get { return _LongestWaitingTime; }
      set { _LongestWaitingTime = value; }
    }
    /// <summary>
    /// Renaming the property keeps the wire format as long as tag 25 and the string format stay;
    /// the Name value only shows up in generated schema text.
    /// </summary>
    [ProtoMember(25, IsRequired = false, Name=@"TotalCallsEscalated", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallsEscalated
    {
      get { return _TotalCallsEscalated; }
      set { _TotalCallsEscalated = value; }
    }
    /// <summary>
    /// Highest tag here; its key is (26 &lt;&lt; 3) | 2 = 210, written as 0xD2 0x01.
    /// </summary>
    [ProtoMember(26, IsRequired = false, Name=@"TotalCallsAbandoned", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public string TotalCallsAbandoned
    {
      get { return _TotalCallsAbandoned; }
      set { _TotalCallsAbandoned = value; }
    }
    /// <summary>
    /// Receives tags 2 and 3 and any tag above 26 that a newer sender adds, and writes them back
    /// out when this object is serialized again.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// Explicit interface member, so protobuf-net reaches it through IExtensible;
    /// Extensible.GetExtensionObject creates the store only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
