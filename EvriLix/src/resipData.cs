/*
 * Opaque twelve-byte native struct. Destroy passes its pointer to Module1.DestroyResipData for
 * cleanup.
 */
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 12)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct resipData
{
	[SpecialName]
	public unsafe static void Destroy(resipData* data)
	{
		Module1.DestroyResipData(data);
	}
}
