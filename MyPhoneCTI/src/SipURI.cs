/*
 * Splits a SIP URI string into user, host and port, tolerating a missing scheme, user part or
 * port.
 */
using System;

namespace MyPhoneCTI
{
    class SipURI
    {
        internal String User;
        internal String Host;
        internal ushort Port;

        /// <summary>
        /// Returns true for any non-null input, even one with no host, since every step only slices
        /// the string; a null input throws inside the try and yields false. For example
        /// sip:100@pbx:5060;transport=udp gives User 100, Host pbx, Port 5060.
        /// </summary>
        internal bool Parse(String uri_str)
        {
            try
            {
                String uri;
                if (uri_str.StartsWith("sip:"))
                {
                    uri = uri_str.Substring(4);
                }
                else if (uri_str.StartsWith("sips:"))
                {
                    uri = uri_str.Substring(5);
                }
                else
                {
                    uri = uri_str;
                }

                int idx = uri.IndexOf('@');
                if (idx >= 0)
                {
                    User = uri.Substring(0, idx);
                    uri = uri.Substring(idx + 1);
                }
                // Host ends at the first ':', ';' or '>', so parameters and a closing angle
                // bracket are dropped; with none of them the rest is the host.
                idx = uri.IndexOfAny(new char[] { ':', ';', '>' });
                if (idx >= 0)
                {
                    Host = uri.Substring(0, idx);
                    if (uri[idx] == ':')
                    {
                        // A port that is missing or not a valid 16-bit number leaves Port at 0.
                        UInt16.TryParse(uri.Substring(idx + 1).Split(';', '>')[0], out Port);
                    }
                }
                else
                {
                    Host = uri;
                }
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }
    }// SipURI
}
