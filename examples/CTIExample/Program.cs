// MyPhoneCTI example: loads the shipped CTIDefinitions.xml, feeds one registration whose contact is the desk phone
// stand-in (default sip:101@127.0.0.1:5060; the phone answers HTTP on port 80), then makes a call and presses a key.
using System;
using MyPhone.Notifications;
using MyPhoneCTI;

class Program
{
    static void Main(string[] args)
    {
        var cti = new CommandCTI();
        cti.Initialize(args.Length > 1 ? args[1] : "CTIDefinitions.xml");
        cti.OnDeviceUpdate += dev =>
        {
            Console.WriteLine("device: " + dev + ", model supported: " + dev.IsModelSupported);
            Console.WriteLine("functions: " + string.Join(", ", dev.GetSupportedFunctions()));
            Console.WriteLine("commands: " + dev.GetSupportedCTICommands());
            dev.Username = "admin";
            dev.Password = "p@ss";
            dev.MakeCall("+4930123");
            Console.WriteLine("key 5 pressed: " + dev.PressDialKey('5'));
        };
        cti.OnRegistrationUpdate(new Registration { Action = ActionType.FullUpdate, Id = 1, UserAgent = "DeskPhone 1.0",
            Contact = args.Length > 0 ? args[0] : "sip:101@127.0.0.1:5060" });
    }
}
