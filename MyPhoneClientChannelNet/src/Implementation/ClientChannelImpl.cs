/*
 * Wraps a SOAP client in a session channel. Request serializes a protobuf message, sends it
 * through the single Call operation and deserializes the reply, holding a lock so calls run one at
 * a time. Login takes two passes: the first Login carries no password and returns a nonce, and the
 * second sends an MD5 of the password plus that nonce. On success, a second hash built from the
 * reply's new nonce opens an HTTP notification stream, which a dedicated thread reads as
 * length-prefixed messages and raises as ServerEvent. The caller and that thread share the
 * authentication flag, session id and stream, and the thread clears all three when it ends.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using MyPhone;
using MyPhone.Notifications;
using MyPhoneClientChannelNet.Interfaces;
using System.ServiceModel.Channels;
using MyPhoneClientChannelNet.MPWebServiceReference;
using System.Reflection;
using ProtoBuf;

namespace MyPhoneClientChannelNet.Implementation
{
    /// <summary>
    /// Client channel implementation. Uses .NET WCF stack for communication with the server
    /// </summary>
    internal class ClientChannelImpl : IClientChannel, IDecryptMethod
    {
        // MyPhone channel where all messages are sent
        private MPWebServiceSoapClient wsChannel;
        // Flag that indicates if this channel is logged in
        private bool isAuthenticated;
        // The session id of the current session
        private string sessionId;
        // Notification channel stream
        private Stream notificationStream;
        // Thread that handles notification channel input
        private Thread thNotif;
        // Server URI
        private Uri serverUri;
        // vars for re login
        private string user;
        /// <summary>
        /// Kept in memory together with user so doLogin and Reconnect can log in again without the
        /// caller; Logout and Dispose clear both.
        /// </summary>
        private string password;
        // md5 pass
        private string _md5pass;
        // Notification channel received bytes counter
        private long notifChannelBytesReceived;
        // WebService channel received bytes counter
        private long serviceBytesReceived;
        // WebService channel sent bytes counter
        private long serviceBytesSent;
        // Timeout in milisec for client to wait for Add'p packet
        private int addpTimeout = 20000;
        // Client info to be sent to server during login
        private string clientInfo = "";
        // Client version to be sent to server during login
        private string clientVersion = "";

        /// <summary>
        /// Event fired when notification message received
        /// </summary>
        public event ServerEventHandler ServerEvent;
        /// <summary>
        /// Event fired when error has occured
        /// </summary>
        public event ChannelErrorHandler Error;
        /// <summary>
        /// Event fired when sucessfully connected to notification channel
        /// </summary>
        public event EventHandler Connected;
        /// <summary>
        /// Event fired when disconnected from notification channel
        /// </summary>
        public event EventHandler Disconnected;

        #region Data

        /// <summary>
        /// Cipher the static Decrypt helper works with; it is cleared and dropped whenever md5pass
        /// is assigned.
        /// </summary>
        private RijndaelManaged aesAlg;

        private static readonly byte[] _salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");

        /// <summary>
        /// Every assignment, null included, first calls Clear on an existing aesAlg and then drops
        /// it, so no cipher outlives the hash it was paired with.
        /// </summary>
        private string md5pass
        {
            get
            { return _md5pass; }

            set{

                _md5pass = value;
                if (aesAlg != null)
                {
                    aesAlg.Clear();
                }

                aesAlg = null;
            }


        }

        #endregion

        // Flag denoting that object has been disposed
        private bool isDisposed = false;
        // Synch object for just in case situation where thread is executing Dispose() method and getter is invoced in parallel
        private readonly object syncDispose = new object();

        /// <summary>
        /// Takes ownership of the SOAP client, which Dispose closes and disposes. The service URI
        /// is captured here because doConnect derives the notification URL from it.
        /// </summary>
        internal ClientChannelImpl(MPWebServiceSoapClient service)
        {
            wsChannel = service;
            serverUri = wsChannel.Endpoint.Address.Uri;
        }

        #region IClientChannel Members

        /// <summary>
        /// Gets/Sets AddP timeout
        /// </summary>
        public int AddpTimeout
        {
            // A timeout sent in the second-pass login reply overwrites this value, and doConnect
            // sets the notification read timeout to twice it.
            get
            { return addpTimeout; }
            set
            { addpTimeout = value; }
        }

        /// <summary>
        /// Gets/Sets client info. Can be different information depending on client application. This field is sent in login request to server
        /// </summary>
        public string ClientInfo
        {
            get
            { return clientInfo; }
            set
            { clientInfo = value; }
        }

        /// <summary>
        /// Gets/Sets client version. Can be different version depending on client application. This field is sent in login request to server
        /// </summary>
        public string ClientVersion
        {
            get
            { return clientVersion; }
            set
            { clientVersion = value; }
        }

        public IExtensible Request(IExtensible request)
        {
            try
            {
                byte[] content = MessageFactory.Serialize(request);
                // The lock lets concurrent callers, including thread-pool items started by
                // BeginRequest and BeginLogin, use the SOAP client one call at a time.
                lock (this)
                {
                    // Login and Logout are the only requests allowed through while IsAuthenticated
                    // is false.
                    if(!IsAuthenticated && !(request is Login) && !(request is Logout))
                        throw new InvalidOperationException("Request "+request.GetType().Name+" cannot be sent without logging in");
                        
                    byte[] responsebuf = wsChannel.Call(content);
                    // Counters change only after Call returns, so a call that throws adds no
                    // bytes.
                    this.serviceBytesSent += content.Length;
                    if (responsebuf != null)
                        serviceBytesReceived += responsebuf.Length;
                    // A null reply is passed as length 0; a null result from Deserialize is
                    // treated below as a rejection.
                    IExtensible response = MessageFactory.Deserialize(responsebuf, responsebuf == null ? 0 : responsebuf.Length);
                    // There are two rejection cases: no decodable reply, or a LoginInfo sent in
                    // answer to any request other than Login.
                    if (response == null || (response is LoginInfo && !(request is Login)))
                    { // re-login failed - disconnect notification thread as we already left the session
                        if (thNotif != null && thNotif.IsAlive)
                        {
                            // at this point - do not re-login automatically - because we might as well get in the situation of recursive invocation
                            isAuthenticated = false;
                            // A handler of ServerEvent may call Request on the notification
                            // thread, so that thread is never aborted from itself; there, the
                            // cleared flag ends its loop instead.
                            if (thNotif != Thread.CurrentThread)
                                thNotif.Abort(); // Indicate to abort
                        }
                        if (response == null)
                            throw new InvalidOperationException("Request "+request.GetType().Name+" failed. You are blacklisted. Contact system administrator.");
                        throw new InvalidOperationException("Request "+request.GetType().Name+" cannot be sent without logging in");
                    }

                    return response;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the exceptions thrown above, raises Error before being
                // rethrown. Disconnected is raised here only when no notification thread was
                // started, because a running thread raises it itself when it ends.
                OnError(new ChannelErrorArgs("Cannot send request: " + request.GetType().Name, ex, request));
                if (thNotif == null)
                    OnDisconnected();

                throw;
            }
        }

        /// <summary>
        /// Stores the credentials for later re-logins, then runs the two-pass login. An empty user
        /// throws, and so does a second Login while the channel is authenticated.
        /// </summary>
        public LoginInfo Login(string user, string password)
        {
            if (string.IsNullOrEmpty(user))
                throw new ArgumentNullException("user");
            if (isAuthenticated)
                throw new InvalidOperationException("Channel is logged in already");

            this.user = user;
            this.password = password;

            return doLogin();
        }

        /// <summary>
        /// Returns null without contacting the server when no user is stored, as after Logout.
        /// </summary>
        internal LoginInfo doLogin()
        {
            if (string.IsNullOrEmpty(user))
                return null;
            // Old session state is dropped first, so IsAuthenticated stays false until a second
            // pass succeeds.
            md5pass = null;
            isAuthenticated = false;

            Login request = new Login();

            request.User = user;
            // The first pass sends no password; the server's reply carries the nonce that the
            // second pass hashes.
            request.Password = null;
            request.ClientVersion = clientVersion;
            request.ProtocolVersion = "1.7";

            // Without ClientInfo, the executing assembly's full display name is sent.
            if( !string.IsNullOrEmpty(clientInfo) )
                request.ClientInfo = clientInfo;
            else
                request.ClientInfo = Assembly.GetExecutingAssembly().GetName().ToString();

            // A reply that is not LoginInfo becomes null here. If the reply has no nonce, there is
            // no second pass and the first reply is returned unchanged.
            var response = Request(request) as LoginInfo;
            // Do second pass login request
            if (response == null || string.IsNullOrEmpty(response.Nonce))
                return response;
            return process1LoginResponse(response);
        }

        /// <summary>
        /// Second pass: hashes the UTF-8 bytes of the password followed by the nonce. For example,
        /// password "abc" and nonce "123" hash "abc123", and BinaryToString turns the 16-byte
        /// digest into the string that is sent.
        /// </summary>
        internal LoginInfo process1LoginResponse(LoginInfo li1)
        {
            Login request = new Login();
            string temp = password + li1.Nonce;
            Byte[] buf = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(temp));

            request.User = user;
            md5pass = Utilities.BinaryToString(buf);
            request.Password = md5pass;
            var response = Request(request) as LoginInfo;
            if (response != null)
            {
                // UpdateAvailable is taken only from the first-pass reply, so it is copied onto
                // the reply that is returned.
                response.UpdateAvailable = li1.UpdateAvailable;
                // A missing IsAuthenticated counts as false.
                isAuthenticated = response.IsAuthenticated.HasValue && response.IsAuthenticated.Value;
                // On failure with a new nonce in the reply, this method calls itself with that
                // reply. The pass repeats as long as the server keeps sending nonces, and a failed
                // reply without a nonce is returned as is.
                if (isAuthenticated)
                {
                    LicenseType = response.LicenseType.HasValue ? response.LicenseType.Value : 0;
                    sessionId = response.SessionId;
                    // The hash is rebuilt from the nonce in this successful reply; that value, not
                    // the one just sent, goes into the notification URL.
                    temp = password + response.Nonce;
                    buf = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(temp));
                    md5pass = Utilities.BinaryToString(buf);
                    // doConnect must run after isAuthenticated and sessionId are set, because the
                    // URL carries the session id and the reader thread stops at once if the flag
                    // is false. If doConnect throws, the exception leaves Login with the flag
                    // reset.
                    if (response.AddpTimeout != null)
                        addpTimeout = response.AddpTimeout.Value;
                    // connect notification channel
                    doConnect();
                }
                else if (response.Nonce != null)
                    return process1LoginResponse(response);
            }
            return response;
        }

        /// <summary>
        /// Does nothing when the channel is not authenticated. State is cleared before the Logout
        /// request goes out, so a failed request is only traced. The notification thread sees the
        /// cleared flag before its next line read.
        /// </summary>
        public void Logout()
        {
            if (isAuthenticated)
            {
                user = null;
                password = null;
                md5pass = null;
                isAuthenticated = false;
                sessionId = null;
                try
                {
                    Request(new Logout());
                }
                catch (Exception x)
                {
                    Trace.WriteLine("Logout failed: " + x.ToString());
                }
            }
        }

        public bool IsAuthenticated
        {
            get
            { return isAuthenticated; }
        }

        public string SessionId
        {
            get
            { return sessionId; }
        }

        public long NotificationBytesReceived
        {
            get
            { return notifChannelBytesReceived; }
        }

        public long ServiceBytesReceived
        {
            get
            { return serviceBytesReceived; }
        }

        public long ServiceBytesSent
        {
            get
            { return serviceBytesSent; }
        }

        public string Decrypt(string data)
        {
            return "";
        }

        #endregion

        /// <summary>
        /// Expects Base64 text whose bytes hold a 4-byte length, an IV of that length, then the
        /// ciphertext. The IV is set on the given cipher, which keeps its key, and the rest is
        /// decrypted and read by a StreamReader with default encoding detection. Null or empty
        /// input gives an empty string.
        /// </summary>
        private static string Decrypt(string cipherText, RijndaelManaged aesAlg)
        {
            if (string.IsNullOrEmpty(cipherText))
                return "";
            string plaintext = null;

            // Create the streams used for decryption.
            byte[] encrypted = Convert.FromBase64String(cipherText);
            using (var msDecrypt = new MemoryStream(encrypted))
            {
                // Read the initialization vector from the encrypted stream
                aesAlg.IV = ReadByteArray(msDecrypt);

                // Create a decrytor to perform the stream transform.
                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);
                using (var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                {
                    using (var srDecrypt = new StreamReader(csDecrypt))
                    {
                        // Read the decrypted bytes from the decrypting stream
                        // and place them in a string.
                        plaintext = srDecrypt.ReadToEnd();
                    }
                }
            }

            return plaintext;
        }
        #region Encrypt/Decrypt methods

        /// <summary>
        /// Reads a length-prefixed array. The prefix is decoded by BitConverter in machine byte
        /// order, so on a little-endian machine the bytes 10 00 00 00 give a 16-byte array. A short
        /// read of either part throws.
        /// </summary>
        private static byte[] ReadByteArray(Stream s)
        {
            var rawLength = new byte[sizeof(Int32)];
            if (s.Read(rawLength, 0, rawLength.Length) != rawLength.Length)
                throw new SystemException("Stream did not contain properly formatted byte array");

            var buffer = new byte[BitConverter.ToInt32(rawLength, 0)];
            if (s.Read(buffer, 0, buffer.Length) != buffer.Length)
                throw new SystemException("Did not read byte array properly");

            return buffer;
        }

        #endregion


        protected virtual void OnConnected()
        {
            if (Connected != null)
                Connected(this, EventArgs.Empty);
        }

        protected virtual void OnDisconnected()
        {
            if (Disconnected != null)
                Disconnected(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called from the notification thread, so handlers run there; a handler that calls Request
        /// holds up reading until the reply arrives.
        /// </summary>
        protected virtual void OnServerEvent(IExtensible message)
        {
            if (ServerEvent != null)
                ServerEvent(this, message);
        }

        protected virtual void OnError(ChannelErrorArgs args)
        {
            if (Error != null)
                Error(this, args);
        }


        /// <summary>
        /// Set from the second-pass reply on success, or 0 when the server omits it; Logout and
        /// Dispose leave it unchanged.
        /// </summary>
        public int LicenseType
        {
            get;
            private set;
        }

        /// <summary>
        /// Thread that receives notifications from MyPhone server
        /// </summary>
        private void NotifReaderThread()
        {
            try
            {
                // Reused for each message; a message longer than this gets a larger temporary
                // copy.
                byte[] notifBuffer = new byte[1024 * 256];
                while (notificationStream != null && notificationStream.CanRead)
                {
                    // Logout, Dispose or a rejected Request clears this flag, and it is checked
                    // only between lines.
                    if (!isAuthenticated)
                    {
                        break;
                    }

                    string smsg = ReadLine(notificationStream);
                    if (smsg == null)
                        break;
                    // Counts the line plus two terminator bytes, even when the line ended with a
                    // bare LF or at the end of the stream.
                    notifChannelBytesReceived += smsg.Length + 2/*CR/LF bytes*/;
                    // Each keep-alive line restarts the wait, so a read times out only if no line
                    // arrives within the read timeout doConnect sets.
                    if (smsg.Equals("ADDP"))
                    {
                        //keep connection alive
                        continue;
                    }
                    else if (smsg.Equals("START"))
                    {
                        OnConnected();
                    }
                    else if (smsg.Equals("NOT AUTH"))
                    {
                        // NOT AUTH and ERROR lines end the loop, and the finally block then clears
                        // the session.
                        break;
                    }
                    else if (smsg.StartsWith("ERROR"))
                    {
                        OnError(new ChannelErrorArgs(smsg, null, null));
                        break;
                    }
                    else
                    {
                        // Any other line is read as the decimal byte count of a protobuf message
                        // that follows; a line that does not parse is skipped.
                        int msglen = 0;
                        if (Int32.TryParse(smsg, out msglen))
                        { // that we have the length
                            // The thrown exception is reported by the catch below, and the finally
                            // block disconnects.
                            if (msglen < 0)
                                throw new InvalidDataException("Invalid notification message length: " + smsg);

                            // the buffer grows with the data actually received rather than with the announced length
                            byte[] msgbuff = notifBuffer;

                            int offset = 0;
                            int remainder = msglen;
                            while (remainder > 0)
                            {
                                // When the buffer is full, its size doubles, capped at msglen. For
                                // example, msglen 600000 grows the 262144-byte buffer to 524288
                                // and then to 600000.
                                if (offset == msgbuff.Length)
                                {
                                    byte[] larger = new byte[(int)Math.Min((long)msglen, 2L * msgbuff.Length)];
                                    Buffer.BlockCopy(msgbuff, 0, larger, 0, offset);
                                    msgbuff = larger;
                                }
                                // Never asks for more than the remaining bytes of this message, so
                                // the next length line stays in the stream.
                                int received = notificationStream.Read(msgbuff, offset, Math.Min(remainder, msgbuff.Length - offset));
                                if (received <= 0)
                                    throw new EndOfStreamException("Notification stream closed while reading a message");
                                offset += received;
                                remainder -= received;
                            }
                            notifChannelBytesReceived += msglen;
                            // Only the first msglen bytes are decoded, even when the buffer is
                            // larger.
                            IExtensible msg = MessageFactory.Deserialize(msgbuff, msglen);
                            msgbuff = notifBuffer;
                            OnServerEvent(msg);
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // Read timeouts and an abort from Request or Dispose also land here and raise
                // Error.
                Trace.WriteLine(x);
                OnError(new ChannelErrorArgs("Exception occured in Notification thread", x, null));
            }
            finally
            {
                // Runs on every exit, so IsConnected turns false and Disconnected fires once per
                // reader thread.
                isAuthenticated = false;
                sessionId = null;
                if (notificationStream != null)
                    notificationStream.Close();
                notificationStream = null;
                OnDisconnected();
            }
        }

        // Reads one CR/LF-ended line byte by byte from the stream the payload comes from, so no
        // read-ahead takes payload bytes; null at end of stream.
        private static string ReadLine(Stream s)
        {
            var line = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) >= 0 && b != '\n')
                if (b != '\r') line.Append((char)b);
            // LF ends a line, CR is dropped wherever it appears, and each byte becomes the char
            // with the same code. A partial line at the end of the stream is still returned; null
            // comes only when the stream ends with no bytes read.
            return b < 0 && line.Length == 0 ? null : line.ToString();
        }

        /// <summary>
        /// A second call throws rather than returning. The flag is checked again under syncDispose
        /// so that two racing calls cannot both pass.
        /// </summary>
        public virtual void Dispose()
        {
            if (isDisposed)
                throw new InvalidOperationException("Object is already disposed");
            lock (syncDispose)
            {
                if (isDisposed)
                    throw new InvalidOperationException("Object is already disposed");
                isDisposed = true;
            }

            // Logout runs first because it still sends a request through the SOAP client closed
            // below.
            if (isAuthenticated)
                Logout();

            isAuthenticated = false;
            // The thread is not aborted from itself, matching the check in Request.
            if (thNotif != null && thNotif.IsAlive)
                if (thNotif != Thread.CurrentThread)
                    thNotif.Abort(); // Indicate to abort

            if (wsChannel != null)
            {
                wsChannel.Close();
                ((IDisposable)wsChannel).Dispose();
            }
            wsChannel = null;
            thNotif = null;
            sessionId = null;
            serverUri = null;
            notificationStream = null;
            user = null;
            password = null;
            md5pass = null;
            notifChannelBytesReceived = 0;
            serviceBytesReceived = 0;
            serviceBytesSent = 0;
            clientInfo = "";
            clientVersion = "";
        }


        /// <summary>
        /// The reader thread's finally block nulls the stream, so this turns false when the
        /// notification stream ends.
        /// </summary>
        public bool IsConnected
        {
            get { return isAuthenticated && notificationStream != null; }
        }

        public bool Reconnect()
        {
            string savedUser = user, savedPassword = password; // Logout forgets the credentials the login below uses
            if (IsConnected)
                Logout();
            user = savedUser;
            password = savedPassword;

            // Returns false when no user is stored or the server rejects the credentials;
            // exceptions from Request or doConnect propagate to the caller.
            var li = doLogin();
            if (li == null || li.IsAuthenticated == null || !li.IsAuthenticated.Value)
                return false;
            return true;
        }

        /// <summary>
        /// When false, login succeeds without opening the notification stream, so IsConnected stays
        /// false and ServerEvent is never raised.
        /// </summary>
        public bool NotificationChannelEnabled = true;
        private void doConnect()
        {
            if(!NotificationChannelEnabled)
                return;
            try
            {
                // Cuts the last path segment off the service URI and appends the handler name. For
                // example, a path ending in /svc/ws.asmx becomes /svc/ followed by the handler
                // query with the session id and hash.
                string url = serverUri.AbsoluteUri.Remove(serverUri.AbsoluteUri.Length - System.IO.Path.GetFileName(serverUri.LocalPath).Length);
                url += "a.MyPhoneAsyncHandler?sessionId=" + sessionId;
                url += "&pass=" + md5pass;

                HttpWebRequest notifReq = (HttpWebRequest)WebRequest.Create(url);
                // Keeps the long-running response from sharing a connection with other requests.
                notifReq.Pipelined = false;
                notifReq.KeepAlive = false;

                notificationStream = notifReq.GetResponse().GetResponseStream();
                // With the default timeout of 20000 ms, a read waits up to 40000 ms for the next
                // line.
                notificationStream.ReadTimeout = 2 * AddpTimeout;

                ThreadStart threadFunc = new ThreadStart(NotifReaderThread);
                // A new Thread is a foreground thread by default, so it keeps the process alive
                // until the stream ends.
                thNotif = new Thread(threadFunc);
                thNotif.Start();
            }
            catch (Exception x)
            {
                // Resets the flag and rethrows, so the login that triggered this fails.
                isAuthenticated = false;
                Trace.WriteLine(x.ToString());
                throw;
            }
        }

        #region Asynchronous use

        /// <summary>
        /// Carries one Begin operation. The work runs in a thread-pool item that stores the reply,
        /// sets the event and then invokes the callback, while WaitResult blocks on that event.
        /// CompletedSynchronously is always false because the work is always queued.
        /// </summary>
        private class RequestAsyncResult : IAsyncResult
        {
            private ClientChannelImpl _parent;
            private IExtensible _response;
            private IExtensible _request;
            private AsyncCallback _userCallback;
            private object _stateObject;
            private bool _isCompleted = false;
            private ManualResetEvent _waitHandler = new ManualResetEvent(false);

            public RequestAsyncResult(ClientChannelImpl parent, IExtensible request, AsyncCallback userCallback, object stateObject)
            {
                _parent = parent;
                _request = request;
                _userCallback = userCallback;
                _stateObject = stateObject;
            }

            public object AsyncState
            {
                get
                { return _stateObject; }
            }

            public WaitHandle AsyncWaitHandle
            {
                get
                { return _waitHandler; }
            }

            public bool CompletedSynchronously
            {
                get { return false; }
            }

            public bool IsCompleted
            {
                get
                { return _isCompleted; }
            }

            internal void StartRequest()
            {
                ThreadPool.QueueUserWorkItem((o) =>
                {
                        try
                        {
                            _response = _parent.Request(_request);
                        }
                        catch (Exception x)
                        {
                            // Request has already raised Error for its own failures, so handlers
                            // get a second event here with this result as sender, and EndRequest
                            // returns null instead of throwing.
                            if (_parent.Error != null)
                                _parent.Error(this, new ChannelErrorArgs("Cannot call WebService method", x, _request));
                        }
                        finally
                        {
                            // The flag and event are set before the callback, so a callback that
                            // calls EndRequest returns at once.
                            _isCompleted = true;
                            _waitHandler.Set();
                            if (_userCallback != null)
                                _userCallback(this);
                        }
                    }
                );
            }

            internal void StartLogin()
            {
                ThreadPool.QueueUserWorkItem((o) =>
                    {
                        try
                        {
                            // Uses the credentials BeginLogin stored; _request is null, so the
                            // error args carry no request.
                            _response = _parent.doLogin();
                        }
                        catch (Exception x)
                        {
                            if (_parent.Error != null)
                                _parent.Error(this, new ChannelErrorArgs("Cannot login", x, _request));
                        }
                        finally
                        {
                            _isCompleted = true;
                            _waitHandler.Set();
                            if (_userCallback != null)
                                _userCallback(this);
                        }
                    }
                );
            }

            /// <summary>
            /// The event is never reset, so repeated calls return the same reply immediately.
            /// </summary>
            internal IExtensible WaitResult()
            {
                _waitHandler.WaitOne();
                return _response;
            }
        }

        public IAsyncResult BeginRequest(IExtensible request, AsyncCallback userCallback, object stateObject)
        {
            RequestAsyncResult result = new RequestAsyncResult(this, request, userCallback, stateObject);
            result.StartRequest();

            return result;
        }

        /// <summary>
        /// Accepts any RequestAsyncResult, including one from BeginLogin.
        /// </summary>
        public IExtensible EndRequest(IAsyncResult asyncResult)
        {
            RequestAsyncResult result = asyncResult as RequestAsyncResult;
            if (result != null)
                return result.WaitResult();
            else
                throw new ArgumentException("asyncResult is invalid");
        }

        /// <summary>
        /// Unlike Login, this does not reject an empty user or an existing login; an empty user
        /// makes the work item finish with a null result.
        /// </summary>
        public IAsyncResult BeginLogin(string user, string password, AsyncCallback userCallback, object stateObject)
        {
            this.user = user;
            this.password = password;
            RequestAsyncResult result = new RequestAsyncResult(this, null, userCallback, stateObject);
            result.StartLogin();

            return result;
        }

        /// <summary>
        /// A failed or rejected login gives null here.
        /// </summary>
        public LoginInfo EndLogin(IAsyncResult asyncResult)
        {
            RequestAsyncResult result = asyncResult as RequestAsyncResult;
            if (result != null)
                return (LoginInfo)result.WaitResult();
            else
                throw new ArgumentException("asyncResult is invalid");
        }

        #endregion
    }
}
