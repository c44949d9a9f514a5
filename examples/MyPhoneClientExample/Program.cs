/*
 * Logs in to the service URL given in args[0] with the user and password from args[1] and args[2],
 * and waits up to 20 s for the channel's Connected event. It then prints the user's info, the
 * extensions, the phonebook, the remote groups and the parkings, and looks up one number. Finally
 * it writes a lastrun value into the settings, saves them and logs out.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using MyPhoneClientChannelNet.Interfaces;

// MyPhoneClientExample SERVICE_URL USER PASSWORD, e.g. http://127.0.0.1:18764/MyPhone/MPWebService.asmx 101 secret101
class Program
{
    static void Main(string[] args)
    {
        var channel = ClientChannelFactory.CreateExtendedChannel(new EndpointAddress(args[0]));
        var connected = new ManualResetEvent(false);
        channel.Connected += (s, e) => connected.Set();
        channel.Error += (s, e) => Console.WriteLine("error: " + e.Message);
        var login = channel.Login(args[1], args[2]);
        Console.WriteLine("logged in: {0} {1}", login.IsAuthenticated, login.ValidationMessage);
        // IsAuthenticated is nullable, so != true also stops on null. The ManualResetEvent stays
        // set, so a Connected event raised before WaitOne is not lost.
        if (login.IsAuthenticated != true || !connected.WaitOne(20000))
            return;
        var me = channel.MyInfo;
        Console.WriteLine("my info: {0} {1} {2} {3} {4}", me.Number, me.FirstName, me.LastName, me.MobileNumber, me.Email);
        foreach (var x in channel.AllExtensions)
            Console.WriteLine("extension {0}: {1}", x.Number, x.GetDisplayName());
        foreach (var c in channel.AllPhonebookContacts)
            Console.WriteLine("phonebook {0} {1}: {2}", c.Number, c.ExtensionNumber, c.GetDisplayName());
        foreach (var r in channel.RemoteGroups)
            foreach (var g in r.Items)
                Console.WriteLine("remote group {0} of {1} (bridge {2}, prefix {3}): {4}", g.Name, r.RemotePbx, r.BridgeNumber, r.Prefix,
                    string.Join(", ", g.Members.Items.Select(m => r.Prefix + m.ExtensionNumber).Select(n => n + " " + channel.LookupContactName(n, "unknown"))));
        foreach (var p in channel.Parkings.Items)
            Console.WriteLine("parking {0}: {1}", p.Number, p.Name);
        Console.WriteLine("+4930111222 is {0}", channel.LookupContactName("+4930111222", "unknown"));
        Console.WriteLine("settings: {0}", channel.MySettings.ToString(SaveOptions.DisableFormatting));
        // The "s" format gives a sortable date and time in UTC with no zone suffix.
        channel.MySettings.Root.SetElementValue("lastrun", DateTime.UtcNow.ToString("s"));
        Console.WriteLine("settings saved: {0}", channel.SaveSettings(channel.MySettings));
        channel.Logout();
        Console.WriteLine("logged out");
    }
}
