/*
 * Finds a provisioning server on the local network over SIP-over-UDP, reads the profile URL it
 * advertises, and turns the downloaded XML into a Profile. StartWaiting starts a listener thread
 * that binds one UDP socket per working IPv4 interface and returns once they are bound.
 * SendRequest then sends a SUBSCRIBE from each socket to ProvisioningAddress. Each received
 * datagram becomes a ProfileInfo that is parsed on a pool thread and raised as
 * OnProvisionServerFound, or as OnProvisionURLReady when it carries a URL; NOTIFY messages also
 * get a 200 OK. DownloadProfile fetches that URL and maps the XML tags onto Profile fields, and
 * StopWaiting ends the thread and closes the sockets.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using System.Xml;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.IO;

namespace _obdeLix
{
    /// <summary>
    /// Signature of both discovery events; the ProfileInfo passed in has already been through
    /// Parse.
    /// </summary>
    public delegate void OnProvisioningEventDelegate(ProfileInfo profile_info);

    public class Provisioning
    {
        /// <summary>
        /// Per-interface receive state shared between the listener thread and the BeginReceive
        /// callback; the callback fills _payload and _remote_ep, then signals _handle.
        /// </summary>
        private class UdpListen
        {
            /// <summary>
            /// Local endpoint the socket actually bound to, with the OS-chosen port; it is written
            /// into the Via and Contact headers so replies come back to this socket.
            /// </summary>
            internal IPEndPoint _endpoint;
            internal PhysicalAddress _MAC;
            internal UdpClient _udp_client;
            internal byte[] _payload;
            /// <summary>
            /// Sender of the last datagram, filled in by EndReceive; a NOTIFY reply is sent back to
            /// it.
            /// </summary>
            internal IPEndPoint _remote_ep;
            /// <summary>
            /// Set when a receive completes, whether it succeeded or failed; the listener loop
            /// waits on it and resets it before the next BeginReceive.
            /// </summary>
            internal ManualResetEvent _handle;
        }


        private OnProvisioningEventDelegate _onProvisionServerFound;
        private OnProvisioningEventDelegate _onProvisionURLReady;

        public string UaProfileVersion;
        public string UaProfileModel;
        public string UserAgent;
        /// <summary>
        /// Destination of every SUBSCRIBE sent by SendRequest; callers may replace it before
        /// sending.
        /// </summary>
        public IPEndPoint ProvisioningAddress;

        private Thread _thread;
        /// <summary>
        /// Manual-reset event with two jobs: the thread sets it once to release StartWaiting, and
        /// StopWaiting sets it to end the receive loop.
        /// </summary>
        private EventWaitHandle _stop_event = new EventWaitHandle(false, EventResetMode.ManualReset);
        /// <summary>
        /// Built by WaitingThread, so it is null until StartWaiting has run and SendRequest must
        /// not be called before then.
        /// </summary>
        private List<UdpListen> _listening;
        private Random _rnd = new Random();

        static Provisioning()
        {
            // The callback is process-wide, so every HttpWebRequest in the process, including
            // DownloadFromURL, accepts a server certificate only when chain and name checks report
            // no errors.
            ServicePointManager.ServerCertificateValidationCallback =
                    new RemoteCertificateValidationCallback
                    (
                        delegate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                        {
                            return sslPolicyErrors == SslPolicyErrors.None;
                        }
                    );
        }

        public Provisioning()
        {
            // Sent as the version parameter of the Event header, e.g. "alice@WORKGROUP".
            UaProfileVersion = System.Environment.UserName + "@" + System.Environment.UserDomainName;
            UaProfileModel = "Windows " + Environment.OSVersion.Version.ToString();
            UserAgent = "BRIVOLIAPhone for Windows 8";
            // Port 5060 is the standard SIP port.
            ProvisioningAddress = new IPEndPoint(new IPAddress(new byte[]{224,0,1,75}), 5060);
        }

        public void StartWaiting()
        {
            _thread = new Thread(WaitingThread);
            _thread.Start();
            // Blocks until WaitingThread has bound every socket and set _stop_event; the thread
            // sleeps 100 ms before resetting it, which gives this wait time to wake.
            _stop_event.WaitOne();
        }

        public void SendRequest()
        {
            foreach (var item in _listening)
            {
                // Each interface sends its own MAC and its own bound address, so a server can
                // answer each one separately.
                string mesg = MakeProvisionReq(item._MAC.ToString(), item._endpoint, UaProfileVersion, UserAgent);
                byte[] bytes = Encoding.ASCII.GetBytes(mesg);

                item._udp_client.Send(bytes, bytes.Length, ProvisioningAddress);
            }
        }

        public event OnProvisioningEventDelegate OnProvisionServerFound
        {
            add
            {
                // Lock-free subscribe: combine onto a snapshot and retry the compare-exchange
                // until no other thread changed the field in between.
                OnProvisioningEventDelegate current = _onProvisionServerFound;
                OnProvisioningEventDelegate prev;
                do
                {
                    prev = current;
                    current = Interlocked.CompareExchange(ref _onProvisionServerFound, (OnProvisioningEventDelegate)Delegate.Combine(prev, value), prev);
                }
                while (current != prev);

            }
            remove
            {
                // Same compare-and-retry loop as add, using Delegate.Remove; removing a handler
                // that is not subscribed leaves the list unchanged.
                OnProvisioningEventDelegate current = _onProvisionServerFound;
                OnProvisioningEventDelegate prev;
                do
                {
                    prev = current;
                    current = Interlocked.CompareExchange(ref _onProvisionServerFound, (OnProvisioningEventDelegate)Delegate.Remove(prev, value), prev);
                }
                while (current != prev);
            }
        }
        
        public event OnProvisioningEventDelegate OnProvisionURLReady
        {
            add
            {
                // Same compare-and-retry subscription as OnProvisionServerFound, applied to the
                // URL-ready handler list.
                OnProvisioningEventDelegate current = _onProvisionURLReady;
                OnProvisioningEventDelegate prev;
                do
                {
                    prev = current;
                    current = Interlocked.CompareExchange(ref _onProvisionURLReady, (OnProvisioningEventDelegate)Delegate.Combine(prev, value), prev);
                }
                while (current != prev);
            }
            remove
            {
                OnProvisioningEventDelegate current = _onProvisionURLReady;
                OnProvisioningEventDelegate prev;
                do
                {
                    prev = current;
                    current = Interlocked.CompareExchange(ref _onProvisionURLReady, (OnProvisioningEventDelegate)Delegate.Remove(prev, value), prev);
                }
                while (current != prev);
            }
        }

        /// <summary>
        /// BeginReceive callback. It never throws, so the wait handle is always set and the loop
        /// always re-arms the socket; a null payload marks a failed receive, including one cut
        /// short when Close runs.
        /// </summary>
        private static void GotProvisionMessage(IAsyncResult res)
        {
            UdpListen ul = (UdpListen)res.AsyncState;
            try { ul._payload = ul._udp_client.EndReceive(res, ref ul._remote_ep); }
            catch (Exception) { ul._payload = null; } //a failed or closed receive: the loop starts the next one
            ul._handle.Set();
        }

        /// <summary>
        /// Listener thread body. It creates the sockets, releases StartWaiting, then loops: it
        /// waits for any receive or stop, handles every signalled socket and re-arms it, and closes
        /// all sockets once stop is set.
        /// </summary>
        private void WaitingThread()
        {
            // Index 0 is always _stop_event, so a stop wakes WaitAny even when no datagram
            // arrives.
            List<WaitHandle> waiters = new List<WaitHandle>();
            _listening = new List<UdpListen>();
            waiters.Add(_stop_event);
            // Clears any earlier stop so the thread can be started again after StopWaiting.
            _stop_event.Reset();

            foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
                if (nic.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (var ip in nic.GetIPProperties().UnicastAddresses)
                        if(ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            if (ip.Address.ToString() == "127.0.0.1") continue;
                            
                            UdpListen ul = new UdpListen();
                            // Port 0 lets the OS choose a free port, which is read back on the
                            // next line.
                            ul._udp_client = new UdpClient(new IPEndPoint( ip.Address, 0));
                            ul._endpoint = (IPEndPoint)ul._udp_client.Client.LocalEndPoint;
                            ul._MAC = nic.GetPhysicalAddress();
                            ul._payload = null;
                            _listening.Add(ul);

                            ul._handle = new ManualResetEvent(false);
                            ul._udp_client.BeginReceive(GotProvisionMessage, ul);
                            waiters.Add(ul._handle);
                        }
                }

            // Signals StartWaiting that _listening is complete; the reset after the sleep keeps
            // the loop below from exiting straight away.
            _stop_event.Set();
            Thread.Sleep(100);
            _stop_event.Reset();

            while(!_stop_event.WaitOne(0))
            {
                // Wakes when at least one handle is set; the whole list is then scanned, because
                // several sockets may have completed at once.
                WaitHandle.WaitAny(waiters.ToArray());
                // The wait list is rebuilt on each pass with the stop event first and one handle
                // per socket, in _listening order.
                waiters = new List<WaitHandle>(1 + _listening.Count);
                waiters.Add(_stop_event);

                foreach (var ul in _listening)
                    if (ul._handle.WaitOne(0))
                    {
                        if (ul._payload != null)
                        {
                            // ProfileInfo is a struct, so the copy handed to the handler is
                            // independent of any later change here.
                            ProfileInfo pi = default(ProfileInfo);
                            pi.PbxAddress = ul._remote_ep;
                            pi.Message = Encoding.ASCII.GetString(ul._payload);
                            // Cleared before re-arming so the next completion cannot be mistaken
                            // for this one.
                            ul._payload = null;

                            // Runs off the listener thread and swallows every exception, so a
                            // faulty subscriber or unparsable message never stops the receive
                            // loop.
                            OnProvisioningEventDelegate handler = (profile_info) =>
                            {
                                try
                                {
                                    if (profile_info.Message == null)
                                        return;

                                    profile_info.Parse();

                                    // A message with no URL, such as a SIP response to the
                                    // SUBSCRIBE, only reports that a server answered; a NOTIFY
                                    // with a quoted http link reports a ready URL.
                                    if (profile_info.ProfileURL == null || profile_info.ProfileURL.Length == 0)
                                    {
                                        if (_onProvisionServerFound != null)
                                            _onProvisionServerFound(profile_info);
                                    }
                                    else
                                    {
                                        if (_onProvisionURLReady != null)
                                            _onProvisionURLReady(profile_info);
                                    }
                                }
                                catch (Exception) { }
                            };

                            // Runs the handler asynchronously on the thread pool; HandlerInvoked
                            // completes the call by passing the delegate as state.
                            handler.BeginInvoke(pi, HandlerInvoked, handler);

                            // Only NOTIFY requests are acknowledged; responses and other methods
                            // get no reply.
                            if (pi.Message.StartsWith("NOTIFY "))
                            {
                                string resp = MakeResponse(pi.Message, "200 OK");
                                byte[] b = Encoding.ASCII.GetBytes(resp);
                                ul._udp_client.Send(b, b.Length, ul._remote_ep);
                            }
                        }

                        // The reset must come before BeginReceive, because the callback can set
                        // the handle again at once.
                        ul._handle.Reset();
                        ul._udp_client.BeginReceive(GotProvisionMessage, ul);
                        waiters.Add(ul._handle);
                    }
                    else
                        waiters.Add(ul._handle);
            }

            // Runs after stop; receives still pending end in GotProvisionMessage with a null
            // payload.
            foreach (var ul in _listening)
                ul._udp_client.Close();
        }

        private static void HandlerInvoked(IAsyncResult res)
        {
            OnProvisioningEventDelegate caller = (OnProvisioningEventDelegate)res.AsyncState;
            // EndInvoke finishes the asynchronous delegate call; the handler catches all
            // exceptions itself, so this does not rethrow any of them.
            caller.EndInvoke(res);
        }

        /// <summary>
        /// Builds a SIP SUBSCRIBE for the ua-profile event, with Expires 0 and Accept
        /// application/url. The user part is "MAC:" plus the MAC hex digits, with the colon
        /// percent-encoded as %3a.
        /// </summary>
        private string MakeProvisionReq(string mac, IPEndPoint listen, string ua_prof_ver, string user_agent)
        {
            // Fresh random values per request make each transaction unique: the branch follows the
            // z9hG4bK prefix in Via, and the From tag and Call-ID are also random.
            string branch_val = RandomString(24);
            string from_tag_val = RandomString(8);
            string call_id_tag_val = RandomString(16);

            // Format slots: 0 MAC, 1 and 2 the local address and port, 3 profile version, 4 user
            // agent, 5 Call-ID, 6 From tag, 7 branch, 8 model.
            return string.Format( "SUBSCRIBE sip:MAC%3a{0}@provisioning.brivolia.com SIP/2.0\r\n" +
"Via: SIP/2.0/UDP {1}:{2};branch=z9hG4bK-{7}\r\n" +
"Contact: <sip:{1}:{2}>\r\n" +
"From: <sip:MAC%3a{0}@provisioning.brivolia.com>; tag={6}\r\n" +
"To: <sip:MAC%3a{0}@provisioning.brivolia.com>\r\n" +
"Call-ID: {5}\r\n" +
"CSeq: 1 SUBSCRIBE\r\n" +
"Event: ua-profile;version=\"{3}\";Model=\"{8}\"\r\n" +
"User-Agent: {4}\r\n" +
"Expires: 0\r\n" +
"Accept: application/url\r\n" +
"Content-Length: 0\r\n" +
"\r\n",
                                        mac, listen.Address.ToString(), listen.Port, ua_prof_ver, user_agent,
                                        call_id_tag_val, from_tag_val, branch_val, UaProfileModel);
        }

        private string RandomString(int length)
        {
            string chars = "";
            for (int i = 0; i < length; i++)
            {
                // Random.Next excludes its upper bound, so each character has a code from 97 to
                // 121, a lowercase ASCII letter.
                int n = _rnd.Next(97, 122);
                chars += (char)n;
            }
            return chars;
        }

        /// <summary>
        /// Builds a minimal SIP response by copying the request's Via, To, From, Call-ID and CSeq
        /// lines, so the sender can match it to its transaction.
        /// </summary>
        private string MakeResponse(string notify, string status_line)
        {
            // Splitting on CRLF and dropping empty entries also drops the blank line before any
            // body, so body lines are checked like headers.
            string[] lines = notify.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string resp = "SIP/2.0 " + status_line + "\r\n";
            foreach (var l in lines)
            {
                // Matching is by exact, case-sensitive prefix, so only headers spelled in these
                // full forms are copied.
                if (l.StartsWith("Via:") || l.StartsWith("To:") || l.StartsWith("From:") || l.StartsWith("Call-ID:") || l.StartsWith("CSeq:"))
                    resp += l + "\r\n";
            }
            resp += "User-Agent: " + UserAgent + "\r\n";
            resp += "Content-Length: 0\r\n\r\n";
            return resp;
        }

        /// <summary>
        /// Only signals the event; the thread ends after its current pass and closes the sockets
        /// itself.
        /// </summary>
        public void StopWaiting()
        {
            _stop_event.Set();
        }

        /// <summary>
        /// Returns null when the download fails or the XML cannot be read, because an empty string
        /// or bad XML both give null.
        /// </summary>
        public static Profile DownloadProfile(ProfileInfo pinf)
        {
            return ParseProfileXml(DownloadFromURL(pinf.ProfileURL));
        }

        public static string DownloadFromURL(string url)
        {
            try
            {
                // The 5000 ms timeout applies to getting the response; any failure, including HTTP
                // error statuses, falls through to an empty string.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Timeout = 5000;
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                using (StreamReader s = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                    return s.ReadToEnd();
            }
            catch (Exception) 
            { }

            return string.Empty;
        }

        /// <summary>
        /// Returns null for empty input, invalid XML or a document without a tconfig root; there a
        /// null root makes the loop throw, and the catch handles it.
        /// </summary>
        public static Profile ParseProfileXml(string prof)
        {
            Profile profile = new Profile();
            try
            {
                if (string.IsNullOrEmpty(prof))
                    return null;

                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities in the document are not fetched.
                doc.XmlResolver = null;
                doc.LoadXml(prof);
                var root = doc.SelectSingleNode("/tconfig");

                // Collects up to three STUN server and port pairs, indexed 0, 1 and 2, to be
                // joined after the loop.
                string[] StunSrvrs = new string[]{"", "", ""};
                ushort[] StunSrvrPorts = new ushort[]{0, 0, 0};

                // Only direct children of tconfig are read; tags with empty text are skipped and
                // unknown tags are ignored, so those fields keep their defaults.
                foreach (XmlNode item in root.ChildNodes)
                    if (!(item.InnerText == null || item.InnerText.Length == 0))
                    switch (item.Name)
                    {
                        case "EXTGUID": profile.ID = item.InnerText; break;
                        case "Extension": profile.Extension = item.InnerText; break;
                        case "AccountName": profile.AccountName = item.InnerText; break;
                        case "outboundCID": profile.OutboundCallerID = item.InnerText; break;
                        case "AuthID": profile.AuthID = item.InnerText; break;
                        case "AuthPass": profile.AuthPassword = item.InnerText; break;
                        case "VMAILPIN": profile.VMailPin = item.InnerText; break;
                        case "PBXLocalAddr": profile.PBXLocalAddr = item.InnerText; break;
                        case "PBXPublicAddr": profile.PBXRemoteAddr = item.InnerText; break;
                        // Typed values that fail to parse leave the field untouched, so "abc" for
                        // PBXSipPort keeps it null rather than failing the whole profile.
                        case "PBXSipPort": GetPort(item.InnerText, ref profile.PBXSipPort); break;
                        case "UseStun": GetBool(item.InnerText, ref profile.UseSTUN); break;
                        case "StunServer": StunSrvrs[0] = item.InnerText; break;
                        // A temporary nullable is used because an array element of ushort cannot
                        // be passed where a ushort? ref is expected.
                        case "StunServerPort": { ushort? v = null; GetPort(item.InnerText, ref v); if (v.HasValue) StunSrvrPorts[0] = v.Value;} break;
                        case "StunServer1": StunSrvrs[1] = item.InnerText; break;
                        case "StunServerPort1": { ushort? v = null; GetPort(item.InnerText, ref v); if (v.HasValue) StunSrvrPorts[1] = v.Value;} break;
                        case "StunServer2": StunSrvrs[2] = item.InnerText; break;
                        case "StunServerPort2": { ushort? v = null; GetPort(item.InnerText, ref v); if (v.HasValue) StunSrvrPorts[2] = v.Value;} break;
                        case "DtmfRFC2833": GetBool(item.InnerText, ref profile.DTMF_RFC); break;
                        case "DtmfInband": GetBool(item.InnerText, ref profile.DTMF_InBand); break;
                        case "DtmfSipInfo": GetBool(item.InnerText, ref profile.DTMF_SIPInfo); break;
                        case "DtmfPayload": profile.DTMF_payload = item.InnerText; break;
                        case "RegistrationTime": GetInt(item.InnerText, ref profile.RegistrationTime); break;
                        case "Voicemail": profile.Voicemail = item.InnerText; break;
                        case "SIPTransport": GetInt(item.InnerText, ref profile.SIPTransport); break;
                        case "RTPTransport": GetInt(item.InnerText, ref profile.RTPTransport); break;
                        case "UseTunnel": GetBool(item.InnerText, ref profile.UseTunnel); break;
                        case "TunnelPort": GetPort(item.InnerText, ref profile.TunnelPort); break;
                        case "TunnelPass": profile.TunnelPassword = item.InnerText; break;
                        case "UseProxy": GetBool(item.InnerText, ref profile.UseProxy); break;
                        case "ProxyAddr": profile.ProxyAddress = item.InnerText; break;
                        case "ProvLink": profile.ProvLink = item.InnerText; break;
                        case "UseCTI": GetBool(item.InnerText, ref profile.UseCTI); break;
                        case "StartUpScreen": GetInt(item.InnerText, ref profile.StartUpScreen); break;
                        case "MyPhoneServerLocalAddr": profile.MyPhoneServerLocalAddr = item.InnerText; break;
                        case "MyPhoneServerPublicAddr": profile.MyPhoneServerPublicAddr = item.InnerText; break;
                        case "MyPhoneServerLocalSSLAddr": profile.MyPhoneServerLocalSSLAddr = item.InnerText; break;
                        case "MyPhoneServerPublicSSLAddr": profile.MyPhoneServerPublicSSLAddr = item.InnerText; break;
                        default: break;
                    }

                // A pair is used only if both host and a nonzero port are set. For example,
                // servers stunA:3478 and stunC:3479 with index 1 empty give
                // "stunA:3478,stunC:3479".
                string stunList = "";
                for (int i = 0; i < 3; i++)
                    if (StunSrvrs[i].Length > 0 && StunSrvrPorts[i] != 0)
                    {
                        if (stunList.Length > 0)
                            stunList += ',';
                        stunList += StunSrvrs[i] + ':' + StunSrvrPorts[i].ToString();
                    }
                if (stunList.Length > 0)
                    profile.STUNserversList = stunList;

                // No tag in the switch writes TunnelRemoteAddress, so here it takes the value of
                // PBXLocalAddr, which may itself be null.
                if (string.IsNullOrEmpty(profile.TunnelRemoteAddress))
                    profile.TunnelRemoteAddress = profile.PBXLocalAddr;
            }
            catch (Exception) {

                return null;
            }
            return profile;
        }

        /// <summary>
        /// Accepts "true" or "false" in any case, or an integer where nonzero is true: "1" gives
        /// true, "0" gives false, and "yes" leaves the value unchanged.
        /// </summary>
        private static void GetBool(string text, ref bool? nullable)
        {
            bool val;
            if (bool.TryParse(text, out val))
                nullable = val;
            else
            {
                int iv;
                if (int.TryParse(text, out iv))
                    nullable = (iv != 0);
            }
        }
        private static void GetInt(string text, ref int? val)
        {
            int v;
            if (int.TryParse(text, out v))
                val = v;
        }
        /// <summary>
        /// Accepts only 0 to 65535; "70000" or "-1" leave the value unchanged.
        /// </summary>
        private static void GetPort(string text, ref ushort? val)
        {
            ushort v;
            if (ushort.TryParse(text, out v))
                val = v;
        }

    }

    /// <summary>
    /// Result of one received datagram: the sender's endpoint, the raw ASCII text, and the values
    /// Parse pulls from it.
    /// </summary>
    public struct ProfileInfo
    {
        public IPEndPoint PbxAddress;
        public string PbxHostName;
        public string PbxUserAgent;
        public string Message;
        public string ProfileURL;

        /// <summary>
        /// Returns false only for an empty message. It fills PbxUserAgent from any User-Agent
        /// header, and ProfileURL only for NOTIFY requests.
        /// </summary>
        internal bool Parse()
        {
            if (Message == null || Message.Length == 0)
                return false;

            int i = Message.IndexOf("User-Agent:");
            if (i >= 0)
            {
                // Skips the 11 characters of "User-Agent:". For example, "User-Agent: PBX 1\r\n"
                // yields " PBX 1", which Trim makes "PBX 1"; a header on the last line runs to the
                // end of the message.
                i += 11;
                int end = Message.IndexOf("\r\n", i);
                PbxUserAgent = (end > 0 ? Message.Substring(i, end - i) : Message.Substring(i)).Trim();
            }

            // SIP responses start with "SIP/" and carry no URL, so parsing stops here.
            if (Message.StartsWith("SIP/"))
                return true;

            if (Message.StartsWith("NOTIFY "))
            {
                // The URL is taken as the first double-quoted text that starts with http anywhere
                // in the message, header or body.
                i = Message.IndexOf("\"http");
                if (i > 0)
                {
                    i++;
                    int end = Message.IndexOf('"', i);
                    ProfileURL = (end > 0 ? Message.Substring(i, end - i) : Message.Substring(i)).Trim();
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Settings from the tconfig XML; strings stay null and nullable values stay unset when their
    /// tag is absent, empty or unparsable.
    /// </summary>
    public class Profile
    {
        public string ID;
        public string Extension;
        public string AccountName;
        public string OutboundCallerID;
        public string AuthID;
        public string AuthPassword;
        public string VMailPin;
        public string Voicemail;
        public string PBXLocalAddr;
        public string PBXRemoteAddr;
        public string STUNserversList;
        public string DTMF_payload;
        public string TunnelPassword;
        public string TunnelRemoteAddress;
        public string ProxyAddress;
        public string ProvLink;
        public string MyPhoneServerLocalAddr;
        public string MyPhoneServerPublicAddr;
        public string MyPhoneServerLocalSSLAddr;
        public string MyPhoneServerPublicSSLAddr;

        public ushort? PBXSipPort = default(ushort?);
        public bool? UseSTUN = default(bool?);
        public int? SIPTransport = default(int?);
        public int? RTPTransport = default(int?);
        public bool? DTMF_RFC = default(bool?);
        public bool? DTMF_InBand = default(bool?);
        public bool? DTMF_SIPInfo = default(bool?);
        public int? RegistrationTime = default(int?);
        public bool? UseTunnel = default(bool?);
        public ushort? TunnelPort = default(ushort?);
        public bool? UseProxy = default(bool?);
        public bool? UseCTI = default(bool?);
        /// <summary>
        /// Unlike the other nullable settings, this one starts at 0 rather than null.
        /// </summary>
        public int? StartUpScreen = 0;
    }
}
