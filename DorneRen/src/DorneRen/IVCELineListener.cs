/*
 * Callback contract for a line: registration, unregistration with a code, each new call, and
 * unread and old message counts.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace DorneRen
{
    public interface IVCELineListener
    {
        void registered(OBLEREXLine line);
		void unregistered(OBLEREXLine line, int code);
		void newCall(OBLEREXLine line, OBLEREXCall call);
		void message_waiting(OBLEREXLine line, int unread, int old);
    }
}
