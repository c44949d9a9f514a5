/*
 * Runs client channels against a PhoneServer on a fresh local port, loaded from phoneserver.xml.
 * Channel starts the server and creates a channel for its Url; Connected also logs in and waits
 * for the Connected event. Server and channel are kept in fields, so Dispose, which xUnit calls
 * after each test, can log out and stop them. The last tests call JoinTool.Merge and ContactDb
 * directly on hand-built messages.
 */
using System;
using EndpointAddress = System.ServiceModel.EndpointAddress;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MyPhone.Notifications;
using MyPhoneClientChannelNet.Interfaces;
using MyPhoneClientChannelNet.PublicAPI;
using MyPhoneServer;
using ProtoBuf;
using Xunit;

namespace Softphone.Tests
{
    // The phone server stand-in sets MessageFactory's static processor: run with the other tests that set it.
    [Collection("MessageFactory")]
    public class MyPhoneClientChannelTests : IDisposable
    {
        /// <summary>
        /// The names and numbers the tests expect come from this file.
        /// </summary>
        static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "phoneserver.xml");
        PhoneServer server;
        IClientChannel channel;

        /// <summary>
        /// The OS picks the port and it is released before PhoneServer binds it.
        /// </summary>
        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Answers time requests with a clock one hour ahead and equal arrival and send times, so
        /// the measured offset should be about +3600 s.
        /// </summary>
        class SkewedServer : PhoneServer
        {
            public SkewedServer() : base(Data, FreePort()) { }
            public override IExtensible processRequestServerTimeCallback(GenericMessage gm, params object[] args)
            {
                var now = System.DateTime.UtcNow.AddHours(1);
                return new ResponseServerTime { ArrivedAtServerLocalUTCtime = now, ArrivedAtMSecs = now.Millisecond, SentAtServerLocalUTCtime = now, SentAtMSecs = now.Millisecond };
            }
        }

        /// <summary>
        /// The fields are set before returning, so Dispose cleans up even when an assertion fails
        /// later.
        /// </summary>
        T Channel<T>(Func<EndpointAddress, T> create, PhoneServer s = null) where T : class, IClientChannel
        {
            server = s ?? new PhoneServer(Data, FreePort());
            server.Start();
            T ch = create(new EndpointAddress(server.Url));
            channel = ch;
            return ch;
        }

        IMyPhoneClientChannel Connected(PhoneServer s = null)
        {
            var ch = Channel<IMyPhoneClientChannel>(ClientChannelFactory.CreateExtendedChannel, s);
            var connected = new ManualResetEvent(false);
            // The handler is attached before Login so a Connected event raised during login is not
            // missed.
            ch.Connected += (o, e) => connected.Set();
            Assert.True(ch.Login("101", "secret101").IsAuthenticated);
            Assert.True(connected.WaitOne(20000));
            return ch;
        }

        public void Dispose()
        {
            channel?.Logout();
            server?.Stop();
        }

        [Fact]
        public void ExtendedChannelConnectsWithTheCachesFilled()
        {
            var ch = Connected();
            Assert.Equal("Anna", ch.MyInfo.FirstName);
            Assert.Equal(new[] { "Sales", "Support" }, ch.LocalGroups.Items.Select(g => g.Name));
            Assert.Equal(new[] { "101", "102", "103" }, ch.AllExtensions.Select(x => x.Number));
            Assert.Equal(6, ch.AllPhonebookContacts.Count);
            // Lookup works for an external phonebook number and for an extension number alike.
            Assert.Equal("Eva Fink", ch.LookupContactName("+4940333444", null));
            Assert.Equal("Cora Diaz", ch.LookupContactName("103", null));
            var bridge = Assert.Single(ch.RemoteGroups);
            Assert.Equal(("800", "Branch Sales"), (bridge.BridgeNumber, Assert.Single(bridge.Items).Name));
            Assert.Equal(new[] { "Park 1", "Park 2" }, ch.Parkings.Items.Select(p => p.Name));
            // "8202" begins with "8", the prefix the remote groups carry in the framing test.
            Assert.Equal("Hugo Imhof", ch.LookupContactName("8202", null));
            Assert.Equal("classic", ch.MySettings.Root.Element("ringtone").Value);
        }

        [Fact]
        public void WrongPasswordIsRefusedAndRequestsThrow()
        {
            var ch = Channel<IClientChannel>(ClientChannelFactory.CreateChannel);
            // A failed login returns IsAuthenticated false and leaves the channel unauthenticated,
            // and Request then throws instead of sending.
            Assert.False(ch.Login("101", "wrong").IsAuthenticated);
            Assert.False(ch.IsAuthenticated);
            Assert.Throws<InvalidOperationException>(() => ch.Request(new RequestServerTime()));
        }

        [Fact]
        public void ReconnectLogsInAgainWhileConnected()
        {
            var ch = Connected();
            string session = ch.SessionId;
            Assert.True(ch.Reconnect());
            // Reconnect while connected yields a new session id and leaves IsConnected true.
            Assert.NotEqual(session, ch.SessionId);
            Assert.True(ch.IsConnected);
        }

