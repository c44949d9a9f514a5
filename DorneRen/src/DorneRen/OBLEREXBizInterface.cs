/*
 * Static entry point for process-wide actions: it passes native log text to subscribers of the Log
 * event, shuts down RTP and then SIP, and reads the video setting.
 */
using System;
using System.Text;

namespace DorneRen
{
    public class OBLEREXBizInterface
    {
        public delegate void LogEventHandler(LogEventArgs e);
        public class LogEventArgs
        {
            string message_;
            /// <summary>
            /// Counts bytes up to the first zero and decodes them as UTF-8. For example, bytes
            /// 'h','i',0 give length 2 and "hi".
            /// </summary>
            internal unsafe LogEventArgs(sbyte* message)
            {
                int length = 0;
                while (message[length] != 0)
                    length++;
                message_ = new string(message, 0, length, Encoding.UTF8);
            }

            public string message { get { return message_; } }
        }
        public static event LogEventHandler Log;

        public static void DoLog(LogEventArgs e)
        {
            // Copies the event to a local, so an unsubscribe between the null check and the call
            // cannot leave it null.
            LogEventHandler handler = Log;
            if (handler != null)
                handler(e);
        }

        public static bool sipShutdown()
        {
            // If ShutdownRTP throws, SIPShutdown is not reached. Any exception gives false.
            try
            {
                Module1.ShutdownRTP();
                Module1.SIPShutdown();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public static unsafe bool isVideoEnabled()
        {
            return Module1.IsVideoEnabled(*Module1.GetGlobalSettings());
        }
    } 
}
