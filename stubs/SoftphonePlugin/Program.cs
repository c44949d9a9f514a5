// Stand-in for the softphone (BRIVOLIAPhone for Windows) with its CallTriggerCmdPlugin, which
// CallTriggerCmd asks over .NET Remoting to dial. It publishes a CallTriggerCmdServiceProvider at
// tcp://127.0.0.1:PORT/CallTriggerCmdServiceProvider and prints each destination it is asked to call.
// Usage: mono SoftphonePlugin.exe PORT
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using SOLLAVEX.CallTriggerCmd;

namespace SoftphonePlugin
{
    public class PrintingServiceProvider : CallTriggerCmdServiceProvider
    {
        public override void MakeCall(string destination)
        {
            Console.WriteLine(destination);
        }

        // Stay published for as long as the program runs
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            Hashtable properties = new Hashtable();
            properties["port"] = Int32.Parse(args[0]);
            properties["bindTo"] = "127.0.0.1";
            ChannelServices.RegisterChannel(new TcpChannel(properties, null, null), false);
            RemotingServices.Marshal(new PrintingServiceProvider(), "CallTriggerCmdServiceProvider");
            Console.WriteLine("listening on tcp://127.0.0.1:{0}/CallTriggerCmdServiceProvider", args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
