/*
 * Describes one connection of a call as a protobuf-net message. It has twenty-six fields, each
 * bound to a fixed wire tag, plus a slot for unknown fields. The serializer or callers fill
 * instances through plain get/set properties, with no validation or side effects. ToString renders
 * a multi-line text dump. CalcCallIdStr derives a string key from LocalID or from the CallId/LegId
 * pair. Clone makes a field-by-field copy that a caller can change without affecting the source.
 */
namespace MyPhone.Notifications
{
  using System;
  using System.ComponentModel;
  using System.Text;
  
  using ProtoBuf;

  /// <summary>
  /// The contract name and the numbers in each ProtoMember attribute define the wire format, so
  /// renumbering or reusing a tag breaks exchange with peers built against the existing numbers.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LocalConnection")]
  public class LocalConnection : IExtensible
  {
    /// <summary>
    /// Action and Id are the only members of this class marked IsRequired; every other member is
    /// optional and stays null when absent from the wire.
    /// </summary>
    private ActionType? _Action;
    /// <summary>
    /// ZigZag encoding writes the value as a protobuf signed varint, which keeps small negative
    /// numbers short, and both ends must use the same format for the field.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.ZigZag)]
    public ActionType? Action
    {
      get { return _Action; }
      set { _Action = value; }
    }

    private int? _Id;
    [ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = DataFormat.ZigZag)]
    public int? Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    /// <summary>
    /// Optional fields start as null, which together with DefaultValue(null) marks them as unset,
    /// so code reading a received message must test HasValue or null before use.
    /// </summary>
    private int? _CallId = null;
    [ProtoMember(3, IsRequired = false, Name=@"CallId", DataFormat = DataFormat.ZigZag), DefaultValue(null)]
    public int? CallId
    {
      get { return _CallId; }
      set { _CallId = value; }
    }

    private int? _LegId = null;
    [ProtoMember(4, IsRequired = false, Name=@"LegId", DataFormat = DataFormat.ZigZag), DefaultValue(null)]
    public int? LegId
    {
      get { return _LegId; }
      set { _LegId = value; }
    }

    private LocalConnectionState? _State = null;
    [ProtoMember(5, IsRequired = false, Name=@"State", DataFormat = DataFormat.ZigZag), DefaultValue(null)]
    public LocalConnectionState? State
    {
      get { return _State; }
      set { _State = value; }
    }

    private DnType? _OriginatorType = null;
    [ProtoMember(6, IsRequired = false, Name=@"OriginatorType", DataFormat = DataFormat.ZigZag), DefaultValue(null)]
    public DnType? OriginatorType
    {
      get { return _OriginatorType; }
      set { _OriginatorType = value; }
    }

