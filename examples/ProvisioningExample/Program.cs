// obdeLix example: asks the provisioning server given on the command line (default 127.0.0.1:5060) for a profile,
// then downloads, parses and prints it.
using System;
using System.Net;
using System.Threading;
using _obdeLix;

class Program
{
    static void Main(string[] args)
    {
        // Expects "address:port". If the port is left out, reading parts[1] throws
        // IndexOutOfRangeException.
        var parts = (args.Length > 0 ? args[0] : "127.0.0.1:5060").Split(':');
        var prov = new Provisioning();
        prov.ProvisioningAddress = new IPEndPoint(IPAddress.Parse(parts[0]), int.Parse(parts[1]));
        var ready = new ManualResetEvent(false);
        prov.OnProvisionServerFound += pi => Console.WriteLine("server found: " + pi.PbxAddress + " (" + pi.PbxUserAgent + ")");
        prov.OnProvisionURLReady += pi =>
        {
            Profile profile = Provisioning.DownloadProfile(pi);
            // The profile is downloaded before the lock is taken. If the URL event fires again,
            // WaitOne(0) on the already-set event lets only the first profile be printed; later
            // calls return without printing.
            lock (ready)
            {
                if (ready.WaitOne(0)) return;
                Console.WriteLine("profile from " + pi.ProfileURL + ":");
                // Prints every public field of Profile through reflection.
                foreach (var f in typeof(Profile).GetFields())
                    Console.WriteLine("  " + f.Name + " = " + f.GetValue(profile));
                ready.Set();
            }
        };
        prov.StartWaiting();
        prov.SendRequest();
        if (!ready.WaitOne(10000)) Console.WriteLine("no profile came");
        prov.StopWaiting();
    }
}
