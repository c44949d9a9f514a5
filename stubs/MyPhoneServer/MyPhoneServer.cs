// Stand-in for the phone server that MyPhoneClientChannelNet talks to (a host these machines lack). On
// 127.0.0.1 it serves the SOAP Call endpoint (a MyPhoneNotifications envelope, base64, in <Call><request>, answered in
// <CallResponse><CallResult>) and the notification stream a.MyPhoneAsyncHandler (START, ADDP, NOT AUTH, and a
// length line then that many bytes of envelope). Each request goes through MessageFactory.DeserializeAndCall to
// this GeneratedMessageProcessor, which works on the data file given to it and prints each request it handles.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using MyPhone;
using MyPhone.Notifications;
using ProtoBuf;

namespace MyPhoneServer
{
    public class PhoneServer : GeneratedMessageProcessor
    {
        const string Ns = "http://brivolia.com/webservices";

        class Session
        {
            public string Id, Nonce, Pass;
            public XmlElement User; // set once logged in
            public Stream Stream;
            public readonly ManualResetEvent Closed = new ManualResetEvent(false);
        }

        readonly XmlDocument data = new XmlDocument();
        readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        readonly Dictionary<string, byte[]> settings = new Dictionary<string, byte[]>();
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        public int AddpTimeout = 20000;

        public PhoneServer(string dataFile, int port)
        {
            data.Load(dataFile);
            Url = "http://127.0.0.1:" + port + "/MyPhone/MPWebService.asmx";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        static void Main(string[] args)
        {
            var server = new PhoneServer(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "phoneserver.xml"), int.Parse(args[0]));
            server.Start();
            Console.WriteLine("MyPhoneServer stand-in at " + server.Url);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            MessageFactory.SetProcessor(this);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var ctx = listener.GetContext();
                        new Thread(() => Handle(ctx)) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { } // listener closed
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
            lock (sessions)
                foreach (var s in sessions.Values)
                    s.Closed.Set();
        }

        void Handle(HttpListenerContext ctx)
        {
            try
            {
                if (ctx.Request.Url.AbsolutePath.EndsWith("/a.MyPhoneAsyncHandler"))
                    Notifications(ctx);
                else
                    Call(ctx);
            }
            catch (Exception x)
            {
                Console.WriteLine("error: " + x.Message);
            }
            finally
            {
                ctx.Response.Close();
            }
        }

        // The SOAP operation Call(byte[]); the session is kept in a cookie.
        void Call(HttpListenerContext ctx)
        {
            var cookie = ctx.Request.Cookies["MyPhoneSession"];
            Session s;
            lock (sessions)
                if (cookie == null || !sessions.TryGetValue(cookie.Value, out s))
                {
                    s = new Session { Id = Guid.NewGuid().ToString("N") };
                    sessions[s.Id] = s;
                    ctx.Response.AppendHeader("Set-Cookie", "MyPhoneSession=" + s.Id + "; path=/");
                }
            var doc = new XmlDocument();
            doc.Load(ctx.Request.InputStream);
            byte[] req = Convert.FromBase64String(doc.GetElementsByTagName("request", Ns)[0].InnerText);
            IExtensible msg = MessageFactory.Deserialize(req, req.Length), reply;
            Console.WriteLine("{0}: {1}", s.User == null ? "-" : s.User.GetAttribute("number"), msg.GetType().Name);
            if (s.User == null && !(msg is Login) && !(msg is Logout))
                reply = new LoginInfo { IsAuthenticated = false, ValidationMessage = "Not logged in" };
            else
                reply = MessageFactory.DeserializeAndCall(req, s, msg.GetType().Name);
            byte[] body = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><CallResponse xmlns=\"" + Ns +
                "\"><CallResult>" + Convert.ToBase64String(MessageFactory.Serialize(reply)) + "</CallResult></CallResponse></s:Body></s:Envelope>");
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
        }

