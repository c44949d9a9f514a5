/*
 * Drives a desk phone by sending HTTP requests built from per-model command templates in the
 * definitions XML. Init parses the registration's contact URI and picks the first profile whose
 * supportedmodels/ua text appears in the user agent; LoadByModel then fills the command fields,
 * the DTMF map, the supported-function list and the dialling delimiter. Each action method checks
 * its command field and, when set, hands it to DoCommand, which fills placeholders from the
 * contact host, the stored credentials and the dialled number. Reset clears loaded state including
 * the contact, and Init reloads only when no contact is held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text;
using System.Net;
using MyPhone.Notifications;

namespace MyPhoneCTI
{
    class UniversalPhoneDevice : PhoneDevice
    {
        #region -- Members --
        /// <summary>
        /// Kept across Reset, so ToString still shows the last user agent after the contact is
        /// cleared.
        /// </summary>
        String _user_agent = "";
        /// <summary>
        /// Its Host fills the desktopphone_ipaddress placeholder, and while it is non-null Init
        /// treats the device as loaded.
        /// </summary>
        SipURI _contact;

        CTIPhoneDeviceEvent _unregistered;

        /// <summary>
        /// Keys are '0' to '9', '*' and '#', present only for those whose send_dtmf option exists
        /// in the profile.
        /// </summary>
        Dictionary<char, CTICommand> _dtmf_cmds = new Dictionary<char, CTICommand>(12);
        CTICommand _make_call_cmd;
        CTICommand _bxfer_cmd;
        CTICommand _answer_cmd;
        CTICommand _reject_cmd;
        CTICommand _speaker_onoff_cmd;
        CTICommand _hold_cmd;
        CTICommand _mute_cmd;
        CTICommand _transfer_cmd;

        /// <summary>
        /// Appended after every dialled character; the profile's cticommands delim attribute
        /// replaces this default.
        /// </summary>
        string _token_delim = ";";

        /// <summary>
        /// Set true once a model entry matches, even if loading its commands then fails.
        /// </summary>
        bool _supported_model;
        List<String> _supp_funcs = new List<string>();

        String _cred_username = "";
        String _cred_password = "";
        #endregion

        #region -- Public Members --
        #region - Initializers -
        /// <summary>
        /// Returns false when either argument is null, the contact fails to parse, no model matches
        /// or loading fails; returns true for a loaded model or when a contact is already held, in
        /// which case nothing is reloaded.
        /// </summary>
        internal bool Init(XmlDocument defs, Registration reg)
        {
            if (defs == null || reg == null)
            {
                return false;
            }

            if (_contact == null)
            {
                try
                {
                    // The user agent is stored before parsing, so ToString shows it even when the
                    // contact proves invalid.
                    _user_agent = reg.UserAgent;
                    _contact = new SipURI();
                    if (!_contact.Parse(reg.Contact))
                    {
                        // Clearing the contact on a bad parse lets a later Init try again instead
                        // of returning true early.
                        _contact = null;
                        return false;
                    }

                    XmlNodeList models = defs.SelectNodes("/doc/profile/supportedmodels/ua");
                    foreach (XmlNode modelnode in models)
                    {
                        // Plain substring match in document order: the first ua entry contained in
                        // the user agent wins, so a broader entry listed earlier shadows a more
                        // specific one later, and an empty entry matches every user agent.
                        if (reg.UserAgent.Contains(modelnode.InnerText))
                        {
                            return LoadByModel(modelnode, reg);
                        }
                    }
                    _supported_model = false;
                }
                catch (Exception)
                {
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// The ua node sits under supportedmodels inside a profile, so its grandparent is the
        /// profile whose functions and commands are read.
        /// </summary>
        bool LoadByModel(XmlNode modelnode, Registration reg)
        {
            _supported_model = true;
            try
            {
                XmlNode profile = modelnode.ParentNode.ParentNode;

                #region -- Load Supported Functions --

                XmlNodeList supp_funcs = profile.SelectNodes("supportedfunctions/supported");
                // Cleared first so functions from a previously matched model do not accumulate.
                _supp_funcs.Clear();
                foreach (XmlNode supp in supp_funcs)
                {
                    _supp_funcs.Add(supp.InnerText);
                }
                #endregion

                #region -- Load CTICommands --
                
                // Every option is optional; a missing one leaves its field unchanged, which after
                // Reset is null and so reports that command as unsupported.
                XmlNode cmd = profile.SelectSingleNode("cticommands/option[@value=\"make_call\"]");
                if (cmd != null)
                {
                    _make_call_cmd = new CTICommand(cmd.InnerText);
                }
                cmd = profile.SelectSingleNode("cticommands/option[@value=\"answer_call\"]");
                if (cmd != null)
                {
                    _answer_cmd = new CTICommand(cmd.InnerText);
                }
                cmd = profile.SelectSingleNode("cticommands/option[@value=\"reject\"]");
                if (cmd != null)
                {
                    _reject_cmd = new CTICommand(cmd.InnerText);
                }
                cmd = profile.SelectSingleNode("cticommands/option[@value=\"speaker\"]");
                if (cmd != null)
                {
                    _speaker_onoff_cmd = new CTICommand(cmd.InnerText);
                }
                cmd = profile.SelectSingleNode("cticommands/option[@value=\"mute\"]");
                if (cmd != null)
                {
                    _mute_cmd = new CTICommand(cmd.InnerText);
                }
                cmd = profile.SelectSingleNode("cticommands/option[@value=\"hold\"]");
                if (cmd != null)
                {
                    _hold_cmd = new CTICommand(cmd.InnerText);
                }
                cmd = profile.SelectSingleNode("cticommands/option[@value=\"bxfer\"]");
                if (cmd != null)
                {
                    _bxfer_cmd = new CTICommand(cmd.InnerText);
                }
                cmd = profile.SelectSingleNode("cticommands/option[@value=\"transfer\"]");
                if (cmd != null)
                {
                    _transfer_cmd = new CTICommand(cmd.InnerText);
                }

                // The attribute is selected as a node, so its InnerText is the attribute value; an
                // empty value makes dialled characters run together.
                cmd = profile.SelectSingleNode("cticommands/@delim");
                if (cmd != null)
                {
                    _token_delim = cmd.InnerText;
                }

                // Add throws on a key already present, so this relies on Reset having cleared the
                // map; such an exception reaches the catch below and the load returns false.
                for (char i = '0'; i <= '9'; ++i)
                {
                    cmd = profile.SelectSingleNode(String.Format("cticommands/option[@value=\"send_dtmf_{0}\"]", i));
                    if (cmd != null)
                    {
                        _dtmf_cmds.Add(i, new CTICommand(cmd.InnerText));
                    }
                }
                cmd = profile.SelectSingleNode("cticommands/option[@value=\"send_dtmf_*\"]");
                if (cmd != null)
                {
                    _dtmf_cmds.Add('*', new CTICommand(cmd.InnerText));
                }
                cmd = profile.SelectSingleNode("cticommands/option[@value=\"send_dtmf_#\"]");
                if (cmd != null)
                {
                    _dtmf_cmds.Add('#', new CTICommand(cmd.InnerText));
                }
                #endregion

                return true;
            }
            catch (Exception)
            { }
            return false;
        }
        #endregion - Initializers -

        #region - CTI Commands -

        /// <summary>
        /// Even positions of the split template are literal text and odd positions are placeholder
        /// names, because the template alternates text and %%name%% parts. For example
        /// x%%dialled_number%%y splits into x, dialled_number, y, and with dialled_str "12" and
        /// delimiter ";" becomes x1;2;y. Unknown placeholder names add nothing.
        /// </summary>
        void DoCommand(CTICommand cmd, String dialled_str)
        {
            String query = "";
            for (int i = 0; i < cmd._seq.Length; ++i)
            {
                if ((i & 1) == 0)
                {
                    query += cmd._seq[i];
                    continue;
                }
                switch (cmd._seq[i])
                {
                    case "desktopphone_ipaddress":
                        // A contact host that is not a recognisable DNS name or IP address
                        // abandons the whole command without sending anything.
                        if (Uri.CheckHostName(_contact.Host) == UriHostNameType.Unknown)
                        {
                            return;
                        }
                        query += _contact.Host;
                        break;
                    case "deskphone_useraccount":
                        // Credentials are percent-escaped so characters such as '@' or '/' cannot
                        // change the structure of the address; a null value becomes empty.
                        query += Uri.EscapeDataString(_cred_username ?? "");
                        break;
                    case "deskphone_password":
                        query += Uri.EscapeDataString(_cred_password ?? "");
                        break;
                    case "dialled_number":
                        query += TokenizeDial(dialled_str);
                        break;
                }
            }

            HttpWebRequest req = null;

            try
            {
                req = (HttpWebRequest)WebRequest.Create(query);
                // Basic authentication is added when either credential is non-empty, alongside any
                // credentials already placed in the address itself.
                if (!String.IsNullOrEmpty(_cred_username)
                    || !String.IsNullOrEmpty(_cred_password))
                {
                    string authinfo = _cred_username + ":" + _cred_password;
                    req.Headers["Authorization"]
                        = "Basic " + Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(authinfo));
                }
                // Disabling the cache makes every press reach the phone instead of being answered
                // from a cached response for the same address.
                req.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                // Three seconds, in milliseconds, limits how long GetResponse waits on an
                // unreachable phone.
                req.Timeout = 3000;

                // Only reaching the phone matters; the body is not read, and closing the stream
                // releases the connection.
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                if (resp != null)
                {
                    resp.GetResponseStream().Close();
                }
            }
            catch (WebException ex)
            {
                // HTTP error statuses arrive as WebException and their response is closed too;
                // every failure ends silently, so callers cannot tell whether the command took
                // effect.
                if (ex.Response != null) ex.Response.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Escapes each character on its own and follows it with the delimiter, including after the
        /// last: "1+2" with ";" gives "1;%2B;2;". An empty string gives an empty result.
        /// </summary>
        string TokenizeDial(string dialled_str)
        {
            string result = "";
            foreach (var c in dialled_str)
            {
                result += Uri.EscapeDataString(c.ToString());
                result += _token_delim;
            }

            return result;
        }
        #endregion - CTI Commands -
        #endregion -- Public Members --

        #region -- Events --
        public event CTIPhoneDeviceEvent OnUnregistered
        {
            add { lock (this) { _unregistered += value; } }
            remove { lock (this) { _unregistered -= value; } }
        }

        /// <summary>
        /// Called by the owning device record when its registration is deleted, and fires only if
        /// someone subscribed.
        /// </summary>
        internal void OnAccessTerminated()
        {
            if (_unregistered != null)
            {
                _unregistered();
            }
        }
        #endregion

        #region -- PhoneDevice Members --
        /// <summary>
        /// Each action method is a no-op when its template was not loaded; GetSupportedCTICommands
        /// applies the same null checks, so callers can test first.
        /// </summary>
        public void Answer()
        {
            if (_answer_cmd == null)
            {
                return;
            }

            DoCommand(_answer_cmd, "");
        }

        public void Reject()
        {
            if (_reject_cmd == null)
            {
                return;
            }

            DoCommand(_reject_cmd, "");
        }

        public void SpeakerOnOff()
        {
            if (_speaker_onoff_cmd == null)
            {
                return;
            }

            DoCommand(_speaker_onoff_cmd, "");
        }

        public void Hold()
        {
            if (_hold_cmd == null)
            {
                return;
            }

            DoCommand(_hold_cmd, "");
        }

        public void Mute()
        {
            if (_mute_cmd == null)
            {
                return;
            }

            DoCommand(_mute_cmd, "");
        }

        /// <summary>
        /// The number is used only where the template has a dialled_number placeholder.
        /// </summary>
        public void MakeCall(string number)
        {
            if (_make_call_cmd == null)
            {
                return;
            }

            DoCommand(_make_call_cmd, number);
        }

        public void BlindTransfer(string number)
        {
            if (_bxfer_cmd == null)
            {
                return;
            }

            DoCommand(_bxfer_cmd, number);
        }

        public void TransferCmd()
        {
            if (_transfer_cmd == null)
            {
                return;
            }

            DoCommand(_transfer_cmd, "");
        }

        /// <summary>
        /// Returns whether a template exists for the key, not whether the phone accepted it; keys
        /// other than digits, '*' and '#' return false.
        /// </summary>
        public bool PressDialKey(char key)
        {
            CTICommand command = null;
            if (_dtmf_cmds.TryGetValue(key, out command) && command != null)
            {
                DoCommand(command, "");
                return true;
            }
            return false;
        }

        public bool IsModelSupported
        {
            get { return _supported_model; }
        }

        public string[] GetSupportedFunctions()
        {
            return _supp_funcs.ToArray();
        }

        /// <summary>
        /// A set flag means the matching action method will at least attempt a request, since both
        /// use the same null checks.
        /// </summary>
        public CTISupportedCommands GetSupportedCTICommands()
        {
            var result = CTISupportedCommands.None;
            if (_speaker_onoff_cmd != null)
            {
                result |= CTISupportedCommands.SpeakerOnOff;
            }
            if (_make_call_cmd != null)
            {
                result |= CTISupportedCommands.MakeCall;
            }
            if (_answer_cmd != null)
            {
                result |= CTISupportedCommands.Answer;
            }
            if (_reject_cmd != null)
            {
                result |= CTISupportedCommands.Reject;
            }
            if (_bxfer_cmd != null)
            {
                result |= CTISupportedCommands.BXfer;
            }
            if (_hold_cmd != null)
            {
                result |= CTISupportedCommands.Hold;
            }
            if (_mute_cmd != null)
            {
                result |= CTISupportedCommands.Mute;
            }
            if (_transfer_cmd != null)
            {
                result |= CTISupportedCommands.Transfer;
            }
            return result;
        }

        /// <summary>
        /// Credentials and the user agent survive; clearing the contact is what lets the next Init
        /// reload the model.
        /// </summary>
        public void Reset()
        {
            _make_call_cmd = null;
            _bxfer_cmd = null;
            _answer_cmd = null;
            _reject_cmd = null;
            _speaker_onoff_cmd = null;
            _hold_cmd = null;
            _mute_cmd = null;
            _transfer_cmd = null;
            _dtmf_cmds.Clear();
            _supported_model = false;
            _supp_funcs.Clear();
            _contact = null;
        }
        
        public String Username
        {
            get { return _cred_username; }
            set { _cred_username = value; }
        }

        public String Password
        {
            get { return _cred_password; }
            set { _cred_password = value; }
        }
        #endregion - PhoneDevice Members -

        /// <summary>
        /// Overrides ToString to return: UserAgent [ SIP username @ SIP Server IPAddress ]
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            // Before a contact is parsed, or after Reset, only the user agent is shown.
            if (_contact == null) return _user_agent;
            return _user_agent + " "
                + _contact.User + " @ " + _contact.Host;
        }
    }
}
