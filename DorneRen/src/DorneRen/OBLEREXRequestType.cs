/*
 * Request kinds with explicit codes, from REQ_MAKE_CALL = 0 to REQ_DROP = 4.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace DorneRen
{
    public enum OBLEREXRequestType
    {
        REQ_DROP	= 4,
		REQ_TRANSFER = 3,
		REQ_RETRIEVE = 2,
		REQ_HOLD = 1,
		REQ_MAKE_CALL = 0
    }
}