        // The notification stream of a logged-in session: START, then ADDP every half AddpTimeout until logout.
        void Notifications(HttpListenerContext ctx)
        {
            Session s;
            lock (sessions)
                sessions.TryGetValue(ctx.Request.QueryString["sessionId"] ?? "", out s);
            ctx.Response.SendChunked = true;
            var output = ctx.Response.OutputStream;
            if (s == null || s.User == null || s.Pass != ctx.Request.QueryString["pass"])
            {
                Console.WriteLine("-: notification stream, NOT AUTH");
                Write(output, Encoding.ASCII.GetBytes("NOT AUTH\r\n"));
                return;
            }
            Console.WriteLine("{0}: notification stream", s.User.GetAttribute("number"));
            lock (s)
            {
                s.Stream = output;
                Write(output, Encoding.ASCII.GetBytes("START\r\n"));
            }
            while (!s.Closed.WaitOne(AddpTimeout / 2))
                lock (s)
                    Write(output, Encoding.ASCII.GetBytes("ADDP\r\n"));
        }

        static void Write(Stream output, byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        // Each message goes out as its length line and its bytes in one write.
        void Push(Session s, params IExtensible[] messages)
        {
            lock (s)
                if (s.Stream != null)
                    foreach (var m in messages)
                    {
                        byte[] body = MessageFactory.Serialize(m);
                        Write(s.Stream, Encoding.ASCII.GetBytes(body.Length + "\r\n").Concat(body).ToArray());
                    }
        }

        static string Md5(string text)
        {
            return Utilities.BinaryToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text)));
        }

        static string Attr(XmlElement e, string name)
        {
            return e.HasAttribute(name) ? e.GetAttribute(name) : null;
        }

        IEnumerable<XmlElement> All(string name)
        {
            return data.SelectNodes("/phoneserver/" + name).Cast<XmlElement>();
        }

        XmlElement Extension(string number)
        {
            return All("extension").FirstOrDefault(e => e.GetAttribute("number") == number);
        }

        static MyExtensionInfo MyInfo(XmlElement u)
        {
            return new MyExtensionInfo { Action = ActionType.FullUpdate, Id = int.Parse(u.GetAttribute("id")), Number = Attr(u, "number"),
                FirstName = Attr(u, "first"), LastName = Attr(u, "last"), MobileNumber = Attr(u, "mobile"), Email = Attr(u, "email") };
        }

        static IExtensible Unserved(object[] args)
        {
            return new ResponseAcknowledge { Success = false, Message = "The MyPhoneServer stand-in does not serve " + args[1] };
        }

        // Pass one hands out a nonce; pass two checks MD5(password + nonce) and hands out the nonce of the stream's pass.
        public override IExtensible processLoginCallback(GenericMessage gm, params object[] args)
        {
            var s = (Session)args[0];
            var login = gm.LoginRequest;
            if (login.Password == null)
                return new LoginInfo { IsAuthenticated = false, Nonce = s.Nonce = Guid.NewGuid().ToString("N") };
            var user = All("extension[@password]").FirstOrDefault(e => e.GetAttribute("number") == login.User);
            if (user == null || s.Nonce == null || login.Password != Md5(user.GetAttribute("password") + s.Nonce))
            {
                s.Nonce = null;
                return new LoginInfo { IsAuthenticated = false, ValidationMessage = "Wrong user or password" };
            }
            s.User = user;
            s.Nonce = Guid.NewGuid().ToString("N");
            s.Pass = Md5(user.GetAttribute("password") + s.Nonce);
            return new LoginInfo { IsAuthenticated = true, SessionId = s.Id, Nonce = s.Nonce, ExtensionId = int.Parse(user.GetAttribute("id")),
                AddpTimeout = AddpTimeout, LicenseType = 1, ServerVersion = "MyPhoneServer stand-in" };
        }

        public override IExtensible processLogoutCallback(GenericMessage gm, params object[] args)
        {
            var s = (Session)args[0];
            s.User = null;
            s.Closed.Set();
            lock (sessions)
                sessions.Remove(s.Id);
            return new ResponseAcknowledge { Success = true };
        }

        // A group of the data file; member gives the element that holds each member's number, names and mobile.
        static Group ToGroup(XmlElement g, Func<XmlElement, XmlElement> member)
        {
            var group = new Group { Action = ActionType.FullUpdate, Id = int.Parse(g.GetAttribute("id")), Name = Attr(g, "name"), Members = new GroupMembers { Action = ActionType.FullUpdate } };
            foreach (var e in g.SelectNodes("member").Cast<XmlElement>().Select(member))
                group.Members.Items.Add(new GroupMember { Action = ActionType.FullUpdate, Id = int.Parse(e.GetAttribute("id")), ExtensionNumber = Attr(e, "number"),
                    FirstName = Attr(e, "first"), LastName = Attr(e, "last"), MobileNumber = Attr(e, "mobile") });
            return group;
        }

        // Answers with my info, then pushes it, the remote groups, the parkings and the local groups as full updates
        // on the stream; the local groups last, since the client counts as connected once they are in.
        public override IExtensible processRequestMyInfoCallback(GenericMessage gm, params object[] args)
        {
            var s = (Session)args[0];
            var messages = new List<IExtensible> { MyInfo(s.User) };
            foreach (var r in All("remotepbx"))
            {
                var remote = new Groups { Action = ActionType.FullUpdate, FromLocalPbx = false, RemotePbx = Attr(r, "name"), BridgeNumber = Attr(r, "bridge"), Prefix = Attr(r, "prefix") };
                remote.Items.AddRange(r.SelectNodes("group").Cast<XmlElement>().Select(g => ToGroup(g, m => m)));
                messages.Add(remote);
            }
            var parkings = new Parkings { Action = ActionType.FullUpdate };
            parkings.Items.AddRange(All("parking").Select(p => new ParkingInfo { Action = ActionType.FullUpdate, Id = int.Parse(p.GetAttribute("id")), Name = Attr(p, "name"), Number = Attr(p, "number") }));
            var groups = new Groups { Action = ActionType.FullUpdate, FromLocalPbx = true };
            groups.Items.AddRange(All("group").Select(g => ToGroup(g, m => Extension(m.GetAttribute("number")))));
            messages.Add(parkings);
            messages.Add(groups);
            Push(s, messages.ToArray());
            return MyInfo(s.User);
        }

        public override IExtensible processRequestServerTimeCallback(GenericMessage gm, params object[] args)
        {
            var arrived = System.DateTime.UtcNow;
            var sent = System.DateTime.UtcNow;
            return new ResponseServerTime { ArrivedAtServerLocalUTCtime = arrived, ArrivedAtMSecs = arrived.Millisecond, SentAtServerLocalUTCtime = sent, SentAtMSecs = sent.Millisecond };
        }

        public override IExtensible processRequestGetExtensionsCallback(GenericMessage gm, params object[] args)
        {
            var r = new ResponseGetExtensions();
            foreach (var e in All("extension"))
                r.Items.Add(new ExtensionInfo { Action = ActionType.FullUpdate, Id = int.Parse(e.GetAttribute("id")), Type = DnType.Extension, Number = Attr(e, "number"),
                    FirstName = Attr(e, "first"), LastName = Attr(e, "last"), MobileNumber = Attr(e, "mobile"), EmailAddress = Attr(e, "email") });
            return r;
        }

        // Phonebook contacts, and the extensions as contacts when ExtIncluded, whose name or number holds Input.
        public override IExtensible processRequestLookupContactCallback(GenericMessage gm, params object[] args)
        {
            var q = gm.LookupContact;
            var all = All("contact").Select(c => new Contact { Action = ActionType.FullUpdate, Id = int.Parse(c.GetAttribute("id")), ContactType = ContactType.CompanyPhonebook,
                FirstName = Attr(c, "first"), LastName = Attr(c, "last"), Company = Attr(c, "company"), Number = Attr(c, "number") });
            if (q.ExtIncluded == true)
                all = all.Concat(All("extension").Select(e => new Contact { Action = ActionType.FullUpdate, Id = int.Parse(e.GetAttribute("id")), ContactType = ContactType.LocalUser,
                    FirstName = Attr(e, "first"), LastName = Attr(e, "last"), ExtensionNumber = Attr(e, "number"), Number = Attr(e, "mobile"), AddressNumberOrData5 = Attr(e, "email") }));
            var found = all.Where(c => string.IsNullOrEmpty(q.Input) || new[] { c.GetDisplayName(), c.Number, c.ExtensionNumber }
                .Any(t => t != null && t.IndexOf(q.Input, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
            var r = new ResponseLookup { TotalCount = found.Count };
            r.Entries.AddRange(found.Skip(q.Offset ?? 0).Take(q.Count ?? found.Count));
            return r;
        }

        // The settings file: the user's settings element of the data file until a RequestPutFile replaces it.
        public override IExtensible processRequestGetFileCallback(GenericMessage gm, params object[] args)
        {
            var s = (Session)args[0];
            if (gm.GetFile.Folder != UsersFolder.ConfigurationFolder)
                return Unserved(args);
            byte[] content;
            lock (settings)
                if (!settings.TryGetValue(s.User.GetAttribute("number"), out content))
                    content = Encoding.UTF8.GetBytes(s.User["settings"] == null ? "<settings />" : s.User["settings"].OuterXml);
            return new ResponseFile { Content = content };
        }

        public override IExtensible processRequestPutFileCallback(GenericMessage gm, params object[] args)
        {
            var s = (Session)args[0];
            if (gm.PutFile.Folder != UsersFolder.ConfigurationFolder)
                return Unserved(args);
            lock (settings)
                settings[s.User.GetAttribute("number")] = gm.PutFile.Content;
            return new ResponseAcknowledge { Success = true };
        }

        // Requests and messages the stand-in does not serve.
        public override IExtensible processRequestChangeStatusCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestCallHistoryCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestCallHistoryCountCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestUpdateFwdProfileCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestSendChatMessageCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestGetMyMessagesCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestSetChatReceivedCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestSetVoiceMailHeardCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestDropCallCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestDivertCallCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestPickupCallCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestTransferCallCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestMakeCallCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestUpdateContactCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestChangeConferenceCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestGetSystemParametersCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestBargeInCallCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestConnectionAccessRightsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestResetMyMissedCallsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestDeleteVoiceMailCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestPlayVoiceMailCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestGetFolderCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestDeleteFileCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestPlayRecordingCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestSetQueueStatusCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestUpsertScheduledConferenceCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestGetConferenceScheduleCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestCreateConferenceScheduleTemplateCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestJoinCallParticipantsToConferenceCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestRecordCallCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestMyChatPartiesCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestDeleteChatCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestGetMyRightsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestGetGreetingsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestSetGreetingsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestPlayVMGreetingOnPhoneCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestRecordVMGreetingFromPhoneCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestQueueCallsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestQueueCallsCountCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestSetQueueCallDataCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestDeleteCallHistoryCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processRequestSetQueueCallDataBulkCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processLoginInfoCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processMyExtensionInfoCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseLookupCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseFileCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseCallHistoryCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseCallHistoryCountCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseGetExtensionsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseAcknowledgeCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processGroupsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseMyMessagesCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseSystemParametersCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processQueuesCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processParkingsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processIVRsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseConnectionAccessRightsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseExtensionsChangedCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseGetFolderCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponsePhonebookChangedCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseServerTimeCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processConferencesCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseMyChatPartiesCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseGetMyRightsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseGreetingsCallback(GenericMessage gm, params object[] args) => Unserved(args);
        public override IExtensible processResponseQueueCallsCallback(GenericMessage gm, params object[] args) => Unserved(args);
    }
}
