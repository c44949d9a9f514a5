/*
 * Declares the contract of a client channel that exchanges protobuf messages with a server. It
 * offers synchronous request and login calls with Begin/End asynchronous pairs, events for server
 * pushes, errors and connection changes, and read-only traffic counters. A separate one-method
 * interface abstracts decryption of string data.
 */
using System;
using ProtoBuf;

namespace MyPhoneClientChannelNet.Interfaces
{
    public delegate void ServerEventHandler(object sender, IExtensible message);
    public delegate void ChannelErrorHandler(object sender,  ChannelErrorArgs args);

    /// <summary>
    /// Maps one string to its decrypted string; the algorithm is left to implementers.
    /// </summary>
    public interface IDecryptMethod
    {
        string Decrypt(string data);
    }

    public interface IClientChannel
    {
        event ServerEventHandler ServerEvent;
        event ChannelErrorHandler Error;
        event EventHandler Connected;
        event EventHandler Disconnected;

        IExtensible Request(IExtensible request);
        /// <summary>
        /// Follows the asynchronous programming model: the IAsyncResult returned by each Begin call
        /// must be passed to the matching End call to obtain the reply.
        /// </summary>
        IAsyncResult BeginRequest(IExtensible request, AsyncCallback userCallback, object stateObject);
        IExtensible EndRequest(IAsyncResult asyncResult);

        MyPhone.Notifications.LoginInfo Login(string user, string password);
        IAsyncResult BeginLogin(string user, string password, AsyncCallback userCallback, object stateObject);
        MyPhone.Notifications.LoginInfo EndLogin(IAsyncResult asyncResult);

        void Logout();

        bool IsAuthenticated
        {
            get;
        }

        string SessionId
        {
            get;
        }

        bool IsConnected
        {
            get;
        }

        bool Reconnect();
        int AddpTimeout { get; set; }

        long NotificationBytesReceived
        {
            get;
        }

        long ServiceBytesReceived
        {
            get;
        }

        long ServiceBytesSent
        {
            get;
        }

        string ClientInfo
        {
            get; set;
        }

        string ClientVersion
        {
            get; set;
        }

        int LicenseType { get; }
    }
}
