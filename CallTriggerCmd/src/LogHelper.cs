using System;
using System.IO;

namespace SOLLAVEX.CallTriggerCmd
{
    public static class LogHelper
    {
        // Appends one time-stamped line to the log file 'fileName' in the given special folder
        public static void Log(Environment.SpecialFolder folder, string fileName, string message)
        {
            string path = Path.Combine(Environment.GetFolderPath(folder), fileName);
            File.AppendAllText(path, String.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, message, Environment.NewLine));
        }
    }
}
