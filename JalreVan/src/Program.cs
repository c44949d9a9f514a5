/*
 * Shows a form for the server link given as the first argument, but only from a temporary copy of
 * the executable. Started under its own name, it copies its executable and config to tmpJalreVan
 * files, starts the copy with the same link and exits. The copy runs under another process name,
 * so it shows the form.
 */
namespace JalreVan
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net.Security;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading;
    using System.Windows.Forms;
    using System.Configuration;

    internal static class Program
    {
        internal static string AppName = "BRIVOLIAWin8Phone";        
        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: JalreVan.exe link_to_myphone_server");
                return;
            }
            // The cleanup path relies on this configured name to pick the program it starts.
            AppName = ConfigurationManager.AppSettings["AppName"];

            string link = "";        
            if (args.Length > 0)
            {
                // Checked before the process-name test, so any copy that receives cleanup waits
                // for every tmpJalreVan process, deletes the copies and starts AppName.exe.
                if (args[0].Equals("cleanup"))
                {
                    while (Process.GetProcessesByName("tmpJalreVan").Length > 0) Thread.Sleep(100);

                    // Errors from deleting are ignored, so the program is started in any case.
                    try
                    {
                        if (File.Exists("tmpJalreVan.exe"))
                            File.Delete("tmpJalreVan.exe");
                        if (File.Exists("tmpJalreVan.exe.config"))
                            File.Delete("tmpJalreVan.exe.config");
                    }
                    catch { }
                    
                    Process.Start(AppName + ".exe"); return;
                }
                link = args[0];
            }

            if (Process.GetCurrentProcess().ProcessName.Equals("JalreVan"))
            {
                // If a copy is already running, return without touching the files it runs from.
                if (Process.GetProcessesByName("tmpJalreVan").Length > 0)
                    return;
                // Old copies are deleted first because File.Copy without overwrite throws when the
                // target already exists.
                if (File.Exists("tmpJalreVan.exe")) File.Delete("tmpJalreVan.exe");
                if (File.Exists("tmpJalreVan.exe.config")) File.Delete("tmpJalreVan.exe.config");
                File.Copy("JalreVan.exe", "tmpJalreVan.exe");
                File.Copy("JalreVan.exe.config", "tmpJalreVan.exe.config");
                Process.Start("tmpJalreVan.exe", link);                
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new JalreVan(link));
        }
    }
}
