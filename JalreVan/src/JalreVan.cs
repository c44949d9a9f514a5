/*
 * Downloads an update archive over HTTP, unpacks it next to the download, waits until the client
 * processes have exited, copies the unpacked files into the working directory and then starts this
 * executable again with a "cleanup" argument. The constructor builds the form and starts one
 * worker thread that runs these steps in order, stopping at the first step that returns false. A
 * thread-pool item waits for that thread and then closes the form on the UI thread. All steps
 * share one progress bar and its labels, updated through Invoke or ControlInvoke. The download,
 * unzip and copy steps show any exception in a message box.
 */
namespace JalreVan
{
    using ICSharpCode.SharpZipLib.Zip;
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Net.Security;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading;
    using System.Windows.Forms;

    public class JalreVan : Form
    {
        private IContainer components;
        private Label lblState;
        private ProgressBar progressBar1;
        private Label lblRate;
        private Label lblPercents;

        /// <summary>
        /// These defaults stay only when the constructor returns early on an empty link; otherwise
        /// both are rebuilt from the TempFolder and ZipFileName app settings.
        /// </summary>
        private readonly string DownloadFrom = "http://localhost:49713/test.zip";
        private readonly string DownloadTo = @"temp\BRIVOLIAPhoneWindowsUpdate.zip";