    private string _OriginatorDn = null;
    [ProtoMember(7, IsRequired = false, Name=@"OriginatorDn", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string OriginatorDn
    {
      get { return _OriginatorDn; }
      set { _OriginatorDn = value; }
    }

    private string _OriginatorName = null;
    [ProtoMember(8, IsRequired = false, Name=@"OriginatorName", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string OriginatorName
    {
      get { return _OriginatorName; }
      set { _OriginatorName = value; }
    }

    private DnType? _OtherPartyType = null;
    [ProtoMember(9, IsRequired = false, Name=@"OtherPartyType", DataFormat = DataFormat.ZigZag), DefaultValue(null)]
    public DnType? OtherPartyType
    {
      get { return _OtherPartyType; }
      set { _OtherPartyType = value; }
    }

    private string _OtherPartyDisplayName = null;
    [ProtoMember(10, IsRequired = false, Name=@"OtherPartyDisplayName", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string OtherPartyDisplayName
    {
      get { return _OtherPartyDisplayName; }
      set { _OtherPartyDisplayName = value; }
    }

    private string _OtherPartyCallerId = null;
    [ProtoMember(11, IsRequired = false, Name=@"OtherPartyCallerId", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string OtherPartyCallerId
    {
      get { return _OtherPartyCallerId; }
      set { _OtherPartyCallerId = value; }
    }

    private bool? _IsIncoming = null;
    [ProtoMember(12, IsRequired = false, Name=@"IsIncoming", DataFormat = DataFormat.Default), DefaultValue(null)]
    public bool? IsIncoming
    {
      get { return _IsIncoming; }
      set { _IsIncoming = value; }
    }

    /// <summary>
    /// StartedAt and AnsweredAt are plain DateTime values, not nullable, so an instance that never
    /// had them set holds default(DateTime) and ToString prints that date.
    /// </summary>
    private DateTime _StartedAt;
    [ProtoMember(13, IsRequired = false, Name=@"StartedAt", DataFormat = DataFormat.Default), DefaultValue(null)]
    public DateTime StartedAt
    {
      get { return _StartedAt; }
      set { _StartedAt = value; }
    }

    private DateTime _AnsweredAt;
    [ProtoMember(14, IsRequired = false, Name=@"AnsweredAt", DataFormat = DataFormat.Default), DefaultValue(null)]
    public DateTime AnsweredAt
    {
      get { return _AnsweredAt; }
      set { _AnsweredAt = value; }
    }

    private DnType? _OwnerType = null;
    [ProtoMember(15, IsRequired = false, Name=@"OwnerType", DataFormat = DataFormat.ZigZag), DefaultValue(null)]
    public DnType? OwnerType
    {
      get { return _OwnerType; }
      set { _OwnerType = value; }
    }
      
    private string _OwnerDn = null;
    [ProtoMember(16, IsRequired = false, Name=@"OwnerDn", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string OwnerDn
    {
      get { return _OwnerDn; }
      set { _OwnerDn = value; }
    }

    private string _OwnerDisplayName = null;
    [ProtoMember(17, IsRequired = false, Name=@"OwnerDisplayName", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string OwnerDisplayName
    {
      get { return _OwnerDisplayName; }
      set { _OwnerDisplayName = value; }
    }

    private string _LocalID = null;
    [ProtoMember(18, IsRequired = false, Name=@"LocalID", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string LocalID
    {
      get { return _LocalID; }
      set { _LocalID = value; }
    }
    
    /// <summary>
    /// Held as a raw int; this class never reads or interprets its bits.
    /// </summary>
    private int? _CallCapabilitiesMask = null;
    [ProtoMember(19, IsRequired = false, Name=@"CallCapabilitiesMask", DataFormat = DataFormat.ZigZag), DefaultValue(null)]
    public int? CallCapabilitiesMask
    {
      get { return _CallCapabilitiesMask; }
      set { _CallCapabilitiesMask = value; }
    }

    /// <summary>
    /// ReplacesCall and ReplacesLeg form a pair in the same shape as CallId and LegId, and ToString
    /// prints them together on one line.
    /// </summary>
    private int? _ReplacesCall = null;
    [ProtoMember(20, IsRequired = false, Name=@"ReplacesCall", DataFormat = DataFormat.ZigZag), DefaultValue(null)]
    public int? ReplacesCall
    {
      get { return _ReplacesCall; }
      set { _ReplacesCall = value; }
    }

    private int? _ReplacesLeg = null;
    [ProtoMember(21, IsRequired = false, Name=@"ReplacesLeg", DataFormat = DataFormat.ZigZag), DefaultValue(null)]
    public int? ReplacesLeg
    {
      get { return _ReplacesLeg; }
      set { _ReplacesLeg = value; }
    }

    private string _OtherPartyDn = null;
    [ProtoMember(22, IsRequired = false, Name=@"OtherPartyDn", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string OtherPartyDn
    {
      get { return _OtherPartyDn; }
      set { _OtherPartyDn = value; }
    }

    private string _OwnerCallerId = null;
    [ProtoMember(23, IsRequired = false, Name=@"OwnerCallerId", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string OwnerCallerId
    {
      get { return _OwnerCallerId; }
      set { _OwnerCallerId = value; }
    }

    private bool? _SLABreach = null;
    [ProtoMember(24, IsRequired = false, Name=@"SLABreach", DataFormat = DataFormat.Default), DefaultValue(null)]
    public bool? SLABreach
    {
      get { return _SLABreach; }
      set { _SLABreach = value; }
    }

    private string _DeviceContact = null;
    [ProtoMember(25, IsRequired = false, Name=@"DeviceContact", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string DeviceContact
    {
      get { return _DeviceContact; }
      set { _DeviceContact = value; }
    }

    private bool? _Recording = null;
    [ProtoMember(26, IsRequired = false, Name = @"Recording", DataFormat = DataFormat.Default), DefaultValue(null)]
    public bool? Recording
    {
      get { return _Recording; }
      set { _Recording = value; }
    }


    /// <summary>
    /// Holds fields read from the wire that have no matching member here; protobuf-net creates it
    /// on demand through GetExtensionObject when createIfMissing is true. Clone does not copy it.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Builds one header line and seven indented lines, each ended by AppendLine, so the text
    /// always ends with a newline, and null values print as empty text. For example, Id 5, CallId
    /// 12 and LegId 1 with IsIncoming unset give a header starting "AC.5 - C:12.1" and ending "(Not
    /// specified)". SLABreach, DeviceContact and Recording are not part of the output.
    /// </summary>
    public override string ToString()
    {            
      StringBuilder str = new StringBuilder();
      // IsIncoming has three outcomes: true prints Incoming, false prints Outgoing, and null
      // prints Not specified.
      str.AppendFormat("AC.{0} - C:{1}.{2} - {3} - {4}({5})",
                          Id, CallId, LegId, Action, State, IsIncoming.HasValue? (IsIncoming.Value? "Incoming" : "Outgoing") : "Not specified"); str.AppendLine();
      
      str.AppendFormat("\tOriginator - {0} - {1} - {2}", OriginatorType, OriginatorDn, OriginatorName); str.AppendLine();
      str.AppendFormat("\tOtherPArty - {0} - {1} - {2} - {3}", OtherPartyType, OtherPartyCallerId, OtherPartyDisplayName, OtherPartyDn); str.AppendLine();
      str.AppendFormat("\tStarted {0} - Connected {1}", StartedAt, AnsweredAt); str.AppendLine();
      str.AppendFormat("\tOwner: {0} \"{1}\" {2} [{3}]", OwnerType, OwnerDisplayName, OwnerCallerId, OwnerDn); str.AppendLine();
      str.AppendFormat("\tLocalID: {0}", LocalID); str.AppendLine();
      str.AppendFormat("\tReplaces: call={0}, leg={1}", ReplacesCall, ReplacesLeg); str.AppendLine();
      str.AppendFormat("\tCapabilities: {0}", CallCapabilitiesMask); str.AppendLine();

      return str.ToString();
    }

    /// <summary>
    /// Returns LocalID when it is non-empty; otherwise it joins CallId and LegId with a colon, so
    /// CallId 12 and LegId 3 give "12:3". An empty LocalID falls through to the pair. If either
    /// number is missing the result is null, which callers must handle.
    /// </summary>
    public string CalcCallIdStr()
    {
      if( !String.IsNullOrEmpty(LocalID) )
        return LocalID;
      
      if( CallId.HasValue && LegId.HasValue)
        return CallId + ":" + LegId;

      return null;
    }

    /// <summary>
    /// Copies all twenty-six declared properties by assignment. Each one is a nullable value, a
    /// DateTime or a string, so the copy shares no mutable state with the source. Any new member
    /// must also be added here, or copies silently lose it.
    /// </summary>
    public LocalConnection Clone()
    {
      LocalConnection copyCall = new LocalConnection();
      copyCall.Action = this.Action;
      copyCall.AnsweredAt = this.AnsweredAt;
      copyCall.CallCapabilitiesMask = this.CallCapabilitiesMask;
      copyCall.CallId = this.CallId;
      copyCall.Id = this.Id;
      copyCall.IsIncoming = this.IsIncoming;
      copyCall.LegId = this.LegId;
      copyCall.LocalID = this.LocalID;
      copyCall.OriginatorDn = this.OriginatorDn;
      copyCall.OriginatorName = this.OriginatorName;
      copyCall.OriginatorType = this.OriginatorType;
      copyCall.OtherPartyCallerId = this.OtherPartyCallerId;
      copyCall.OtherPartyDisplayName = this.OtherPartyDisplayName;
      copyCall.OtherPartyDn = this.OtherPartyDn;
      copyCall.OtherPartyType = this.OtherPartyType;
      copyCall.OwnerCallerId = this.OwnerCallerId;
      copyCall.OwnerDisplayName = this.OwnerDisplayName;
      copyCall.OwnerDn = this.OwnerDn;
      copyCall.OwnerType = this.OwnerType;
      copyCall.ReplacesCall = this.ReplacesCall;
      copyCall.ReplacesLeg = this.ReplacesLeg;
      copyCall.SLABreach = this.SLABreach;
      copyCall.StartedAt = this.StartedAt;
      copyCall.State = this.State;
      copyCall.DeviceContact = this.DeviceContact;
      copyCall.Recording = this.Recording;
      return copyCall;
    }
  }
}
