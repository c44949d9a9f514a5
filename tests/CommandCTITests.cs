/*
 * Tests CommandCTI, which turns SIP registration updates into PhoneDevice objects and sends phone
 * commands as HTTP requests built from an XML definitions file. Register pushes one Registration
 * through OnRegistrationUpdate and returns the device raised by OnDeviceUpdate. Phone rewrites the
 * definitions so that command URLs reach a local HttpListener, and returns a task that yields the
 * first request it receives. Tests that send commands must call Phone before Register, because
 * Phone is where Initialize runs with the rewritten file.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using MyPhone.Notifications;
using MyPhoneCTI;
using Xunit;

namespace Softphone.Tests
{
    public class CommandCTITests
    {
        /// <summary>
        /// Definitions file copied next to the test assembly; tests that need no listener pass it
        /// to Initialize unchanged.
        /// </summary>
        static readonly string Shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CTIDefinitions.xml");

        /// <summary>
        /// The handler is attached only around the single OnRegistrationUpdate call, so the result
        /// is the device raised during that call, or null if no event was raised then.
        /// </summary>
        static PhoneDevice Register(CommandCTI cti, ActionType action, int id, string userAgent, string contact)
        {
            PhoneDevice dev = null;
            CTIDeviceNotify onUpdate = d => dev = d;
            cti.OnDeviceUpdate += onUpdate;
            cti.OnRegistrationUpdate(new Registration { Action = action, Id = id, UserAgent = userAgent, Contact = contact });
            // Detaching keeps handlers from piling up on the same cti when a test registers
            // several times.
            cti.OnDeviceUpdate -= onUpdate;
            return dev;
        }

        // loads a copy of the shipped definitions whose URLs add an ephemeral port to the contact's host, and listens
        // there as the phone: the task gives the URL and Authorization of the first command
        static Task<string> Phone(CommandCTI cti, out HttpListener http)
        {
            // Binding to port 0 lets the OS choose a free port, which is read back before the
            // probe releases it for the HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string defs = Path.GetTempFileName();
            File.WriteAllText(defs, File.ReadAllText(Shipped).Replace("%%desktopphone_ipaddress%%", "%%desktopphone_ipaddress%%:" + port));
            cti.Initialize(defs);
            // The local copy exists because a lambda cannot capture an out parameter.
            var listener = http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            return Task.Run(() =>
            {
                // GetContext blocks until one request arrives, and the task then returns "RawUrl
                // Authorization"; if the listener is closed first, GetContext throws and the task
                // faults.
                var ctx = listener.GetContext();
                string got = ctx.Request.RawUrl + " " + ctx.Request.Headers["Authorization"];
                ctx.Response.Close();
                return got;
            });
        }

        [Fact]
        public async Task MakeCallSendsTheProfileUrlToThePhone()
        {
            var cti = new CommandCTI();
            var got = Phone(cti, out var http);
            PhoneDevice dev = Register(cti, ActionType.FullUpdate, 1, "DeskPhone 1.0", "sip:101@127.0.0.1:5060;transport=udp");
            // The space, '@' and ':' show two encodings: the query gets ad%20min and p%40ss%3Aw,
            // while Basic auth carries base64 of the raw "ad min:p@ss:w".
            dev.Username = "ad min";
            dev.Password = "p@ss:w";
            dev.MakeCall("+49 1");
            // WhenAny with a 5000 ms delay bounds the wait; Assert.Same fails if the delay
            // finished first.
            Assert.Same(got, await Task.WhenAny(got, Task.Delay(5000)));
            // The number "+49 1" arrives one character at a time, each escaped and joined by
            // commas: %2B,4,9,%20,1.
            Assert.Equal("/cti?user=ad%20min&pass=p%40ss%3Aw&cmd=dial&number=%2B,4,9,%20,1, Basic "
                + Convert.ToBase64String(Encoding.UTF8.GetBytes("ad min:p@ss:w")), await got);
            http.Close();
        }

        [Fact]
        public void UnsupportedUserAgentGivesADeviceWithNoCommands()
        {
            var cti = new CommandCTI();
            cti.Initialize(Shipped);
            PhoneDevice dev = Register(cti, ActionType.FullUpdate, 2, "OtherPhone 3.0", "sip:102@127.0.0.1");
            Assert.False(dev.IsModelSupported);
            Assert.Equal(CTISupportedCommands.None, dev.GetSupportedCTICommands());
            Assert.False(dev.PressDialKey('1'));
            // For an unsupported model ToString is only the user agent, whereas a supported one
            // also shows the user and the host.
            dev.Reset();
            Assert.Equal("OtherPhone 3.0", dev.ToString());
        }

        [Fact]
        public void DeactivationRemovesTheDevice()
        {
            var cti = new CommandCTI();
            cti.Initialize(Shipped);
            PhoneDevice first = Register(cti, ActionType.FullUpdate, 3, "DeskPhone 1.0", "sip:103@127.0.0.1");
            int unregistered = 0;
            first.OnUnregistered += () => unregistered++;
            // A Deleted update for the same Id raises OnUnregistered once on the earlier device;
            // the value Register returns is not used.
            Register(cti, ActionType.Deleted, 3, null, null);
            Assert.Equal(1, unregistered);
            PhoneDevice next = Register(cti, ActionType.FullUpdate, 3, "DeskPhone 1.0", "sip:104@127.0.0.2");
            Assert.NotSame(first, next);
            // Reusing Id 3 gives a new object, whose text is user agent, contact user, "@" and
            // contact host.
            Assert.Equal("DeskPhone 1.0 104 @ 127.0.0.2", next.ToString());
        }

        /// <summary>
        /// The cases cover a missing user (User null), a missing port (Port 0) and ";" parameters
        /// that must not become part of the host.
        /// </summary>
        [Theory]
        [InlineData("sip:101@127.0.0.1:5060", "101", "127.0.0.1", 5060)]
        [InlineData("sips:alice@pbx.example.com:5061;transport=tls", "alice", "pbx.example.com", 5061)]
        [InlineData("sip:10.0.0.5;transport=udp", null, "10.0.0.5", 0)]
        public void SipUriParse(string uri, string user, string host, int port)
        {
            var sip = new SipURI();
            Assert.True(sip.Parse(uri));
            // The port is cast so that the expected tuple has the same element types as the one
            // built from sip.
            Assert.Equal((user, host, (ushort)port), (sip.User, sip.Host, sip.Port));
        }

        [Fact]
        public async Task ContactHostThatIsNotAHostNameSendsNothing()
        {
            var cti = new CommandCTI();
            var got = Phone(cti, out var http);
            // unchecked, this host would make http://evil@127.0.0.1:PORT/... and reach the phone
            Register(cti, ActionType.FullUpdate, 5, "DeskPhone 1.0", "sip:105@evil@127.0.0.1:5060").MakeCall("1");
            // The only evidence that nothing was sent is a 300 ms window in which the task stays
            // pending; http.Close then ends it.
            Assert.NotSame(got, await Task.WhenAny(got, Task.Delay(300)));
            http.Close();
        }
    }
}
