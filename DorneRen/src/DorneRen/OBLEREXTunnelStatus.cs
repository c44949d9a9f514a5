/*
 * Tunnel states numbered in declaration order, from NO_TUNNEL = 0 to PENDING = 6.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace DorneRen
{
    public enum OBLEREXTunnelStatus
    {
		NO_TUNNEL,
		CONNECTING,
		CONNECTED,
		DISCONNECTED,
		STOPPED,
		RESOLVING,
		PENDING
	};
}
