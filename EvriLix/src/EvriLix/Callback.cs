/*
 * Receives a status code for a bridge, identified by its bridge ID.
 */
using System.Runtime.CompilerServices;

namespace EvriLix
{
	public interface Callback
	{
		void onState(int bridgeId, int status);
	}
}
