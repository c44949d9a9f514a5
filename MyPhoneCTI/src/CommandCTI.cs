/*
 * Keeps one device record per registration id and turns registration notifications into
 * phone-device objects. Initialize loads the model definitions XML. Each full update creates or
 * refreshes a record with that document and then raises OnDeviceUpdate with its device, while a
 * delete signals the device's unregistration and drops the record. Initialize should run before
 * updates arrive, because a null definitions document makes device setup fail and leaves the
 * device reporting an unsupported model.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace MyPhoneCTI
{
    public delegate void CTIDeviceNotify(PhoneDevice dev);

    public class CommandCTI
    {
        #region -- Members --
        Dictionary<int, CTIDev> _devices = new Dictionary<int, CTIDev>();

        XmlDocument _defs_doc;
        #endregion

        #region -- Public Members --
        /// <summary>
        /// A null or empty argument leaves any previously loaded document in place; the string goes
        /// to XmlDocument.Load, so it is a file path or URL.
        /// </summary>
        public void Initialize(String defs_xml)
        {
            if (!String.IsNullOrEmpty(defs_xml))
            {
                try
                {
                    _defs_doc = new XmlDocument();
                    _defs_doc.Load(defs_xml);
                }
                catch (Exception)
                {
                    // A failed load clears the document before rethrowing, so later updates see no
                    // definitions rather than a partly loaded one.
                    _defs_doc = null;
                    throw;
                }
            }
        }

        public void OnRegistrationUpdate(MyPhone.Notifications.Registration reg)
        {
            // Action types other than Deleted and FullUpdate are ignored.
            switch (reg.Action)
            {
                case MyPhone.Notifications.ActionType.Deleted:
                    {
                        CTIDev dev = null;
                        // A delete for an unknown id does nothing.
                        if (_devices.TryGetValue(reg.Id.Value, out dev))
                        {
                            // Unregistration handlers run before the record is removed.
                            dev.OnAccessTerminated();
                            _devices.Remove(reg.Id.Value);
                        }
                    }
                    break;
                case MyPhone.Notifications.ActionType.FullUpdate:
                    {
                        // A repeated full update for the same id reuses the record, so subscribers
                        // receive the same device object again.
                        if (!_devices.ContainsKey(reg.Id.Value))
                        {
                            _devices.Add(reg.Id.Value, new CTIDev());
                        }
                        CTIDev dev = _devices[reg.Id.Value];
                        dev.Update(reg, _defs_doc);
                        if (_device_notify != null)
                        {
                            // The event fires even when Init failed, in which case the device
                            // reports an unsupported model.
                            _device_notify(dev.Device);
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region -- Events --
        public event CTIDeviceNotify OnDeviceUpdate
        {
            // Subscription changes are serialised on this instance's lock.
            add { lock (this) { _device_notify += value; } }
            remove { lock (this) { _device_notify -= value; } }
        }
        CTIDeviceNotify _device_notify;
        #endregion

    }// CommandCTI

    class CTIDev
    {
        #region -- Members --
        PhoneDevice _dev;//UniversalPhoneDevice
        #endregion

        #region -- Public Members --
        internal void OnAccessTerminated()
        {
            var dev = _dev as UniversalPhoneDevice;
            if (dev != null)
            {
                dev.OnAccessTerminated();
            }
        }

        internal void Update(MyPhone.Notifications.Registration reg, XmlDocument defs)
        {
            // The first update creates the device; later ones refresh it in place.
            if (_dev == null)
            {
                var dev = new UniversalPhoneDevice();
                dev.Init(defs, reg);
                _dev = dev;
            }
            else
            {
                // Reset is needed because Init skips reloading while a contact is held.
                _dev.Reset(); // a new contact or user agent is read again
                ((UniversalPhoneDevice)_dev).Init(defs, reg);
            }
        }
        #endregion

        #region -- Properties --
        public PhoneDevice Device
        {
            get { return _dev; }
        }
        #endregion
    }// CTIDev

    /// <summary>
    /// Each command has its own bit so GetSupportedCTICommands can combine them; Answer and Hold
    /// together give 36.
    /// </summary>
    [Flags]
    public enum CTISupportedCommands
    {
        None      = 0,
        SpeakerOnOff = 1,
        MakeCall   = 2,
        Answer     = 4,
        Reject     = 8,
        BXfer      = 16,
        Hold       = 32,
        Mute       = 64,
        Transfer = 128
    }// CTISupportedCommands

    public delegate void CTIPhoneDeviceEvent();
    public interface PhoneDevice
    {
        event CTIPhoneDeviceEvent OnUnregistered;

        void    Answer();
        void    Reject();
        void    SpeakerOnOff();
        void    Hold();
        void    Mute();
        void    MakeCall(string number);
        void    BlindTransfer(string number);
        void    TransferCmd();
        bool    PressDialKey(char key);
        bool    IsModelSupported { get; }
        string[] GetSupportedFunctions();
        CTISupportedCommands GetSupportedCTICommands();
        void    Reset();
        string  Username { get; set; }
        string  Password { get; set; }
    }// PhoneDevice

}// MyPhoneCTI
