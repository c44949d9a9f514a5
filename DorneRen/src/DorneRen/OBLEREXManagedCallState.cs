/*
 * Call states numbered from zero in declaration order, from UNKNOWN = 0 to RTP_SETUP_FAILED = 20,
 * covering progress, hold, ending and destination failures.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace DorneRen
{
    public enum OBLEREXManagedCallState
    {
		UNKNOWN,
		RINGING,
		DIALING,
		ESTABLISHED,
		HELD,
		HOLD,
		RETRIEVEREQUESTED,
		HOLDREQUESTED,
		PEERENDED,
		ENDED,
		TRANSFER_SUCCEED,
		DEST_NOT_FOUND,
		DEST_BUSY,
		DEST_NO_ANSWER,
		DEST_FORBIDDEN,
		DEST_UNSUPPORTED_MEDIA,
		DEST_NOT_AVAILABLE,
		DEST_NOT_IMPLEMENTED,
		DEST_TERMINATED,
		DEST_SERVER_FAILURE,
		RTP_SETUP_FAILED
	};
}
