/*
 * Opaque sixteen-byte native string value, handled through pointers. CopyConstruct fills target
 * from source, and Destroy tears down an existing value, both through Module1.
 */
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct stdstring
{
	[SpecialName]
	public unsafe static void CopyConstruct(stdstring* target, stdstring* source)
	{
		Module1.CopyConstructStdString(target, source);
	}

	[SpecialName]
	public unsafe static void Destroy(stdstring* target)
	{
		Module1.DestroyStdString(target);
	}
}
