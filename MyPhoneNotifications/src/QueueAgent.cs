/*
 * Describes one agent of a queue as a protobuf-net message, carrying identity fields, a nested
 * statistics object, the agent's active calls and two status flags. The serializer or callers fill
 * its plain properties; ToString is its only behaviour.
 */
namespace MyPhone.Notifications
{
  using System;
  using System.ComponentModel;
  using System.Text;

  using ProtoBuf;

  [Serializable, ProtoContract(Name=@"QueueAgent")]
  public class QueueAgent : IExtensible
  {
    /// <summary>
    /// Action and Id are the only IsRequired members; the other fields stay null when absent from
    /// the wire.
    /// </summary>
    private ActionType? _Action;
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
    private string _Number = null;
    [ProtoMember(3, IsRequired = false, Name=@"Number", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string Number
    {
      get { return _Number; }
      set { _Number = value; }
    }

    private string _FirstName = null;
    [ProtoMember(4, IsRequired = false, Name=@"FirstName", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string FirstName
    {
      get { return _FirstName; }
      set { _FirstName = value; }
    }

    private string _LastName = null;
    [ProtoMember(5, IsRequired = false, Name=@"LastName", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string LastName
    {
      get { return _LastName; }
      set { _LastName = value; }
    }

    private QueueAgentStat _Stat = null;
    [ProtoMember(6, IsRequired = false, Name=@"Stat", DataFormat = DataFormat.Default), DefaultValue(null)]
    public QueueAgentStat Stat
    {
      get { return _Stat; }
      set { _Stat = value; }
    }

    /// <summary>
    /// A nested LocalConnections message, null when the agent's calls were not sent, which ToString
    /// checks before reading Items.
    /// </summary>
    private LocalConnections _ActiveCalls = null;
    [ProtoMember(7, IsRequired = false, Name=@"ActiveCalls", DataFormat = DataFormat.Default), DefaultValue(null)]
    public LocalConnections ActiveCalls
    {
      get { return _ActiveCalls; }
      set { _ActiveCalls = value; }
    }

    private bool? _QueueStatus = null;
    [ProtoMember(8, IsRequired = false, Name=@"QueueStatus", DataFormat = DataFormat.Default), DefaultValue(null)]
    public bool? QueueStatus
    {
      get { return _QueueStatus; }
      set { _QueueStatus = value; }
    }
    private bool? _Available = null;
    [ProtoMember(9, IsRequired = false, Name=@"Available", DataFormat = DataFormat.Default), DefaultValue(null)]
    public bool? Available
    {
      get { return _Available; }
      set { _Available = value; }
    }
    /// <summary>
    /// Keeps wire fields that have no matching member; protobuf-net creates it on demand.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Writes a header line "Agent.Id:Number - Action". Then, only when ActiveCalls is set, it
    /// writes each call's multi-line text followed by an extra blank line. Stat, the names and the
    /// flags are not printed. Any exception while printing is caught and "Failed to print" is
    /// appended after the text already built, so the result can be partial.
    /// </summary>
    public override string ToString()
    {
      StringBuilder str = new StringBuilder();
      try
      {
        str.AppendFormat("Agent.{0}:{1} - {2}", Id, Number, Action);
        str.AppendLine();
        if (ActiveCalls != null)
        {
          str.AppendLine("Agent Calls:");
          foreach (LocalConnection c in ActiveCalls.Items)
          {
            str.AppendFormat("{0}", c);
            str.AppendLine();
          }
        }
      }
      catch
      {
        str.AppendLine("Failed to print");
      }
      return str.ToString();
    }
  }
}
