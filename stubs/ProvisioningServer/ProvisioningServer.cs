// Stand-in for the PBX side of SIP provisioning (what obdeLix talks to): it answers each SUBSCRIBE with
// "SIP/2.0 200 OK", then sends a NOTIFY whose body holds the profile URL in quotes, and serves the profile XML
// it was given over HTTP on 127.0.0.1. It prints what it receives and sends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ProvisioningServer
{
    public class Server
    {
        readonly UdpClient _sip;
        readonly HttpListener _http = new HttpListener();
        readonly string _profileXml;
        public readonly IPEndPoint SipEndPoint;
        public readonly string ProfileUrl;
        public readonly List<string> Received = new List<string>();

        public Server(string profileXml, int sipPort, int httpPort)
        {
            _profileXml = profileXml;
            _sip = new UdpClient(new IPEndPoint(IPAddress.Loopback, sipPort));
            SipEndPoint = (IPEndPoint)_sip.Client.LocalEndPoint;
            if (httpPort == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                httpPort = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            ProfileUrl = "http://127.0.0.1:" + httpPort + "/profile.xml";
            _http.Prefixes.Add("http://127.0.0.1:" + httpPort + "/");
            _http.Start();
            new Thread(SipLoop) { IsBackground = true }.Start();
            new Thread(HttpLoop) { IsBackground = true }.Start();
        }

        void SipLoop()
        {
            while (true)
            {
                IPEndPoint from = null;
                string msg = Encoding.ASCII.GetString(_sip.Receive(ref from));
                Console.WriteLine("<<< from " + from + "\n" + msg);
                lock (Received) Received.Add(msg);
                if (!msg.StartsWith("SUBSCRIBE "))
                    continue;
                Send(from, "SIP/2.0 200 OK\r\n" + Headers(msg, "Via:", "From:", "To:", "Call-ID:", "CSeq:") +
                    "User-Agent: ProvisioningServer stand-in\r\nContent-Length: 0\r\n\r\n");
                string body = "\"" + ProfileUrl + "\"";
                Send(from, "NOTIFY sip:" + from + " SIP/2.0\r\n" +
                    "Via: SIP/2.0/UDP " + SipEndPoint + ";branch=z9hG4bK-" + Guid.NewGuid().ToString("N") + "\r\n" +
                    Headers(msg, "From:", "To:", "Call-ID:") + "CSeq: 2 NOTIFY\r\nEvent: ua-profile\r\n" +
                    "User-Agent: ProvisioningServer stand-in\r\nContent-Type: application/url\r\n" +
                    "Content-Length: " + body.Length + "\r\n\r\n" + body);
            }
        }

        static string Headers(string msg, params string[] names)
        {
            var sb = new StringBuilder();
            foreach (var line in msg.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                if (Array.Exists(names, n => line.StartsWith(n)))
                    sb.Append(line).Append("\r\n");
            return sb.ToString();
        }

        void Send(IPEndPoint to, string msg)
        {
            byte[] b = Encoding.ASCII.GetBytes(msg);
            _sip.Send(b, b.Length, to);
            Console.WriteLine(">>> to " + to + "\n" + msg);
        }

        void HttpLoop()
        {
            while (true)
            {
                var ctx = _http.GetContext();
                Console.WriteLine("HTTP GET " + ctx.Request.Url);
                byte[] b = Encoding.UTF8.GetBytes(_profileXml);
                ctx.Response.ContentType = "text/xml";
                ctx.Response.OutputStream.Write(b, 0, b.Length);
                ctx.Response.Close();
            }
        }

        // usage: ProvisioningServer.exe profile.xml [sip port, 5060] [http port, 8088]
        static void Main(string[] args)
        {
            var server = new Server(File.ReadAllText(args.Length > 0 ? args[0] : "profile.xml"),
                args.Length > 1 ? int.Parse(args[1]) : 5060, args.Length > 2 ? int.Parse(args[2]) : 8088);
            Console.WriteLine("SIP on udp " + server.SipEndPoint + ", profile at " + server.ProfileUrl);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