        public JalreVan(string lnk)
        {
            // A null or empty link returns before any controls are created or any thread starts,
            // so no update runs.
            if (string.IsNullOrEmpty(lnk)) return;
            this.DownloadTo = Path.Combine(ConfigurationManager.AppSettings["TempFolder"], ConfigurationManager.AppSettings["ZipFileName"]);
            int index = lnk.LastIndexOf("/");
            this.DownloadFrom = lnk.Substring(0, index) + "/" + ConfigurationManager.AppSettings["ZipFileName"];
            this.InitializeComponent();
            Thread.Sleep(100);

            Thread th = new Thread(MainThread);
            th.Start();
            // Closing must happen only after the worker ends, so a pool thread blocks on Join and
            // then marshals Close to the UI thread.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                th.Join();
                this.Invoke(new Action(() =>
                {
                    this.Close();
                }));
            });

        }

        private void MainThread()
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(DownloadFrom);
                request.Timeout = 30000;
                var resp = (HttpWebResponse)request.GetResponse();

                // A false result means DownloadFile has already shown its own error.
                if (!DownloadFile(resp, DownloadTo))
                    return;
            }
            catch(Exception ex)
            {
                // Catches failures from creating the request or from GetResponse, including the
                // 30-second timeout.
                this.Invoke(new Action(()=>
                    {
                        MessageBox.Show(this, "Cannot download file, Exception:" + ex.ToString(), "Error");
                    }));
                return;
            }
            if (!UnzipFile(DownloadTo))
                return;
            var directoryName = Path.GetDirectoryName(DownloadTo);
            // Copying starts only when no client processes remain; a cancel from the user ends the
            // update here.
            if (!WaitForAppClose())
                return;
            // An empty target makes every destination path relative to the current working
            // directory.
            if (!CopyFiles(directoryName, ""))
                return;
            Process.Start("JalreVan.exe", "cleanup"); //starts the app without waiting
        }

        private bool CopyFiles(string fromDir, string toDir)
        {
            try
            {
                // The top-level call passes "", which needs no creation; only named subdirectories
                // are created.
                if (!string.IsNullOrEmpty(toDir) && !Directory.Exists(toDir))
                    Directory.CreateDirectory(toDir);

                var dInfo = new DirectoryInfo(fromDir);
                foreach (var f in dInfo.GetFiles())
                    if (!f.FullName.EndsWith(DownloadTo) && !f.FullName.EndsWith("tmpJalreVan.exe"))
                        f.CopyTo(Path.Combine(toDir, f.Name), true);

                // A failure in any subdirectory stops the copy, and files already copied stay in
                // place.
                foreach (var d in dInfo.GetDirectories())
                    if (!CopyFiles(d.FullName, Path.Combine(toDir, d.Name)))
                        return false;

                return true;
            }
            catch(Exception ex)
            {
                // The catch returns false rather than rethrowing, so only the level that failed
                // shows a message; its callers just pass false up.
                this.Invoke(new Action(()=>
                    {
                        MessageBox.Show(this, "Cannot copy file. Exception:" + ex.ToString(), "Error");
                    }));
                return false;
            }
        }

        private bool WaitForAppClose()
        {
            bool retry = true;
            // Each round polls for up to 10 seconds. If clients are still running, the user may
            // force-close them and another round follows. The method returns true once none remain
            // and false when the user picks Cancel.
            while (retry)
            {
                this.Invoke(new Action(()=>
                    {
                        this.lblState.Text = "Waiting for process to close, please wait...";
                        this.lblRate.Visible = false;
                    }));

                SetProgressMax(progressBar1, 10);
                int i = 0; int procCount = 0; int sollavexPhoneProcCount = 0;
                for (i = 0; i < 10; i++)
                {
                    //we wait for 10 seconds
                    procCount = Process.GetProcessesByName(Program.AppName).Length;
                    sollavexPhoneProcCount = Process.GetProcessesByName("JalreVan").Length;
                    // Exits the poll early as soon as both process counts reach zero, so the bar
                    // may stop short of full.
                    if (procCount <= 0 && sollavexPhoneProcCount <= 0) break;                    
                    Thread.Sleep(1000);
                    IncrementProgressVal(progressBar1, 1, lblPercents);
                }
                if (procCount <= 0 && sollavexPhoneProcCount <= 0)
                    break;
                //app did not close by itself after 10 sec, ask to close it by force
                string procName = procCount > 0 ? Program.AppName : "JalreVan.exe";
                this.Invoke(new Action(() =>
                {
                    retry = MessageBox.Show(this, procCount + " process(es) of " + procName + " could still be running under a different Windows User Account. For the update to proceed all Windows clients need to be closed. Press 'OK' to close all clients and perform the update.", "Error", MessageBoxButtons.OKCancel) == DialogResult.OK;
                }));
                if (retry)
                {
                    if (procCount > 0)
                    {
                        try
                        {
                            var processes = Process.GetProcessesByName(Program.AppName);
                            foreach (var process in processes)
                            {
                                // A graceful close is tried first; Kill is used only when no main
                                // window accepted the close message. Errors are ignored, and the
                                // next round counts again.
                                if (!process.CloseMainWindow()) process.Kill();
                            }
                        }
                        catch { }
                    }

                    if (sollavexPhoneProcCount > 0)
                    {
                        try
                        {
                            var procs = Process.GetProcessesByName("JalreVan");
                            foreach (var proc in procs)
                            {
                                if (!proc.CloseMainWindow())
                                    proc.Kill();
                            }
                        }
                        catch { }
                    }
                }
            }
            return retry;
        }

        #region Download&Unzip

        private bool DownloadFile(HttpWebResponse resp, string fileTo)
        {
            long totalLength = resp.ContentLength;
            string dir = Path.GetDirectoryName(fileTo);
            

            this.Invoke(new Action(()=>{
                this.lblState.Text = "Downloading new version, please wait...";
                this.lblRate.Visible = true;
            }));
            BinaryWriter fw = null;
            Stream respStr = null;
            int total;
            try
            {                
                // Removes any earlier archive so a leftover file is never reused.
                if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                else if (File.Exists(fileTo)) File.Delete(fileTo);
                fw = new BinaryWriter(File.Open(fileTo, FileMode.Create, FileAccess.Write, FileShare.Read));

                respStr = resp.GetResponseStream();
                byte[] buffer = new byte[65536];//64K buffer

                // ContentLength is -1 when the server sends no length. That gives a maximum of 0,
                // and increments are skipped below so the bar never goes over its maximum.
                SetProgressMax(progressBar1, (int)Math.Max(totalLength, 0)); //no length: the bar stays empty
                total = 0;

                DateTime dtStart = DateTime.Now;
                while (respStr.CanRead)
                {
                    int bytesRead = respStr.Read(buffer, 0, buffer.Length);
                    if (totalLength >= 0) IncrementProgressVal(progressBar1, bytesRead, lblPercents);
                    // Read returns 0 only at the end of the stream, which ends the loop.
                    if (bytesRead == 0) break;
                    fw.Write(buffer, 0, bytesRead);
                    total += bytesRead;
                    TimeSpan ts = DateTime.Now - dtStart;
                    this.Invoke((Action)(()=>{
                        // Average rate since the start, e.g. 2,097,152 bytes after 4 s gives 2048
                        // / 4 = 512 Kb/sec.
                        this.lblRate.Text = (int)(total / 1024.0 / ts.TotalSeconds) + " Kb/sec";
                    }));
                }
            }
            catch (Exception ex)
            {
                this.Invoke(new Action(()=>
                    {
                        MessageBox.Show(this, "Cannot download file. Exception:" + ex.ToString(), "Error");
                    }));
                return false;
            }
            finally
            {
                if (respStr != null) respStr.Close();
                if (fw != null) fw.Close();
            }
            return true;
        }

        private bool UnzipFile(string file)
        {            

            this.Invoke(new Action(()=>
                {
                    this.lblState.Text = "Installing new version, please wait...";
                    this.lblRate.Visible = false;
                }));

            ZipFile zf = null;
            try
            {
                string dir = Path.GetDirectoryName(file);
                zf = new ZipFile(file);
                // The bar counts every entry, directories included, although only file entries are
                // written.
                SetProgressMax(progressBar1, (int)zf.Count);
                string rootDir = ConfigurationManager.AppSettings["RootDir"] + "\\";

                foreach (ZipEntry ze in zf)
                {
                    IncrementProgressVal(progressBar1, 1, lblPercents);
                    if (ze.IsFile)
                    {
                        // Cuts the first RootDir-plus-one characters from each entry name by
                        // length alone. For example, RootDir "app" cuts 4 characters, so
                        // "app/bin/x.dll" becomes "bin/x.dll". A name shorter than that throws,
                        // and the unzip fails.
                        string destPath = Path.Combine(dir, ze.Name.Substring(rootDir.Length)); //cut the root dir content
                        // Entries whose resolved path falls outside the archive's folder are
                        // skipped instead of written.
                        if (!IsInsideFolder(dir, destPath)) continue;
                        string subDir = Path.GetDirectoryName(destPath);
                        if (!Directory.Exists(subDir)) Directory.CreateDirectory(subDir);
                        WriteFile(zf.GetInputStream(ze), destPath);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Invoke(new Action(()=>
                    {
                        MessageBox.Show(this, "Cannot unzip file " + Path.GetFileName(file) + ". Exception:" + ex.ToString(), "Error");
                    }));
                return false;
            }
            finally
            {
                if (zf != null) zf.Close();
            }
            return true;
        }

        private static bool IsInsideFolder(string baseDir, string path)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            // The trailing separator keeps a sibling such as "C:\temp2" from matching the base
            // "C:\temp". An empty base means the current directory.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        public static void WriteFile(Stream s, string filePath)
        {
            FileStream outStream = File.Create(filePath);
            try
            {
                int size = 32 * 1024;
                byte[] buff = new byte[size];

                // size starts at the buffer length so the loop runs at least once, and it becomes
                // 0 when Read reports the end of the stream.
                while (size > 0)
                {
                    size = s.Read(buff, 0, buff.Length);
                    if (size > 0) outStream.Write(buff, 0, size);
                }
            }
            finally
            {
                outStream.Close();
            }
        }

        #endregion

        #region GUI invokes

        internal static void SetProgressVal(ProgressBar bar, int val)
        {
            ControlInvoke(bar, (Action) delegate
            {
                bar.Value = val;
            });
        }

        internal static void ControlInvoke(Control ctrl, Delegate dlgt)
        {
            // Runs the delegate on the control's UI thread when called from a worker thread, and
            // runs it directly otherwise.
            if (ctrl.InvokeRequired) ctrl.Invoke(dlgt);
            else dlgt.DynamicInvoke();
        }

        internal static void IncrementProgressVal(ProgressBar bar, int val, Label prcnts = null)
        {
            ControlInvoke(bar, (Action) delegate
            {
                bar.Value += val;
                // The percentage comes from the bar itself, e.g. Value 3 of Maximum 10 gives
                // "30%".
                if (prcnts != null) prcnts.Text = ((int) (100.0 * bar.Value / bar.Maximum)).ToString() + "%";
            });
        }

        internal static void SetProgressMax(ProgressBar bar, int max)
        {
            ControlInvoke(bar, (Action) delegate
            {
                // Value is reset before the new maximum is set, so each phase starts from an empty
                // bar.
                bar.Value = 0;
                bar.Maximum = max;
            });
        }

        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblState = new Label();
            this.progressBar1 = new ProgressBar();
            this.lblRate = new Label();
            this.lblPercents = new Label();
            base.SuspendLayout();
            this.lblState.AutoSize = true;
            this.lblState.Location = new Point(12, 9);
            this.lblState.Name = "lblState";
            this.lblState.Size = new Size(0xb6, 13);
            this.lblState.TabIndex = 0;
            this.lblState.Text = "Updating is in progress, please wait...";
            this.progressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar1.Location = new Point(12, 0x23);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(0x18f, 0x17);
            this.progressBar1.TabIndex = 1;
            this.lblRate.Location = new Point(0x7e, 0x3d);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new Size(0xab, 13);
            this.lblRate.TabIndex = 2;
            this.lblRate.Text = "0";
            this.lblRate.TextAlign = ContentAlignment.TopCenter;
            this.lblPercents.Location = new Point(0x16b, 0x3d);
            this.lblPercents.Name = "lblPercents";
            this.lblPercents.Size = new Size(0x30, 13);
            this.lblPercents.TabIndex = 3;
            this.lblPercents.Text = "0%";
            this.lblPercents.TextAlign = ContentAlignment.TopRight;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1a7, 0x62);
            base.ControlBox = false;
            base.Controls.Add(this.lblPercents);
            base.Controls.Add(this.lblRate);
            base.Controls.Add(this.progressBar1);
            base.Controls.Add(this.lblState);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "JalreVan";
            this.Text = "BRIVOLIA Phone Updater";
            base.ResumeLayout(false);
            base.PerformLayout();
        }    
        #endregion
       
        
        static JalreVan()
        {
            // This callback applies to every HTTPS request in the process and accepts a server
            // certificate only when there are no policy errors. The static constructor sets it
            // before the first instance is built.
            ServicePointManager.ServerCertificateValidationCallback =
                delegate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == SslPolicyErrors.None; };
        }        
    }
}
