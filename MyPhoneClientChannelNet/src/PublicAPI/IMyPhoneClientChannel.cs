using System;
using System.Collections.Generic;

namespace MyPhoneClientChannelNet.PublicAPI
{
    using System.Xml.Linq;
    using MyPhone.Notifications;
    using MyPhoneClientChannelNet.Interfaces;

    /// <summary>
    /// Client for BRIVOLIA Phone System. You can: login, make calls, etc.
    /// </summary>
    public interface IMyPhoneClientChannel : IClientChannel, IDisposable
    {

        /// <summary>
        /// Current extension information.
        /// </summary>
        MyExtensionInfo MyInfo
        { get; }

        /// <summary>
        /// List of all extensions.
        /// </summary>
        System.Collections.Generic.IList<ExtensionInfo> AllExtensions
        { get; }

        /// <summary>
        /// List of all contacts.
        /// </summary>
        System.Collections.Generic.IList<Contact> AllPhonebookContacts
        { get; }

        /// <summary>
        /// Application settings returned by BRIVOLIA server. The structure of setting does not depend on the version of
        /// brivolia system.
        /// </summary>
        XDocument MySettings
        { get; }

        /// <summary>
        /// Save settings to the server.
        /// </summary>
        bool SaveSettings(XDocument settings);

        /// <summary>
        /// Locally hosted groups, group prefixes (speed dial). It is synchronized with the server when the service is available.
        /// </summary>
        Groups LocalGroups
        { get;  }

        /// <summary>
        /// Remote group prefixes.
        /// </summary>
        IEnumerable<Groups> RemoteGroups
        { get; }

        /// <summary>
        /// Picked up parkings.
        /// </summary>
        Parkings Parkings
        { get; }

        /// <summary>
        /// Refreh extensions from the server.
        /// </summary>
        void RefreshExtensions();

        /// <summary>
        /// Refresh phone book contact from the server.
        /// </summary>
        void RefreshPhonebookContacts();

        /// <summary>
        /// Lookup if number should be replaced with a known contact name.
        /// </summary>
        string LookupContactName(string number, string defaultName);

        /// <summary>
        /// Clock synchronization data reported by the server.
        /// </summary>
        TimeSync ServerSynchronization
        { get;  }
   }
}
