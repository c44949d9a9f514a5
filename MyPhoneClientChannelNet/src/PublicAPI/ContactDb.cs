/*
 * Keeps an in-memory map from phone numbers to display names, filled from contacts, extensions and
 * group members so that a number can be shown as a name. Every public method locks the instance,
 * so calls from different threads do not interleave. All writes go through two helpers that drop
 * null or empty numbers. A later add for the same number overwrites the earlier name, and a remove
 * deletes the number whichever entry added it.
 */
namespace MyPhoneClientChannelNet.PublicAPI
{
    using System;
    using System.Collections.Generic;
    using MyPhone.Notifications;

    internal class ContactDb
    {
        private readonly Dictionary<string, string> contactNames = new Dictionary<string, string>();

        public void Clear()
        {
            lock (this)
            {
                contactNames.Clear();
            }
        }

        /// <summary>
        /// Returns the stored name when the number is known and defaultName otherwise; a null
        /// number makes the dictionary lookup throw.
        /// </summary>
        public string LookupContactName(string number, string defaultName)
        {
            lock (this)
            {
                string s;
                if (contactNames.TryGetValue(number, out s))
                    return s;
            }
            return defaultName;
        }

        public void AddContact(Contact c)
        {
            lock (this)
            {
                // Contacts without a display name add nothing, so their numbers keep any name
                // mapped earlier.
                string displayName = c.GetDisplayName();
                if (String.IsNullOrEmpty(displayName))
                    return;

                _AddNumber(c.ExtensionNumber, displayName);
                _AddNumber(c.Number, displayName);
                _AddNumber(c.AddressNumberOrData0, displayName);
                _AddNumber(c.AddressNumberOrData1, displayName);
                _AddNumber(c.AddressNumberOrData2, displayName);
                _AddNumber(c.AddressNumberOrData3, displayName);
                _AddNumber(c.AddressNumberOrData4, displayName);
                _AddNumber(c.AddressNumberOrData6, displayName);
                _AddNumber(c.AddressNumberOrData7, displayName);
                _AddNumber(c.AddressNumberOrData8, displayName);
                _AddNumber(c.AddressNumberOrData9, displayName);
            }
        }


        /// <summary>
        /// Removes the same number fields that AddContact adds, without checking the display name,
        /// so it also clears numbers whose name came from another entry.
        /// </summary>
        public void RemoveContact(Contact c)
        {
            lock (this)
            {
                _RemoveNumber(c.ExtensionNumber);
                _RemoveNumber(c.Number);
                _RemoveNumber(c.AddressNumberOrData0);
                _RemoveNumber(c.AddressNumberOrData1);
                _RemoveNumber(c.AddressNumberOrData2);
                _RemoveNumber(c.AddressNumberOrData3);
                _RemoveNumber(c.AddressNumberOrData4);
                _RemoveNumber(c.AddressNumberOrData6);
                _RemoveNumber(c.AddressNumberOrData7);
                _RemoveNumber(c.AddressNumberOrData8);
                _RemoveNumber(c.AddressNumberOrData9);
            }
        }

        public void AddExtensionInfo(ExtensionInfo ei)
        {
            lock (this) {

                // Unlike AddContact, this stores the display name even when it is empty.
                string displayName = ei.GetDisplayName();

                _AddNumber(ei.Number, displayName);
                _AddNumber(ei.MobileNumber, displayName);
            }
        }

        public void RemoveExtensionInfo(ExtensionInfo ei)
        {
            lock (this)
            {
                _RemoveNumber(ei.Number);
                _RemoveNumber(ei.MobileNumber);
            }
        }

        public void AddGroups(Groups groups)
        {
            lock (this)
            {

                foreach (Group group in groups.Items)
                {
                    foreach (GroupMember gm in group.Members.Items)
                    {
                        string displayName = gm.GetDisplayName();
                        // The key is the group set's prefix followed by the member number, e.g.
                        // prefix 9 and extension 101 give 9101, so one member under different
                        // prefixes gets separate entries.
                        _AddNumber(groups.Prefix + gm.ExtensionNumber, displayName);
                        _AddNumber(groups.Prefix + gm.MobileNumber, displayName);
                    }
                }
            }
        }

        public void RemoveGroups(Groups groups)
        {
            lock (this)
            {

                foreach (Group group in groups.Items)
                {
                    foreach (GroupMember gm in group.Members.Items)
                    {
                        // Keys are built as in AddGroups, so the same Groups data must be passed
                        // to remove what was added.
                        _RemoveNumber(groups.Prefix + gm.ExtensionNumber);
                        _RemoveNumber(groups.Prefix + gm.MobileNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the delta set upd against the full set full: groups and members are matched by
        /// Id, and the numbers, prefix and names written come from the matching entries in full,
        /// not from upd.
        /// </summary>
        public void UpdateGroups(Groups full, Groups upd)
        {
            lock (this)
            {

                foreach (Group groupUpd in upd.Items)
                {
                    // Groups without member lists in the update, or without a matching group that
                    // has members in full, are skipped.
                    if (groupUpd.Members == null || groupUpd.Members.Items == null)
                    {
                        continue;
                    }
                    var groupOld = full.Items.Find(x => x.Id.Equals(groupUpd.Id));
                    if (groupOld == null || groupOld.Members == null || groupOld.Members.Items == null)
                    {
                        continue;
                    }

                    foreach (GroupMember gmUpd in groupUpd.Members.Items)
                    {
                        if (gmUpd.Action == ActionType.FullUpdate ||
                            gmUpd.Action == ActionType.Inserted ||
                            gmUpd.Action == ActionType.Updated)
                        {
                            // An insert or update without first and last name leaves the map
                            // unchanged; otherwise the member's prefixed numbers are re-added
                            // under the name computed from full's entry.
                            if (gmUpd.FirstName == null && gmUpd.LastName == null)
                            {
                                continue;
                            }
                            var gmOld = groupOld.Members.Items.Find(x => x.Id == gmUpd.Id);
                            if (gmOld != null)
                            {
                                var displayName = gmOld.GetDisplayName();
                                _AddNumber(full.Prefix + gmOld.ExtensionNumber, displayName);
                                _AddNumber(full.Prefix + gmOld.MobileNumber, displayName);
                                continue;
                            }
                        }
                        // A member with an insert or update action but no match in full falls
                        // through here and is ignored; a deleted member drops both prefixed
                        // numbers of its full entry.
                        if (gmUpd.Action == ActionType.Deleted)
                        {
                            var gmOld = groupOld.Members.Items.Find(x => x.Id == gmUpd.Id);
                            if (gmOld != null)
                            {
                                _RemoveNumber(full.Prefix + gmOld.ExtensionNumber);
                                _RemoveNumber(full.Prefix + gmOld.MobileNumber);
                            }
                        }

                    }
                }
            }
        }

        private void _AddNumber(string number, string displayName)
        {
            // Null and empty numbers are ignored so missing fields never become keys; the indexer
            // replaces an existing name instead of throwing on duplicates.
            if (String.IsNullOrEmpty(number))
                return;

            contactNames[number] = displayName;
        }

        private void _RemoveNumber(string number)
        {
            if (String.IsNullOrEmpty(number))
                return;

            contactNames.Remove(number);
        }

    }
}
