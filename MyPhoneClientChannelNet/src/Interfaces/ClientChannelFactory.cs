/*
 * Builds the SOAP client each channel wraps and hands it to a basic or an extended channel. Given
 * a configuration name, the binding comes from that named section. Otherwise the binding is built
 * in code: transport security for https addresses, size limits raised to Int32.MaxValue, and send
 * and receive timeouts taken from the RequestTimeout app setting.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using MyPhoneClientChannelNet.Implementation;
using MyPhoneClientChannelNet.MPWebServiceReference;
using MyPhoneClientChannelNet.PublicAPI;

namespace MyPhoneClientChannelNet.Interfaces
{
    /// <summary>
    /// Factory for client channel instances
    /// </summary>
    public static class ClientChannelFactory
    {
        /// <summary>
        /// Creates new channel based on configuration name and endpoint address
        /// </summary>
        /// <param name="configurationName">Configuration name</param>
        /// <param name="address">Endpoint address</param>
        /// <returns>New client channel interface instance</returns>
        public static IClientChannel CreateChannel(string configurationName, EndpointAddress address = null)
        {
            var wsChannel = CreateSoapChannel(configurationName, address);
            var channel = new ClientChannelImpl(wsChannel);

            return channel;
        }

        /// <summary>
        /// When address is null, the client is created from the named endpoint configuration alone,
        /// and the binding built here goes unused.
        /// </summary>
        private static MPWebServiceSoapClient CreateSoapChannel(string configurationName, EndpointAddress address)
        {
            BasicHttpBinding binding;
            if (!string.IsNullOrEmpty(configurationName))
                binding = new BasicHttpBinding(configurationName);
            else
            {
                // The setting is in seconds; if it is missing or not a number, 60 seconds is used.
                var timeoutSetting = ConfigurationManager.AppSettings["RequestTimeout"];
                int timeout;
                if (!int.TryParse(timeoutSetting, out timeout))
                    timeout = 60;

                // Only https gets transport security; every other scheme is sent without it.
                if (address.Uri.Scheme.Equals("https"))
                    binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                else
                    binding = new BasicHttpBinding(BasicHttpSecurityMode.None);

                binding.Name = "MPWebServiceSoap";
                binding.MaxBufferSize = Int32.MaxValue;
                binding.MaxBufferPoolSize = Int32.MaxValue;
                binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                binding.MaxReceivedMessageSize = Int32.MaxValue;
                binding.SendTimeout = TimeSpan.FromSeconds(timeout);
                binding.OpenTimeout = TimeSpan.FromSeconds(20);
                binding.CloseTimeout = TimeSpan.FromSeconds(20);
                binding.ReceiveTimeout = TimeSpan.FromSeconds(timeout);
            }
            // Applies to both binding paths, so the client keeps cookies set by the service across
            // calls.
            binding.AllowCookies = true;

            MPWebServiceSoapClient wsChannel;
            if (address == null)
                wsChannel = new MPWebServiceSoapClient(configurationName);
            else
                wsChannel = new MPWebServiceSoapClient(binding, address);
            return wsChannel;
        }

        public static IClientChannel CreateChannel(EndpointAddress address)
        {
            return CreateChannel(null, address);
        }

        public static IClientChannel CreateChannel(string cfgName, EndpointAddress address, bool createNotifChannel = true)
        {
            // Resolves to the two-parameter overload, which needs no default argument filled in,
            // so this does not call itself. The flag is set before any login, so doConnect sees
            // it.
            var ch = CreateChannel(cfgName, address) as ClientChannelImpl;
            ch.NotificationChannelEnabled = createNotifChannel;
            return ch;
        }

        /// <summary>
        /// Uses the same SOAP client setup as CreateChannel but wraps it in
        /// MyPhoneClientChannelImpl.
        /// </summary>
        public static IMyPhoneClientChannel CreateExtendedChannel(string configurationName, EndpointAddress address = null)
        {
            var wsChannel = CreateSoapChannel(configurationName, address);
            var channel = new MyPhoneClientChannelImpl(wsChannel);

            return channel;
        }

        public static IMyPhoneClientChannel CreateExtendedChannel(EndpointAddress address)
        {
            return CreateExtendedChannel(null, address);
        }
    }
}
