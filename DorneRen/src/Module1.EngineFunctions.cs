/*
 * Declares the native engine's own functions that the managed code calls but that the image's
 * native half held (the C++ library's containers and strings, the engine's classes, and the exit
 * list). Like the pj functions in Module1.NativeImports.cs they have no managed body. The few
 * that the public jobs reach (SIPShutdown, GetGlobalSettings, IsVideoEnabled, StopPlaying,
 * GetLogMessageText) are in the stand-in engine under stubs/DorneRen.
 */
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
  /// <summary>
  /// codecCount is the number of codecs the engine holds, and __native_dllmain_reason the C
  /// runtime's record of why DllMain last ran.
  /// </summary>
  internal static uint codecCount;

  internal static uint __native_dllmain_reason;

  /// <summary>
  /// Takes a pointer to a static function with no parameters and no result. Each extern in this
  /// class carries the same two attributes: the body comes from native code, the signature is kept
  /// exactly as declared with no HRESULT conversion, and the runtime's stack walk for
  /// unmanaged-code permission is suppressed.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void _atexit_m(delegate*<void> p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void awo(std._Iterator_base12* p0, std._Iterator_base12* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void DestroyDeviceInfo(DorneRen.AudioDeviceInfo* p0);

  /// <summary>
  /// Takes a byte pointer and an explicit length, the same parameters as the three-argument cbn
  /// overload.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.@string* StringAssign(std.@string* p0, sbyte* p1, uint p2);

  /// <summary>
  /// cbh calls this once for each of CallInfo's eight strings and discards the returned pointer.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.@string* StringAssign(std.@string* p0, std.@string* p1, uint p2, uint p3);

  /// <summary>
  /// dek forwards both of its arguments here and returns this result unchanged.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.@string* StringAssign(std.@string* p0, std.@string* p1);

  /// <summary>
  /// Takes the same position and count parameters as the four-argument StringAssign, but works on
  /// wide strings and returns nothing.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void WideStringAssign(std.wstring* p0, std.wstring* p1, uint p2, uint p3);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void ReserveDevices(std.cg* p0, uint p1);

  /// <summary>
  /// Has the same (count, int) parameters as buz and bvk, which bsx and bue call with the element
  /// count and 0.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe DorneRen.AudioDeviceInfo* AllocateDeviceStorage(uint p0, int p1);

  /// <summary>
  /// Has the same (count, int) shape as AllocateDeviceStorage, but returns a wide-character
  /// pointer.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe char* AllocateWideCharStorage(uint p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void CopyDeviceInfo(DorneRen.AudioDeviceInfo* p0, DorneRen.AudioDeviceInfo* p1);

  /// <summary>
  /// Follows bwq's parameter pattern and ends in an int and an empty tag struct passed by value.
  /// bvg and bwf call bwq with 0 and a default tag.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe DorneRen.AudioDeviceInfo* UninitializedMoveDeviceRange(DorneRen.AudioDeviceInfo* p0, DorneRen.AudioDeviceInfo* p1, DorneRen.AudioDeviceInfo* p2, std.dw* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void bej();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bhp(std.di* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bic(std.hg* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bie(std.hh* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bjd(std.he* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bma(std.iq* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bmc(std.ir* p0);

  /// <summary>
  /// bmi, bml, bmq and bmu share buz's (uint, int) parameters, and each returns a node pointer for
  /// a different list type. bsx calls buz with the node count and 0.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.hy._Node* bmi(uint p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.ia._Node* bml(uint p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.ig._Node* bmq(uint p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.ij._Node* bmu(uint p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bnm(std.it* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bnn(std.iu* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bph(std.ko* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bpi(std.kp* p0);

  /// <summary>
  /// bqh, bqs and bqt take the hash table layout that ElementCount, BucketCount, LoadFactor, bvt,
  /// brj and brk read: the element count at 8, the bucket table pointer at 16, the bucket count at
  /// 36 and a float at 40.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bqh(std.mb* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bqs(std.mb* p0, std.ly* p1, uint* p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bqt(std.mb* p0, std.mb* p1);

  /// <summary>
  /// bsn forwards its count and value pointer here unchanged. The vector holds first, last and end
  /// at offsets 0, 4 and 8, and its elements are 4 bytes each, as VectorSize divides by.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bsz(std.mn* p0, uint p1, std.ly* p2);

  /// <summary>
  /// bsv forwards all six arguments here unchanged. The list keeps a node pointer at offset 0 and a
  /// size at offset 4, which ListSize and IsListEmpty read and brr swaps.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void btb(std.mk* p0, std.lx p1, std.mk* p2, std.lx p3, std.lx p4, uint p5);

  /// <summary>
  /// btg forwards its position, count and value pointer here unchanged.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void btq(std.mn* p0, std.lz p1, uint p2, std.ly* p3);

  /// <summary>
  /// bsx calls this with the node count and 0. Nodes of this type keep links at offsets 0 and 4 and
  /// the stored pair at offset 8, as brd, bru and brv show.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.mm._Node* buz(uint p0, int p1);

  /// <summary>
  /// bue calls this with the count and 0. bsm and btk step elements 4 bytes at a time, so 10
  /// elements span 40 bytes.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.ly* bvk(uint p0, int p1);

  /// <summary>
  /// bux passes its own second argument through to this call and then returns that same pointer.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bwe(std.mk* p0, std.ly* p1, std.lx p2, std.mc* p3);

  /// <summary>
  /// buc and bvj call this with 0 and a default tag, and buc passes the field at offset 12 of the
  /// vector as the fourth argument.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void bwj(std.ly* p0, uint p1, std.ly* p2, std.mq* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  /// <summary>
  /// bvg passes the vector's offset-12 field as the fourth argument and bwf passes its own. Both
  /// supply 0 and a default tag and return this pointer.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.ly* bwq(std.ly* p0, std.ly* p1, std.ly* p2, std.mq* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  /// <summary>
  /// cbh calls this for the 4-byte members at offsets 228 and 232 of CallInfo, with the destination
  /// first and the source second.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void cbi(MTObjects.de* p0, MTObjects.de* p1);

  /// <summary>
  /// The two-argument cbn forwards here with position 0 and count uint.MaxValue.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.@string* cbn(std.@string* p0, std.@string* p1, uint p2, uint p3);

  /// <summary>
  /// The single-pointer cbn overload counts bytes up to the zero terminator before calling this, so
  /// the length leaves the terminator out. For example, "abc" gives 3.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.@string* cbn(std.@string* p0, sbyte* p1, uint p2);

  /// <summary>
  /// cbs calls this with the tree, its result slot and the key pointer, then returns the slot.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void ccb(std.jz* p0, std.of* p1, int* p2);

  /// <summary>
  /// cbr stores the int returned here into the first word of its result slot.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int ccc(std.jz* p0, int* p1);

  /// <summary>
  /// cce calls this on its argument cast to og and returns the same pointer. ccz calls cdb the same
  /// way.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void ccp(std.og* p0);

  /// <summary>
  /// ccr passes the node that cdi builds from the tree and the value as the last argument, then
  /// returns its own result slot.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void ccw(std.jz* p0, std.nt* p1, std.ns p2, std.kb._Node* p3);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void cdb(std.og* p0);

  /// <summary>
  /// ccr calls this with the tree cast to kf. Keys of these nodes sit at offset 12, as cbt reads.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.kb._Node* cdi(std.kf* p0, std.kg* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void com(std.rs* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void cpp(std.rs* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void cru(std.jy* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void crx(std.jz* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void cua(pjmedia_aud_stream* p0);
}
