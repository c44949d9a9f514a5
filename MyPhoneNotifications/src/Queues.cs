/*
 * Carries a list of QueueStat messages under a single Action as a protobuf-net message, with a
 * ToString that prints each queue in turn.
 */
namespace MyPhone.Notifications
{
  using System;
  using System.Collections.Generic;
  using System.Text;

  using ProtoBuf;

  [Serializable, ProtoContract(Name=@"Queues")]
  public class Queues : IExtensible
  {
    private ActionType? _Action;
    [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.ZigZag)]
    public ActionType? Action
    {
      get { return _Action; }
      set { _Action = value; }
    }
    /// <summary>
    /// Created with the instance and exposed only through a getter, so Items is never null and is
    /// filled by adding to it, not by assignment.
    /// </summary>
    private readonly List<QueueStat> _Items = new List<QueueStat>();
    [ProtoMember(2, Name=@"Items", DataFormat = DataFormat.Default)]
    public List<QueueStat> Items
    {
      get { return _Items; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    public override string ToString()
    {
      StringBuilder str = new StringBuilder();
      try
      {
        // The header has no line break, so the first queue's text continues on the same line.
        str.AppendFormat("Queues {0}:", Action);
        foreach (QueueStat c in Items)
        {
          str.AppendLine(c.ToString());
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
