/*
 * Describes one queue as a protobuf-net message: its name and number, its agents, a statistics
 * object, three separate lists of calls and an availability flag. Nested messages stay null when
 * absent from the wire, which ToString guards against.
 */
namespace MyPhone.Notifications
{
  using System;
  using System.ComponentModel;
  using System.Text;

  using ProtoBuf;

  [Serializable, ProtoContract(Name=@"QueueStat")]
  public class QueueStat : IExtensible
  {
    /// <summary>
    /// Action and Id are required on the wire; every other member here is optional.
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

    private string _Name = null;
    [ProtoMember(3, IsRequired = false, Name=@"Name", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    private string _Number = null;
    [ProtoMember(4, IsRequired = false, Name=@"Number", DataFormat = DataFormat.Default), DefaultValue(null)]
    public string Number
    {
      get { return _Number; }
      set { _Number = value; }
    }

    /// <summary>
    /// A wrapper message that carries its own Action besides its Items; ToString prints that Action
    /// as the agents' header.
    /// </summary>
    private QueueAgents _Agents = null;
    [ProtoMember(5, IsRequired = false, Name=@"Agents", DataFormat = DataFormat.Default), DefaultValue(null)]
    public QueueAgents Agents
    {
      get { return _Agents; }
      set { _Agents = value; }
    }

    private QueueStatistics _Stat = null;
    [ProtoMember(6, IsRequired = false, Name=@"Stat", DataFormat = DataFormat.Default), DefaultValue(null)]
    public QueueStatistics Stat
    {
      get { return _Stat; }
      set { _Stat = value; }
    }

    /// <summary>
    /// WaitingCalls, PollingCalls and CallBackCalls share one type, and only WaitingCalls appears
    /// in ToString.
    /// </summary>
    private LocalConnections _WaitingCalls = null;
    [ProtoMember(7, IsRequired = false, Name=@"WaitingCalls", DataFormat = DataFormat.Default), DefaultValue(null)]
    public LocalConnections WaitingCalls
    {
      get { return _WaitingCalls; }
      set { _WaitingCalls = value; }
    }

    private LocalConnections _PollingCalls = null;
    [ProtoMember(8, IsRequired = false, Name=@"PollingCalls", DataFormat = DataFormat.Default), DefaultValue(null)]
    public LocalConnections PollingCalls
    {
      get { return _PollingCalls; }
      set { _PollingCalls = value; }
    }

    private LocalConnections _CallBackCalls = null;
    [ProtoMember(9, IsRequired = false, Name=@"CallBackCalls", DataFormat = DataFormat.Default), DefaultValue(null)]
    public LocalConnections CallBackCalls
    {
      get { return _CallBackCalls; }
      set { _CallBackCalls = value; }
    }
    private bool? _Available = null;
    [ProtoMember(10, IsRequired = false, Name=@"Available", DataFormat = DataFormat.Default), DefaultValue(null)]
    public bool? Available
    {
      get { return _Available; }
      set { _Available = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Writes "Queue.Id: Number-Action", with ? in place of a null Number, so Id 4 with no number
    /// gives "Queue.4: ?-" followed by the action. The WaitingCalls header is written even when the
    /// list is null. Any exception is caught and "Failed to print" is appended to the partial text.
    /// </summary>
    public override string ToString()
    {
      StringBuilder str = new StringBuilder();
      try
      {
        str.AppendFormat("Queue.{0}: {1}-{2}", Id, Number != null ? Number : "?", Action);
        str.AppendLine();
        str.AppendLine("WaitingCalls:");
        if (WaitingCalls != null)
        {
          foreach (LocalConnection c in WaitingCalls.Items)
          {
            // No AppendLine is needed here, because each LocalConnection text already ends with a
            // newline.
            str.AppendFormat("{0}", c);
          }
        }
        if (Agents != null)
        {
          str.AppendFormat("Agents - {0}", Agents.Action);
          str.AppendLine();
          foreach (QueueAgent agent in Agents.Items)
          {
            // Each agent's text already ends with a newline, and AppendLine adds another, leaving
            // a blank line after each agent.
            str.AppendLine(agent.ToString());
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
