/*
 * Stops playback by handle, reinterpreting the int as uint. A handle of -1 becomes 4294967295.
 */
namespace DorneRen
{
	public class OBLEREXMediaPlayer
	{
		public static void StopPlaying(int handle)
		{
			Module1.StopPlaying((uint)handle);
		}
	}
}
