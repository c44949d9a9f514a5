/*
 * Merges protobuf messages that carry an Action marker into a locally held copy, so incremental
 * server updates can be applied to state. Reflection finds Action and Id properties on any message
 * type. A full update replaces the copy with a deep clone. An update walks the protobuf member
 * properties, copying values, recursing into nested messages and merging Id-keyed lists element by
 * element. Other top-level actions leave the copy unchanged.
 */
using System;
using ProtoBuf;
using MyPhone.Notifications;
using System.Reflection;
using System.Collections.Generic;
using System.Collections;

namespace MyPhoneClientChannelNet.PublicAPI
{
    public static class JoinTool
    {
        /// <summary>
        /// Types without a public Action property count as full updates, so such messages replace
        /// rather than merge.
        /// </summary>
        static ActionType Action(this IExtensible obj)
        {
            PropertyInfo actionPro = obj.GetType().GetProperty("Action", BindingFlags.Public | BindingFlags.Instance);

            if (actionPro == null)
                return ActionType.FullUpdate;

            return (ActionType)actionPro.GetValue(obj, null);
        }

        static bool HasId(this IExtensible obj)
        {
            PropertyInfo idPro = obj.GetType().GetProperty("Id", BindingFlags.Public | BindingFlags.Instance);
            
            if (idPro == null)
                return false;

            return true;
        }

        /// <summary>
        /// Callers check HasId first; the value is unboxed as int, so the Id property must be
        /// declared as int.
        /// </summary>
        static int Id(this IExtensible obj)
        {
            PropertyInfo idPro = obj.GetType().GetProperty("Id", BindingFlags.Public | BindingFlags.Instance);

            return (int)idPro.GetValue(obj, null);
        }

        /// <summary>
        /// my is passed by reference because a full update swaps in a new object; with must not be
        /// null, and for an update my must be non-null since its properties are read and set.
        /// </summary>
        public static void Merge<T>(ref T my, T with) where T : class, IExtensible
        {
            if (with.Action() == ActionType.FullUpdate)
            {
                my = Serializer.DeepClone(with);
            }
            else if (with.Action() == ActionType.Updated) {
                // update properties
                PropertyInfo[] properties = with.GetType().GetProperties();
                foreach (PropertyInfo pro in properties)
                {
                    object[] attributes = pro.GetCustomAttributes(typeof(ProtoMemberAttribute), true);
                    if (attributes != null && attributes.Length > 0)
                    {
                        ProtoMemberAttribute pma = attributes[0] as ProtoMemberAttribute;
                        // Action and Id identify the message rather than carry data, so they are
                        // not copied from with.
                        if (pma.Name.Equals("Action") || pma.Name.Equals("Id"))
                            continue;

                        object value = pro.GetValue(with, null);
                        object oldvalue = pro.GetValue(my, null);

                        // A null value means the field is absent from the update and the old value
                        // is kept; value-type fields are never null, so they are always copied.
                        if (value == null)
                            continue;

                        if (value is IExtensible)
                        {
                            // A missing nested message is created as a deep clone, so my does not
                            // share that object with with.
                            if (oldvalue == null)
                            {
                                object newvalue = Serializer.DeepClone(value);
                                pro.SetValue(my, newvalue, null);
                            }
                            else
                            {
                                IExtensible ex = (IExtensible)oldvalue;
                                Merge<IExtensible>(ref ex, value as IExtensible);
                                pro.SetValue(my, ex, null);
                            }
                        }
                        else if (value is IList) {
                            IList newlist = (IList)value;

                            // An empty incoming list is taken as no change rather than as clearing
                            // the list.
                            if (newlist.Count == 0) {
                                continue;
                            }
                            // IList, list of groups or of extensions

                            if (newlist[0] is IExtensible && HasId((IExtensible)newlist[0]))
                            {
                                // merge list
                                Dictionary<int, IExtensible> dict = new Dictionary<int, IExtensible>();
                                // Existing elements are indexed by Id; e.g. old ids 1 and 2 with
                                // incoming Updated 2, Inserted 3 and Deleted 1 end as 2 merged in
                                // place and 3 as a fresh clone.
                                foreach (Object ob in (IList)oldvalue) {
                                    dict[((IExtensible)ob).Id()] = (IExtensible)ob;
                                }

                                foreach (Object ob in newlist)
                                {
                                    if (!(ob is IExtensible))
                                        throw new InvalidOperationException("type " + ob.GetType() + " is not supported");

                                    IExtensible exl = ob as IExtensible;
                                    int id = exl.Id();
                                    IExtensible old;
                                    dict.TryGetValue(id, out old);

                                    // An element without its own Action counts as a full update
                                    // and replaces the old one by a clone; Deleted for an unknown
                                    // Id does nothing.
                                    switch (exl.Action())
                                    {
                                        case ActionType.FullUpdate:
                                        case ActionType.Inserted:
                                        case ActionType.Updated:
                                            // apend to old list
                                            if (old == null)
                                                dict[id] = Serializer.DeepClone(exl);
                                            else {
                                                Merge<IExtensible>(ref old, exl);
                                                dict[id] = old;
                                            }
                                            break;

                                        case ActionType.Deleted:
                                            if (old != null) {
                                                dict.Remove(id);
                                            }
                                            break;
                                    }


                                }
                                ((IList)oldvalue).Clear();
                                // The old list object is refilled from the merged dictionary
                                // rather than replaced, so other references to it see the merged
                                // contents.
                                foreach (Object ob in dict.Values)
                                {
                                    ((IList)oldvalue).Add(ob);
                                }

                            }
                            else { // don't merge it
                                // Lists of plain values or of messages without Id are replaced
                                // wholesale, and the new elements are added by reference, not
                                // cloned.
                                IList oldlist = (IList)oldvalue;
                                oldlist.Clear();
                                foreach (Object ob in newlist)
                                {
                                    oldlist.Add(ob);
                                }
                            }
                        }
                        else
                        {
                            // Strings, numbers, enums and other non-message values overwrite the
                            // old value directly.
                            pro.SetValue(my, value, null);
                        }
                    }
                }
            }
        }
    }
}
