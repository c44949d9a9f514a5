/*
 * Converts messages to and from bytes by wrapping each one in a GenericMessage envelope that has
 * one property per message type plus a MessageId. A BaseMessageProcessor, installed through
 * SetProcessor and shared statically, supplies the type-to-id and id-to-handler maps. Serialize
 * falls back to the property's ProtoMember tag when no processor is set, but DeserializeAndCall
 * needs one. Every Serializer call here runs under a lock on typeof(Serializer).
 */
namespace MyPhone.Notifications
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Reflection;

  using ProtoBuf;

  public static class MessageFactory
  {
    private static BaseMessageProcessor _processor;

    public static void SetProcessor(BaseMessageProcessor processor)
    {
      _processor = processor;
    }

    public static byte[] Serialize(IExtensible message)
    {
      if (message == null)
        return null;

      Type mType = message.GetType();
      GenericMessage gmess = new GenericMessage();
      foreach (PropertyInfo prop in typeof(GenericMessage).GetProperties(BindingFlags.Instance | BindingFlags.Public))
      {
        // The match is on the exact runtime type, so a derived type finds no property, and the
        // envelope is then written with no payload and no MessageId.
        if (prop.PropertyType.Equals(mType))
        {
          prop.SetValue(gmess, message, null);
          if (_processor != null)
          {
            gmess.MessageId = _processor.GetMessageId(mType);
            break;
          }
          else
          {
            var attrs = prop.GetCustomAttributes(typeof(ProtoMemberAttribute), false);
            gmess.MessageId = ((ProtoMemberAttribute)attrs[0]).Tag;
            break;
          }
        }
      }

      using (MemoryStream stream = new MemoryStream())
      {
        lock (typeof(Serializer))
          Serializer.Serialize(stream, gmess);

        return stream.ToArray();
      }
    }

    /// <summary>
    /// Reads only the first size bytes. It returns the first non-null payload property that
    /// reflection yields, or the envelope itself if none is set.
    /// </summary>
    public static IExtensible Deserialize(byte[] data, int size)
    {
      if (data == null)
        return null;

      using (MemoryStream stream = new MemoryStream(data, 0, size))
      {
        GenericMessage gmess = null;
        lock (typeof(Serializer))
          gmess = Serializer.Deserialize<GenericMessage>(stream);

        foreach (PropertyInfo prop in typeof(GenericMessage).GetProperties(BindingFlags.Instance | BindingFlags.Public))
        {
          if (prop.Name.Equals("MessageId"))
            continue;
          object val = prop.GetValue(gmess, null);
          if (null != val)
            return (IExtensible)val;
        }

        return gmess;
      }
    }

    public static IExtensible DeserializeAndCall(byte[] data, params object[] args)
    {
      if (data == null)
        return null;

      using (MemoryStream stream = new MemoryStream(data))
      {
        GenericMessage gmess = null;
        lock (typeof(Serializer))
          gmess = Serializer.Deserialize<GenericMessage>(stream);

        MessageEventHandler cb = null;
        // Requires SetProcessor to have been called and MessageId to be present. An id with no
        // registered handler yields a failed ResponseAcknowledge instead of an exception.
        if (_processor.Callbacks.TryGetValue(gmess.MessageId.Value, out cb))
          return cb(gmess, args);
        else
        {
          ResponseAcknowledge response = new ResponseAcknowledge();
          response.Success = false;
          response.Message = @"There is no such request (old server?)";
          return response;
        }
      }
    }
  }

  public class BaseMessageProcessor
  {
    protected Dictionary<int, MessageEventHandler> callbacks = new Dictionary<int, MessageEventHandler>();
    protected Dictionary<Type, int> messages = new Dictionary<Type, int>();

    /// <summary>
    /// Uses the dictionary indexer, so a type that was never registered throws
    /// KeyNotFoundException.
    /// </summary>
    public int GetMessageId(Type t)
    {
      return messages[t];
    }

    public Dictionary<int, MessageEventHandler> Callbacks
    {
      get { return callbacks; }
    }
  }
}
