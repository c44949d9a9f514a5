/*
 * Tests Provisioning in two parts. The first is a SIP SUBSCRIBE/NOTIFY exchange with a local
 * ProvisioningServer.Server, ending in a downloaded, parsed profile. The second is
 * ParseProfileXml's handling of STUN lists, booleans, ports and broken XML. In the exchange test,
 * StartWaiting comes before SendRequest and StopWaiting runs in finally, while the two event
 * handlers note the server and download each announced profile.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using _obdeLix;
using Xunit;

namespace Softphone.Tests
{
    public class ProvisioningTests
    {
        /// <summary>
        /// The profile the server hands out; its values are read back after download.
        /// </summary>
        const string ProfileXml = "<tconfig><Extension>101</Extension><AuthPass>secret</AuthPass><PBXLocalAddr>127.0.0.1</PBXLocalAddr><PBXSipPort>5060</PBXSipPort></tconfig>";

        [Fact]
        public void SubscribeGetsResponseAndNotifyLeadsToParsedProfile()
        {
            var server = new ProvisioningServer.Server(ProfileXml, 0, 0);
            // Requests go to the local server's SIP endpoint.
            var prov = new Provisioning { ProvisioningAddress = server.SipEndPoint };
            var found = new ManualResetEvent(false);
            var profiles = new List<Profile>();
            // Only the answer carrying this server's user agent counts.
            prov.OnProvisionServerFound += pi => { if (pi.PbxUserAgent == "ProvisioningServer stand-in") found.Set(); };
            // This can run once per interface that got a NOTIFY, so the list is locked.
            prov.OnProvisionURLReady += pi => { var p = Provisioning.DownloadProfile(pi); lock (profiles) profiles.Add(p); };
            prov.StartWaiting();
            try
            {
                prov.SendRequest();
                Assert.True(found.WaitOne(5000));
                // every NOTIFY (one per interface that sent a SUBSCRIBE) is answered and leads to a profile
                Assert.True(SpinWait.SpinUntil(() => { lock (server.Received) return server.Received.Count(m => m.StartsWith("SIP/2.0 200 OK") && m.Contains("CSeq: 2 NOTIFY")) == server.Received.Count(m => m.StartsWith("SUBSCRIBE ")); }, 5000));
                // The counts are compared with each other because the number of SUBSCRIBEs depends
                // on the machine's interfaces.
                Assert.True(SpinWait.SpinUntil(() => { lock (profiles) lock (server.Received) return profiles.Count == server.Received.Count(m => m.StartsWith("SUBSCRIBE ")); }, 5000));
                lock (profiles)
                {
                    Assert.Equal("101", profiles[0].Extension);
                    Assert.Equal("secret", profiles[0].AuthPassword);
                    Assert.Equal((ushort)5060, profiles[0].PBXSipPort);
                }
            }
            finally { prov.StopWaiting(); }
        }

        [Fact]
        public void StunListJoinsOnlyServersWithAPort()
        {
            // Only the unnumbered pair is valid: b's port "x" is not a number and c's 99999 is
            // above 65535, so the list is "a:3478".
            var p = Provisioning.ParseProfileXml("<tconfig><StunServer>a</StunServer><StunServerPort>3478</StunServerPort>" +
                "<StunServer1>b</StunServer1><StunServer2>c</StunServer2><StunServerPort2>99999</StunServerPort2><StunServerPort1>x</StunServerPort1></tconfig>");
            Assert.Equal("a:3478", p.STUNserversList);
            p = Provisioning.ParseProfileXml("<tconfig><StunServer1>b</StunServer1><StunServerPort1>1</StunServerPort1><StunServer2>c</StunServer2><StunServerPort2>2</StunServerPort2></tconfig>");
            // Numbered servers with valid ports are joined by commas in index order.
            Assert.Equal("b:1,c:2", p.STUNserversList);
        }

        [Theory]
        [InlineData("true", true)]
        [InlineData("False", false)]
        [InlineData("1", true)]
        [InlineData("0", false)]
        [InlineData("yes", null)]
        public void BoolsAreTrueFalseOrNumbers(string text, bool? expected)
        {
            // "False" shows that case is ignored, while "yes" is not accepted and gives null.
            Assert.Equal(expected, Provisioning.ParseProfileXml("<tconfig><UseTunnel>" + text + "</UseTunnel></tconfig>").UseTunnel);
        }

        [Fact]
        public void BadPortsAreIgnoredAndTunnelAddressFallsBackToLocalPbx()
        {
            // 70000 and -1 are outside the port range and become null; with no tunnel address,
            // PBXLocalAddr is used.
            var p = Provisioning.ParseProfileXml("<tconfig><PBXSipPort>70000</PBXSipPort><TunnelPort>-1</TunnelPort><PBXLocalAddr>10.1.2.3</PBXLocalAddr></tconfig>");
            Assert.Null(p.PBXSipPort);
            Assert.Null(p.TunnelPort);
            Assert.Equal("10.1.2.3", p.TunnelRemoteAddress);
        }

        [Fact]
        public void EmptyOrBrokenXmlGivesNull()
        {
            // Empty text, an unclosed element and a different root element all give null.
            Assert.Null(Provisioning.ParseProfileXml(""));
            Assert.Null(Provisioning.ParseProfileXml("<tconfig><Extension>"));
            Assert.Null(Provisioning.ParseProfileXml("<other/>"));
        }
    }
}
