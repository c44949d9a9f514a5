/*
 * Runs the command-line program in-process against a .NET Remoting provider that is published on a
 * loopback TCP channel, and checks which destinations reach it, what is printed and what is
 * logged. The channel and the recording provider are set up once per process by a static
 * initializer. Each test gets a fresh temporary config home holding an ini that names the channel
 * URI. Run writes that ini, calls the program's private Main through reflection and returns the
 * console text captured so far; Log reads the log file the program leaves in the config home.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using SOLLAVEX.CallTriggerCmd;
using Xunit;

namespace Softphone.Tests
{
    // Console, XDG_CONFIG_HOME (Mono's ApplicationData) and Remoting channels are process-wide: run alone
    [CollectionDefinition("CallTriggerCmd", DisableParallelization = true)]
    public class CallTriggerCmdCollection { }

    [Collection("CallTriggerCmd")]
    public class CallTriggerCmdTests : IDisposable
    {
        /// <summary>
        /// Only one instance is marshalled, so destinations go into a static list that each test
        /// clears in its constructor. Returning null from InitializeLifetimeService gives the
        /// object an unlimited lease, so it stays published for the whole run.
        /// </summary>
        public class RecordingProvider : CallTriggerCmdServiceProvider
        {
            public static List<string> Calls = new List<string>();
            public override void MakeCall(string destination) { lock (Calls) Calls.Add(destination); }
            public override object InitializeLifetimeService() { return null; }
        }

        /// <summary>
        /// Initialized once per process on first use of the class, so the channel is registered
        /// only once however many tests run.
        /// </summary>
        static readonly string ServerUri = StartServer();

        static string StartServer()
        {
            int port = FreePort();
            Hashtable properties = new Hashtable { ["name"] = "CallTriggerCmdTests", ["port"] = port, ["bindTo"] = "127.0.0.1" };
            ChannelServices.RegisterChannel(new TcpChannel(properties, null, null), false);
            RemotingServices.Marshal(new RecordingProvider(), "CallTriggerCmdServiceProvider");
            return "tcp://127.0.0.1:" + port;
        }

        /// <summary>
        /// Binds port 0 so the OS picks a free loopback port, then releases it. Nothing listens
        /// there afterwards, which the unreachable-plugin test relies on.
        /// </summary>
        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        readonly TextWriter oldOut = Console.Out;
        readonly StringWriter output = new StringWriter();
        readonly string appData = Path.Combine(Path.GetTempPath(), "CallTriggerCmd-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor and Dispose wrap every
        /// test in its own config folder and console capture.
        /// </summary>
        public CallTriggerCmdTests()
        {
            Directory.CreateDirectory(Path.Combine(appData, "CallTriggerCmd"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            Console.SetOut(output);
            lock (RecordingProvider.Calls) RecordingProvider.Calls.Clear();
        }

        public void Dispose()
        {
            Console.SetOut(oldOut);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            Directory.Delete(appData, true);
        }

        string Run(string channelUri, params string[] args)
        {
            File.WriteAllText(Path.Combine(appData, "CallTriggerCmd", "CallTriggerCmd.ini"), "[Call Notifier]\r\nChannelUri=" + channelUri + "\r\n");
            // Main is static and non-public, so it is reached through reflection. The returned
            // text holds only this test's output because the StringWriter belongs to this
            // instance.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            return output.ToString();
        }

        string Log() { return File.ReadAllText(Path.Combine(appData, "CallTriggerCmd.log")); }

        [Fact]
        public void MakeCallTelReachesPluginAndIsLogged()
        {
            string printed = Run(ServerUri, "-cmd", "makecall:tel:800-flowers");
            // Worked example: tel: is removed, the hyphen is dropped and FLOWERS maps through the
            // phone keypad to 3569377, giving 8003569377.
            Assert.Equal(new[] { "8003569377" }, RecordingProvider.Calls);
            Assert.Contains("Requested destination='800-flowers' - Processed destination='8003569377'", Log());
            Assert.DoesNotContain("usage", printed);
        }

        [Theory]
        [InlineData("makecall:1-800-FLOWERS", "18003569377")]
        [InlineData("makecall:tel:%2B1%20(800)%20FLOWERS", "+18003569377")]
        public void MakeCallFormsAndEscapes(string command, string dialled)
        {
            Run(ServerUri, "-cmd", command);
            Assert.Equal(new[] { dialled }, RecordingProvider.Calls);
        }

        [Theory]
        [InlineData("")]
        [InlineData("-cmd")]
        [InlineData("-cmd dial:123")]
        [InlineData("/cmd makecall:123")]
        public void OtherArgumentsPrintUsage(string args)
        {
            // Splitting an empty string gives one empty argument rather than none.
            string printed = Run(ServerUri, args.Split(' '));
            Assert.StartsWith("usage:" + Environment.NewLine + "CallTriggerCmd.exe -cmd makecall:DESTINATION_NUMBER", printed);
            Assert.Empty(RecordingProvider.Calls);
        }

        [Fact]
        public void UnreachablePluginIsReportedAndLogged()
        {
            string printed = Run("tcp://127.0.0.1:" + FreePort(), "-cmd", "makecall:tel:800-flowers");
            string message = "Error triggering call to destination '800-flowers': check if BRIVOLIAPhone for Windows is running with the CallTriggerCmdPlugin properly configured.";
            Assert.Contains(message, printed);
            Assert.Contains(message, Log());
        }
    }
}
