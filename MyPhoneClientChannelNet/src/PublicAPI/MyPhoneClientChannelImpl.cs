/*
 * Keeps a client-side mirror of PBX state fed by server events: the user's own extension info,
 * local and per-bridge remote groups, parkings, the extension list, the phonebook, and a per-user
 * settings XML document. OnServerEvent routes each message to a handler. Full updates replace
 * cached objects with deep clones, partial updates are merged in with JoinTool.Merge, and
 * deletions drop entries from both the lists and the ContactDb lookup index. The channel counts as
 * connected only once both MyExtensionInfo and local Groups have arrived. At that point it syncs
 * the clock, loads extensions, the phonebook and the configuration file, and then calls
 * base.OnConnected. Public getters hand out copies, and TimeSync estimates the client/server clock
 * offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using MyPhoneClientChannelNet.MPWebServiceReference;
using MyPhoneClientChannelNet.Implementation;
using MyPhoneClientChannelNet.Interfaces;
using ProtoBuf;
using MyPhone.Notifications;
using System.Xml.Linq;
using DateTime = System.DateTime;

namespace MyPhoneClientChannelNet.PublicAPI
{
    internal class MyPhoneClientChannelImpl : ClientChannelImpl, IMyPhoneClientChannel
    {
        /// <summary>
        /// Extension cache: sorted by Number after RefreshExtensions, but FullUpdate events for new
        /// extensions are appended at the end without re-sorting.
        /// </summary>
        private List<ExtensionInfo> allExtensions = new List<ExtensionInfo>();
        /// <summary>
        /// Holds both LocalUser entries built from extensions and ordinary phonebook contacts;
        /// guarded by syncAllPhonebookContacts, and every add or remove is mirrored into contactDb.
        /// </summary>
        private List<Contact> allPhonebookContacts = new List<Contact>();
        /// <summary>
        /// Number-to-name index behind LookupContactName; kept in step with allExtensions, the
        /// non-LocalUser phonebook entries and remoteGroups.
        /// </summary>
        private ContactDb contactDb = new ContactDb();

        private MyExtensionInfo myInfo;
        private XDocument docMySettings;
        private Groups localGroups;
        /// <summary>
        /// One Groups object per bridge, matched by BridgeNumber.
        /// </summary>
        private readonly List<Groups> remoteGroups = new List<Groups>();
        /// <summary>
        /// Set once myInfo and localGroups are both present; until then extension and phonebook
        /// change events are only forwarded to the base class, not applied.
        /// </summary>
        private bool myConnected = false;
        private TimeSync ts;
        private Parkings parkings;
        
        private readonly object syncLocGrp = new object();
        private readonly object syncRemGrp = new object();
        private readonly object syncMyInfo = new object();
        private readonly object syncAllPhonebookContacts = new object();
        
        public MyPhoneClientChannelImpl(MPWebServiceSoapClient service)
            : base(service)
        {
            // TimeSync sends its requests through this channel, so it needs the owner reference.
            ts = new TimeSync(this);
        }

        public override void Dispose()
        {
            base.Dispose();
            lock (syncMyInfo)
                myInfo = null;
            allExtensions.Clear();
            lock (syncAllPhonebookContacts)
                allPhonebookContacts.Clear();
            contactDb.Clear();
            docMySettings = null;
            localGroups = null;
            remoteGroups.Clear();
        }

        /// <summary>
        /// Deleted removes the extension by Id from allExtensions, contactDb and the LocalUser
        /// phonebook entries. FullUpdate builds an ExtensionInfo from the Contact in msg.Update,
        /// mapping Number to MobileNumber and AddressNumberOrData5 to EmailAddress (the reverse of
        /// RefreshExtensions). Any other action is ignored.
        /// </summary>
        private void ProcessExtensionsChanged(ResponseExtensionsChanged msg)
        {
            if (msg.Update.Action == ActionType.Deleted)
            {
                var idx = allExtensions.FindIndex(x => x.Id.Equals(msg.Update.Id));
                if (idx >= 0)
                {
                    contactDb.RemoveExtensionInfo(allExtensions[idx]);
                    allExtensions.RemoveAt(idx);
                    lock (syncAllPhonebookContacts)
                    {
                        allPhonebookContacts.RemoveAll(
                            x => x.ContactType == ContactType.LocalUser &&
                                x.Id == msg.Update.Id
                        );
                    }
                }
            }
            else if (msg.Update.Action == ActionType.FullUpdate)
            {
                ExtensionInfo ce = new ExtensionInfo
                {
                    Id = msg.Update.Id,
                    Type = msg.Type,
                    Action = ActionType.FullUpdate,
                    Number = msg.Update.ExtensionNumber,
                    FirstName = msg.Update.FirstName,
                    LastName = msg.Update.LastName,
                    MobileNumber = msg.Update.Number,
                    EmailAddress = msg.Update.AddressNumberOrData5
                };

                // An existing extension is replaced in place, and its old index entry is removed
                // first so contactDb holds no stale numbers.
                var idx = allExtensions.FindIndex(x => x.Id.Equals(msg.Update.Id));
                if (idx >= 0)
                {
                    contactDb.RemoveExtensionInfo(allExtensions[idx]);
                    allExtensions[idx] = ce;
                }
                else
                    allExtensions.Add(ce);

                bool bChanged;
                lock (syncAllPhonebookContacts)
                {
                    // Starts true so that a newly added contact is always sorted into place; for
                    // an existing contact with Number "100" updated to "100" again, no re-sort
                    // happens.
                    bChanged = true;
                    var idxc = allPhonebookContacts.FindIndex(x => x.ContactType == ContactType.LocalUser && x.Id.Equals(msg.Update.Id));
                    if (idxc >= 0)
                    {
                        // re-sort if the number changes
                        bChanged = allPhonebookContacts[idxc].Number != msg.Update.Number;
                        // A deep clone keeps the cached contact independent of the incoming
                        // message object.
                        allPhonebookContacts[idxc] = Serializer.DeepClone(msg.Update);
                    }
                    else
                         allPhonebookContacts.Add(Serializer.DeepClone(msg.Update));

                    if (bChanged)
                         allPhonebookContacts.Sort((c1, c2) => String.Compare(c1.Number, c2.Number));
                }
                contactDb.AddExtensionInfo(ce);
            }
        }

        /// <summary>
        /// Handles only non-LocalUser contacts; LocalUser entries are maintained by extension
        /// events and refreshes. Updated contacts keep their position and new ones are appended
        /// without sorting.
        /// </summary>
        private void ProcessPhonebookChanged(ResponsePhonebookChanged msg)
        {

            lock (syncAllPhonebookContacts)
            {
                if (msg.Update.Action == ActionType.Deleted)
                {
                    var idx = allPhonebookContacts.FindIndex(x => x.ContactType != ContactType.LocalUser && x.Id.Equals(msg.Update.Id));
                    if (idx >= 0)
                    {
                        contactDb.RemoveContact(allPhonebookContacts[idx]);
                        allPhonebookContacts.RemoveAt(idx);
                    }
                }
                else if (msg.Update.Action == ActionType.FullUpdate)
                {
                    var ce = Serializer.DeepClone(msg.Update);

                    var idx = allPhonebookContacts.FindIndex(x => x.ContactType != ContactType.LocalUser && x.Id.Equals(msg.Update.Id));
                    if (idx >= 0)
                    {
                        contactDb.RemoveContact(allPhonebookContacts[idx]);
                        allPhonebookContacts[idx] = ce;
                    }
                    else
                        allPhonebookContacts.Add(ce);

                    contactDb.AddContact(ce);
                }
            }
        }

        /// <summary>
        /// The order of checks matters. Extension and phonebook changes are applied only after
        /// myConnected is set; before that they fall through to the generic forward below. An event
        /// with a null Update carries no delta, so the whole list is reloaded instead.
        /// </summary>
        protected override void OnServerEvent(IExtensible message)
        {
            // if data integrity is lost... reload
            if (message is ResponseExtensionsChanged && myConnected)
            {
                var msg = message as ResponseExtensionsChanged;
                if (msg.Update != null)
                    ProcessExtensionsChanged(msg);
                else
                    RefreshExtensions();

                base.OnServerEvent(message);
                return;
            }

            // if data integrity is lost... reload
            if (message is ResponsePhonebookChanged && myConnected)
            {
                var msg = message as ResponsePhonebookChanged;
                if (msg.Update != null)
                    ProcessPhonebookChanged(msg);
                else
                    RefreshPhonebookContacts();

                base.OnServerEvent(message);
                return;
            }

            if (message is ResponseFile)
            {
                ParseConfig(message as ResponseFile);
                base.OnServerEvent(message);
                return;
            }

            // The base class is notified before the cache changes. A partial update that arrives
            // before any full update is dropped.
            if (message is Parkings)
            {
                base.OnServerEvent(message);
                var _parkings = message as Parkings;
                if (_parkings.Action == ActionType.FullUpdate)
                    parkings = Serializer.DeepClone(_parkings);
                else if (parkings != null)
                    JoinTool.Merge(ref parkings, _parkings);
                return;
            }
            
            if (!(message is MyExtensionInfo) && !(message is Groups))
            {
                base.OnServerEvent(message);
                return;
            }

            if (message is MyExtensionInfo)
            {
                MyExtensionInfo _myInfo = message as MyExtensionInfo;
                // The first full MyExtensionInfo is not forwarded; it only helps complete the
                // connection. Later full updates are forwarded, and partial updates before the
                // first full update are ignored.
                if (_myInfo.Action == ActionType.FullUpdate)
                {
                    if (myInfo != null)
                        base.OnServerEvent(_myInfo);
                    lock (syncMyInfo)
                        myInfo = Serializer.DeepClone(_myInfo);
                }
                else if (myInfo != null)
                    PartialUpdate(_myInfo);
            }
            else if (message is Groups)
            {
                Groups group = message as Groups;
                // A full update counts as local when FromLocalPbx is true or BridgeNumber is
                // empty; remote full updates and every partial update go to PartialUpdate.
                if (group.Action == ActionType.FullUpdate && ((group.FromLocalPbx.HasValue && group.FromLocalPbx.Value) || String.IsNullOrEmpty(group.BridgeNumber)))
                {
                    if (localGroups != null)
                        base.OnServerEvent(group);
                    localGroups = Serializer.DeepClone(group);
                }
                else
                    PartialUpdate(group);
            }

            // Runs once per connection, because OnDisconnected resets myConnected.
            // RefreshExtensions adds LocalUser contacts, and RefreshPhonebookContacts then
            // replaces the whole phonebook list with the lookup result, which is requested with
            // extensions included.
            if (myInfo != null && localGroups != null && !myConnected)
            {
                myConnected = true;

                ts.Refresh();
                RefreshExtensions();
                RefreshPhonebookContacts();

                // load the shared settings
                RequestGetFile reqSettings = new RequestGetFile
                {
                    Folder = UsersFolder.ConfigurationFolder
                };
                // Request returns the response directly; a non-file or null result is ignored by
                // ParseConfig.
                ParseConfig(Request(reqSettings) as ResponseFile);

                base.OnConnected();
            }
        }

        /// <summary>
        /// Forwards the delta to listeners first, then merges it into the cached copy under
        /// syncMyInfo.
        /// </summary>
        private void PartialUpdate(MyExtensionInfo _myInfo)
        {
            base.OnServerEvent(_myInfo);

            lock (syncMyInfo)
            {
                if (myInfo != null)
                    JoinTool.Merge(ref myInfo, _myInfo);
            }
        }

        /// <summary>
        /// For the local PBX, updates are ignored until a full local Groups exists, and a deletion
        /// or an explicit IsAllowed=false discards it. For a remote bridge, an unknown bridge is
        /// added only by an allowed FullUpdate (a missing IsAllowed counts as allowed), while a
        /// known bridge is removed on deletion or disallow and merged otherwise.
        /// </summary>
        private void PartialUpdate(Groups update)
        {
            if (((update.FromLocalPbx != null) && update.FromLocalPbx.Value) || String.IsNullOrEmpty(update.BridgeNumber))
            {
                // update for top-level pbx group
                if (localGroups == null)
                    return;

                if (update.Action == ActionType.Deleted || (update.IsAllowed.HasValue && !update.IsAllowed.Value))
                    localGroups = null;
                else
                {
                    lock (syncLocGrp)
                        UpdateGroup(localGroups, update);
                }
            }
            else
            {
                var group = remoteGroups.Find((x) => x.BridgeNumber.Equals(update.BridgeNumber));
                if (group == null)
                {
                    if (update.Action == ActionType.FullUpdate && (!update.IsAllowed.HasValue || update.IsAllowed.Value))
                    {
                        base.OnServerEvent(update);
                        lock (syncRemGrp)
                            remoteGroups.Add(Serializer.DeepClone(update));
                        contactDb.AddGroups(update);
                    }
                }
                else if (update.Action == ActionType.Deleted || (update.IsAllowed.HasValue && !update.IsAllowed.Value))
                {
                    base.OnServerEvent(update);
                    lock (syncRemGrp)
                        remoteGroups.Remove(group);
                    contactDb.RemoveGroups(group);
                }
                else
                {
                    lock (syncRemGrp)
                        UpdateGroup(group, update);
                    contactDb.UpdateGroups(group, update);
                }
            }
        }

        /// <summary>
        /// Notifies listeners of the delta, then merges it into the given cached group.
        /// </summary>
        private void UpdateGroup(Groups full, Groups upd)
        {
            base.OnServerEvent(upd);

            JoinTool.Merge<Groups>(ref full, upd);
        }

        /// <summary>
        /// Clears all cached state before calling the base class, so the next
        /// MyExtensionInfo/Groups pair replays the full connection sequence.
        /// </summary>
        protected override void OnDisconnected()
        {
            myConnected = false;
            lock (syncMyInfo)
                myInfo = null;
            localGroups = null;
            remoteGroups.Clear();
            parkings = null;
            docMySettings = null;
            allExtensions.Clear();
            lock (syncAllPhonebookContacts)
                allPhonebookContacts.Clear();
            contactDb.Clear();

            base.OnDisconnected();
        }

        /// <summary>
        /// Does not call base.OnConnected here: it only asks for the user's info asynchronously,
        /// and the base notification comes later from OnServerEvent once the data has arrived. Send
        /// errors are reported through OnError rather than thrown.
        /// </summary>
        protected override void OnConnected()
        {
            try {
                BeginRequest(
                    new RequestMyInfo(),
                    null,
                    null
                );
            } catch (Exception x) {
                OnError(new ChannelErrorArgs("MyPhoneClientChannelImpl.OnConnected", x, null));
            }
        }

        /// <summary>
        /// Synchronous reload; a null or non-matching response leaves the current cache untouched.
        /// Only DnType.Extension entries become LocalUser contacts, with the extension number in
        /// ExtensionNumber and the mobile number in Number.
        /// </summary>
        public void RefreshExtensions()
        {
            ResponseGetExtensions resp = Request(
                new RequestGetExtensions()
            ) as ResponseGetExtensions;

            if (resp != null)
            {
                // first remove old entries of contacts
                foreach (var old in allExtensions)
                    contactDb.RemoveExtensionInfo(old);

                // Old index entries were removed above, so replacing the list and re-adding each
                // entry leaves contactDb holding only current extensions.
                allExtensions = resp.Items.OrderBy(x => x.Number).ToList();

                foreach (var cur in allExtensions)
                    contactDb.AddExtensionInfo(cur);


                lock (syncAllPhonebookContacts)
                {
                    // first remove contacts (again for sake of safety)
                    allPhonebookContacts.RemoveAll(x => x.ContactType == ContactType.LocalUser);

                    // add new entries for contacts
                    foreach (var it in allExtensions.Where(x => x.Type == DnType.Extension))
                        allPhonebookContacts.Add(new Contact
                        {
                            Action = ActionType.FullUpdate,
                            Id = it.Id,
                            FirstName = it.FirstName,
                            LastName = it.LastName,
                            Number = it.MobileNumber,
                            ExtensionNumber = it.Number,
                            ContactType = ContactType.LocalUser,
                            AddressNumberOrData5 = it.EmailAddress
                        });
                    // Orders by the contact's Number string using String.Compare, the same
                    // ordering ProcessExtensionsChanged uses.
                    allPhonebookContacts.Sort((c1, c2) => { return String.Compare(c1.Number, c2.Number); });
                }
            }
        }

        /// <summary>
        /// An empty Input at Offset 0 with ExtIncluded asks for the whole directory. The result
        /// replaces the entire list, LocalUser entries included, but only non-LocalUser contacts go
        /// into contactDb because extensions are indexed through AddExtensionInfo.
        /// </summary>
        public void RefreshPhonebookContacts()
        {
            RequestLookupContact reqContacts = new RequestLookupContact
            {
                ExtIncluded = true,
                Offset = 0,
                Input = String.Empty
            };
            ResponseLookup resContacts = Request(reqContacts) as ResponseLookup;
            if (resContacts == null)
                return;

            lock (syncAllPhonebookContacts)
            {
                // remove old contacts from phonebook
                foreach (var c in allPhonebookContacts)
                    if (c.ContactType != ContactType.LocalUser)
                        contactDb.RemoveContact(c);

                allPhonebookContacts = resContacts.Entries.OrderBy(x => x.Number).ToList();

                foreach (var c in allPhonebookContacts)
                    if (c.ContactType != ContactType.LocalUser)
                        contactDb.AddContact(c);
            }
        }

        public string LookupContactName(string number, string defaultName)
        {
            return contactDb.LookupContactName(number, defaultName);
        }

        /// <summary>
        /// Decodes the file content as UTF-8 XML; XDocument.Parse throws if the content is not
        /// well-formed, and that exception propagates to the caller.
        /// </summary>
        private void ParseConfig(ResponseFile file)
        {
            // nothing received
            if (file == null)
                return;

            docMySettings = XDocument.Parse(Encoding.UTF8.GetString(file.Content));
        }

        /// <summary>
        /// Returns the cached object itself rather than a copy.
        /// </summary>
        public Parkings Parkings { get { return parkings; } }

        // My info object.
        public MyExtensionInfo MyInfo
        {
            get
            {
                // Unlocked fast path; the null check is repeated inside the lock because
                // OnDisconnected or Dispose can clear the field in between.
                if (null == myInfo)
                    return null;
                lock (syncMyInfo)
                    return null == myInfo ? null : Serializer.DeepClone(myInfo);
            }
        }

        // A copy of the current list of extensions.
        public IList<ExtensionInfo> AllExtensions { get { return allExtensions.ToList(); } }
        // The current list of phonebook entries.
        public IList<Contact> AllPhonebookContacts { get { lock (syncAllPhonebookContacts) return allPhonebookContacts.ToList(); } }

        // XDocument with "my settings". Its elements can be directly manipulated.
        // Use the SaveSettings-function to let server know that the settings has changed.
        public XDocument MySettings { get { return docMySettings; } }

        // Local groups
        public Groups LocalGroups
        {
            // Hands out a deep clone taken under syncLocGrp, so callers cannot change the cached
            // groups.
            get
            {
                if (null == localGroups)
                    return null;
                lock (syncLocGrp)
                    return Serializer.DeepClone(localGroups);
            }
        }

        // Remote groups
        public IEnumerable<Groups> RemoteGroups { get { return null == remoteGroups ? remoteGroups : RemoteGroupsClone(remoteGroups); } }

        /// <summary>
        /// Clones every group while holding syncRemGrp, so the returned list is independent of
        /// later adds, removes and merges.
        /// </summary>
        private List<Groups> RemoteGroupsClone(List<Groups> gr)
        {
            List<Groups> remoteClone;
            lock (syncRemGrp)
            {
                remoteClone = new List<Groups>();
                foreach (var g in gr)
                    remoteClone.Add(Serializer.DeepClone(g));
            }
            return remoteClone;
        }

        /// <summary>
        /// Save all per-user-settings to server.
        /// </summary>
        public bool SaveSettings(XDocument settings)
        {
            // Writes to the same ConfigurationFolder that is read at connect time. The cached
            // docMySettings is replaced only when the server acknowledges success.
            RequestPutFile putReq = new RequestPutFile 
            { 
                Folder = UsersFolder.ConfigurationFolder,
                Content = Encoding.UTF8.GetBytes(settings.ToString(SaveOptions.None))
            };
            IExtensible resp = Request(putReq);
            if (resp is ResponseAcknowledge)
            {
                if ((resp as ResponseAcknowledge).Success.Value)
                {
                    docMySettings = settings;
                    return true;
                }
                // A failed acknowledgement raises OnError with the server's message; any other
                // response type returns false without an error.
                OnError(new ChannelErrorArgs((resp as ResponseAcknowledge).Message, null, null));
            }
            return false;
        }
        /// <summary>
        /// Exposes the TimeSync instance that is refreshed once per connection.
        /// </summary>
        public TimeSync ServerSynchronization { get { return ts; } }
    }

    /// <summary>
    /// Delta is server time minus client time, and RoundTrip is the request duration measured on
    /// the client clock.
    /// </summary>
    public class TimeSync
    {
        private MyPhoneClientChannelImpl owner;
        private TimeSpan tsDelta = new TimeSpan();
        private TimeSpan tsTrip = new TimeSpan();

        internal TimeSync(MyPhoneClientChannelImpl owner)
        {
            this.owner = owner;
        }

        public DateTime ToClientTime(DateTime dtServerTime)
        {
            // With Delta = 2 s, a server time of 12:00:05 maps to a client time of 12:00:03.
            return dtServerTime - tsDelta;
        }

        public DateTime ToServerTime(DateTime dtClientTime)
        {
            return dtClientTime + tsDelta;
        }

        public TimeSpan Delta { get { return tsDelta; } }

        public TimeSpan RoundTrip { get { return tsTrip; } }

        /// <summary>
        /// Uses the NTP-style offset ((serverArrived - clientStart) + (serverSent - clientStop)) /
        /// 2. For example, a client start of 10.000, server arrival at 12.050, server send at
        /// 12.060 and client stop at 10.100 give (2.050 + 1.960) / 2 = 2.005 s of delta and a 0.100
        /// s trip.
        /// </summary>
        public void Refresh()
        {
            DateTime dtClientTimeStart = DateTime.UtcNow;
            ResponseServerTime response = owner.Request(
                    new RequestServerTime()
                ) as ResponseServerTime;
            // If the server gives no time response, the previous Delta and RoundTrip stay in
            // effect.
            if (response == null)
                return;
            DateTime dtClientTimeStop = DateTime.UtcNow;

            DateTime dtServerArrivedAt = response.ArrivedAtServerLocalUTCtime;
            // The server reports times and milliseconds separately, so the milliseconds are added
            // back on; the ms fields are nullable and are read with .Value.
            dtServerArrivedAt += TimeSpan.FromMilliseconds(response.ArrivedAtMSecs.Value);

            DateTime dtServerSentAt = response.SentAtServerLocalUTCtime;
            dtServerSentAt += TimeSpan.FromMilliseconds(response.SentAtMSecs.Value);

            tsDelta = TimeSpan.FromMilliseconds(((dtServerArrivedAt - dtClientTimeStart).TotalMilliseconds + (dtServerSentAt - dtClientTimeStop).TotalMilliseconds) / 2);
            // The round trip includes the server's own processing time between arrival and send.
            tsTrip = dtClientTimeStop - dtClientTimeStart;
        }
    }
}