        // The stand-in writes each length line and its payload in one chunk.
        [Fact]
        public void StreamFramingHoldsWhenLengthLineAndPayloadComeInOneChunk()
        {
            // The plain channel has no caches, so the server's pushes arrive as raw ServerEvent
            // messages.
            var ch = Channel<IClientChannel>(ClientChannelFactory.CreateChannel);
            var events = new BlockingCollection<IExtensible>();
            var disconnected = new ManualResetEvent(false);
            ch.ServerEvent += (o, m) => events.Add(m);
            ch.Disconnected += (o, e) => disconnected.Set();
            ch.Login("101", "secret101");
            ch.Request(new RequestMyInfo());
            // After RequestMyInfo the messages come in this order: MyExtensionInfo, remote Groups
            // with prefix "8", Parkings, local Groups. Each TryTake waits up to 5 s.
            Assert.True(events.TryTake(out var info, 5000));
            Assert.Equal("101", ((MyExtensionInfo)info).Number);
            Assert.True(events.TryTake(out var remote, 5000));
            Assert.Equal("8", ((Groups)remote).Prefix);
            Assert.True(events.TryTake(out var parkings, 5000));
            Assert.Equal(2, ((Parkings)parkings).Items.Count);
            Assert.True(events.TryTake(out var groups, 5000));
            Assert.Equal(2, ((Groups)groups).Items.Count);
            ch.Logout();
            // Logout must raise Disconnected.
            Assert.True(disconnected.WaitOne(5000));
        }

        [Fact]
        public void TimeSyncDeltaIsTheServerClockOffset()
        {
            var delta = Connected(new SkewedServer()).ServerSynchronization.Delta;
            // A ±0.5 s margin around 3600 allows for the request's round trip.
            Assert.InRange(delta.TotalSeconds, 3599.5, 3600.5);
        }

        static Group NewGroup(ActionType action, int id, string name, params GroupMember[] members)
        {
            // The member list gets the same Action as its group, so a merge handles both levels
            // alike.
            var g = new Group { Action = action, Id = id, Name = name, Members = new GroupMembers { Action = action } };
            g.Members.Items.AddRange(members);
            return g;
        }

        [Fact]
        public void JoinToolMergeReplacesUpdatesAndMergesListsById()
        {
            var my = new MyExtensionInfo { Action = ActionType.FullUpdate, Id = 1, Number = "101", FirstName = "Anna" };
            var first = my;
            // An Updated message keeps the same object and copies only the fields it sets; its Id
            // 9 is not copied, so Id stays 1.
            JoinTool.Merge(ref my, new MyExtensionInfo { Action = ActionType.Updated, Id = 9, FirstName = "Ann" });
            Assert.Same(first, my);
            Assert.Equal(new object[] { 1, "101", "Ann" }, new object[] { my.Id, my.Number, my.FirstName });
            // FullUpdate replaces the object, so fields it does not set, such as FirstName, become
            // null.
            JoinTool.Merge(ref my, new MyExtensionInfo { Action = ActionType.FullUpdate, Id = 2, Number = "102" });
            Assert.NotSame(first, my);
            Assert.Equal(new object[] { 2, "102", null }, new object[] { my.Id, my.Number, my.FirstName });

            var groups = new Groups { Action = ActionType.FullUpdate, Items = { NewGroup(ActionType.FullUpdate, 1, "Sales"), NewGroup(ActionType.FullUpdate, 2, "Support") } };
            JoinTool.Merge(ref groups, new Groups { Action = ActionType.Updated, Items = {
                new Group { Action = ActionType.Updated, Id = 1, Name = "Sales EU" }, new Group { Action = ActionType.Deleted, Id = 2 }, NewGroup(ActionType.Inserted, 3, "Ops") } });
            // Id 1 renamed, id 2 removed, id 3 added; the list is sorted because its order is not
            // what is tested.
            Assert.Equal(new[] { "1 Sales EU", "3 Ops" }, groups.Items.Select(g => g.Id + " " + g.Name).OrderBy(x => x));
            JoinTool.Merge(ref groups, new Groups { Action = ActionType.Updated });
            // An Updated message with no items leaves the list unchanged.
            Assert.Equal(2, groups.Items.Count);
        }

        [Fact]
        public void ContactDbKeysGroupMembersByPrefixAndFollowsUpdatesAndRemovals()
        {
            var db = new ContactDb();
            var member = new GroupMember { Action = ActionType.FullUpdate, Id = 7, ExtensionNumber = "101", FirstName = "Anna", LastName = "Berg", MobileNumber = "+49170" };
            var full = new Groups { Action = ActionType.FullUpdate, Prefix = "*1", Items = { NewGroup(ActionType.FullUpdate, 1, "Sales", member) } };
            db.AddGroups(full);
            // Members are keyed by prefix plus extension ("*1101") and prefix plus mobile
            // ("*1+49170"); a bare "101" is not found and gives the fallback "-".
            Assert.Equal(new[] { "Anna Berg", "Anna Berg", "-" }, new[] { "*1101", "*1+49170", "101" }.Select(n => db.LookupContactName(n, "-")));

            member.FirstName = "Anne"; // full holds the merged state
            // UpdateGroups takes the merged full state together with the change, and lookups
            // follow the new name.
            db.UpdateGroups(full, new Groups { Items = { NewGroup(ActionType.Updated, 1, null, new GroupMember { Action = ActionType.Updated, Id = 7, FirstName = "Anne" }) } });
            Assert.Equal("Anne Berg", db.LookupContactName("*1101", "-"));

            db.UpdateGroups(full, new Groups { Items = { NewGroup(ActionType.Updated, 1, null, new GroupMember { Action = ActionType.Deleted, Id = 7 }) } });
            // Deleting the member removes both of its keys.
            Assert.Equal(new[] { "-", "-" }, new[] { "*1101", "*1+49170" }.Select(n => db.LookupContactName(n, "-")));
        }
    }
}
