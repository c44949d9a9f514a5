/*
 * Declares the shared static state and the native entry points used by the calling agent: the
 * PJSIP/pjsua library for setup, accounts, calls, the conference bridge, tones, WAV playback and
 * SDP; the Windows waveIn/waveOut and COM APIs for sound devices and volume; Win32 locks, events
 * and threads; and C runtime string, memory, exception and exit helpers. There are no method
 * bodies here, so all behaviour lives in native code, and every pj call reports success as a
 * status of 0. The pjsua calls need a fixed order: pjsua_create, then the *_default fillers,
 * pjsua_init, pjsua_transport_create and pjsua_start. Accounts and calls can be used only after
 * that, and pjsua_destroy or pjsua_destroy2 ends it. The statics carry FixedAddressValueType, so
 * native code can keep raw pointers to them between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
  /// <summary>
  /// FixedAddressValueType keeps this static at one unchanging address for the life of the domain.
  /// Native code given its address can therefore keep using that pointer across calls without
  /// pinning it each time. aun is a plain int.
  /// </summary>
  [FixedAddressValueType]
  internal static int aun;

  /// <summary>
  /// auq, auv, ava and avd share the b.Progress.State type but are four separate fields, so a write
  /// to one never changes the others.
  /// </summary>
  [FixedAddressValueType]
  internal static b.Progress.State auq;

  /// <summary>
  /// aus keeps a stable address like the other fixed-address statics, so a native caller holding a
  /// pointer to it sees the same storage that managed code reads.
  /// </summary>
  [FixedAddressValueType]
  internal static bool aus;

  [FixedAddressValueType]
  internal static b.Progress.State auv;

  /// <summary>
  /// aux is a second fixed-address int, separate from aun and avy.
  /// </summary>
  [FixedAddressValueType]
  internal static int aux;

  [FixedAddressValueType]
  internal static b.Progress.State ava;

  [FixedAddressValueType]
  internal static b.Progress.State avd;

  /// <summary>
  /// __exit_list_size_app_domain is an unsigned count declared beside the two
  /// function-pointer-table pointers that follow. Anything that moves those pointers has to keep
  /// this value in step with them.
  /// </summary>
  [FixedAddressValueType]
  internal static uint __exit_list_size_app_domain;

  /// <summary>
  /// The type delegate*&lt;void&gt;* is a pointer to a slot that holds a parameterless native
  /// function pointer, so it can step through an array of such slots. If it and
  /// __onexitend_app_domain bound one array, pointer subtraction gives a count in elements, not
  /// bytes: three slots apart means three entries.
  /// </summary>
  [FixedAddressValueType]
  internal static unsafe delegate*<void>* __onexitbegin_app_domain;

  /// <summary>
  /// This field has the same type as __onexitbegin_app_domain. Both are raw native pointers that
  /// the garbage collector never tracks or moves.
  /// </summary>
  [FixedAddressValueType]
  internal static unsafe delegate*<void>* __onexitend_app_domain;

  /// <summary>
  /// avx is an untyped native pointer held at a fixed address. The declaration records no owner and
  /// no size for the memory it points at.
  /// </summary>
  [FixedAddressValueType]
  internal static unsafe void* avx;

  /// <summary>
  /// avy is another fixed-address int, separate from aun and aux.
  /// </summary>
  [FixedAddressValueType]
  internal static int avy;

  /// <summary>
  /// DecodePointer reverses EncodePointer within the same process. A value has to be encoded before
  /// it is stored and decoded before it is called or dereferenced; decoding a value that was never
  /// encoded gives a meaningless address. The ReliabilityContract lets it run inside constrained
  /// execution regions, and SuppressUnmanagedCodeSecurity skips the security stack walk on each
  /// call.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [SecurityCritical]
  [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
  public static extern unsafe void* DecodePointer(void* Ptr);

  /// <summary>
  /// _encoded_null returns the encoded form of a null pointer. A stored encoded slot can be
  /// compared against it to test for emptiness, whereas a comparison with a plain null would not
  /// match an encoded null.
  /// </summary>
  [SecurityCritical]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
  public static extern unsafe void* _encoded_null();

  /// <summary>
  /// EncodePointer combines the address with a per-process value, so the stored form is not the
  /// real address and only DecodePointer in the same process restores it.
  /// </summary>
  [SecurityCritical]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
  public static extern unsafe void* EncodePointer(void* Ptr);

  /// <summary>
  /// Every ThisCall declaration passes p0 as the object pointer of a native C++ member function, so
  /// p0 must point at a live object of the stated type. dbd takes a std._Container_base0.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void dbd(std._Container_base0* p0);

  /// <summary>
  /// dbe is ThisCall on a std.locale.facet object, with p0 as its this-pointer and no further
  /// arguments.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void dbe(std.locale.facet* p0);

  /// <summary>
  /// The @ prefix lets C# use the reserved word new as a name. This is C++ operator new: it takes a
  /// size in bytes and returns native memory with no set contents. The block has to go back through
  /// delete, not through pj_pool_release or CoTaskMemFree.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* @new(uint p0);

  /// <summary>
  /// pjsua_set_snd_dev selects capture device p0 and playback device p1 by index in the list read
  /// by pjmedia_aud_dev_count and pjmedia_aud_dev_get_info. Externs marked Unmanaged with
  /// PreserveSig bind to native code, and their int status comes back unchanged instead of being
  /// turned into an exception.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern int pjsua_set_snd_dev(int p0, int p1);

  /// <summary>
  /// This is a Visual C++ runtime helper for native C++ exceptions. It takes no arguments and
  /// returns an int.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int __CxxQueryExceptionSize();

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int __CxxDetectRethrow(void* p0);

  /// <summary>
  /// DeleteCriticalSection frees the lock's resources. It must come after the last
  /// LeaveCriticalSection while no thread is waiting, and the struct cannot be entered again until
  /// InitializeCriticalSection runs on it once more.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

  /// <summary>
  /// _CxxThrowException raises a native C++ exception, with p0 as the thrown object and p1 as its
  /// type description. Control does not return to the caller normally.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

  /// <summary>
  /// EnterCriticalSection blocks until the lock is free. The owning thread may enter again, and
  /// every enter needs its own LeaveCriticalSection: after two enters, two leaves are needed before
  /// another thread can get in.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

  /// <summary>
  /// pjmedia_aud_dev_get_info fills the caller's struct for device index p0. Valid indexes run from
  /// 0 to pjmedia_aud_dev_count() minus 1, so with 3 devices they are 0, 1 and 2. A non-zero status
  /// means the struct must not be read.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjmedia_aud_dev_get_info(int p0, pjmedia_aud_dev_info* p1);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void delete(void* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void dbf(void* p0);

  /// <summary>
  /// LeaveCriticalSection must be called on the thread that entered. It releases one level of entry
  /// and only frees the lock once the count returns to zero.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

  /// <summary>
  /// InitializeCriticalSection must run once on the struct before any EnterCriticalSection. The
  /// struct has to stay at one address while in use, which fixed-address storage provides.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

  /// <summary>
  /// InterlockedDecrement atomically subtracts one and returns the new value, so a caller can test
  /// for zero to spot the last release: 1 becomes 0, and 0 is returned. Every caller must use the
  /// same int address.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int InterlockedDecrement(int* p0);

  /// <summary>
  /// InterlockedIncrement atomically adds one and returns the new value, for example 41 becomes 42
  /// and 42 is returned. No other thread can slip in between the read and the write.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int InterlockedIncrement(int* p0);

  /// <summary>
  /// pjmedia_aud_dev_refresh rescans the installed sound devices, so indexes saved earlier may
  /// point at a different device afterwards. Look them up again through pjmedia_aud_dev_count and
  /// pjmedia_aud_dev_get_info before passing them to pjsua_set_snd_dev.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pjmedia_aud_dev_refresh();

  /// <summary>
  /// memmove copies p2 bytes from p1 to p0 even when the two ranges overlap, and returns p0.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

  /// <summary>
  /// pjmedia_aud_dev_count gives the number of audio devices, which is also the exclusive upper
  /// bound for device indexes. It reports 0 when no device is present.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern uint pjmedia_aud_dev_count();

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void dbg(sbyte* p0);

  /// <summary>
  /// dbh is ThisCall on a std._Lockit object and takes an int besides; dbi takes the same object
  /// type with no further argument.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std._Lockit* dbh(std._Lockit* p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  internal static extern unsafe void dbi(std._Lockit* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe void dbj(sbyte* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe std.exception* dbk(std.exception* p0, std.exception* p1);

  /// <summary>
  /// This overload of dbk takes a pointer to a C string pointer as its second argument, where the
  /// one above takes a second std.exception.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.exception* dbk(std.exception* p0, sbyte** p1);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe void dbl(std.exception* p0);

  /// <summary>
  /// MarshalAs U1 reads the result as a one-byte native C++ bool. The default four-byte Win32 BOOL
  /// would also pick up the three bytes that follow.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern unsafe bool dbm(std.ios_base* p0);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  internal static extern unsafe int dbn(std.ios_base* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe long dbo(std.ios_base* p0);

  /// <summary>
  /// This dbo overload takes a long as well as the std.ios_base and returns a 64-bit long, where
  /// the overload above takes no extra argument.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe long dbo(std.ios_base* p0, long p1);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe void dbp(std.cm* p0);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  internal static extern unsafe void dbq(std.cu* p0);

  /// <summary>
  /// p2 is passed as a one-byte bool (U1) to match a native C++ bool parameter.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe void dbr(std.cu* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.cm* dbs(std.cu* p0);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  internal static extern unsafe void dbt(std.cw* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe std.cw* dbu(std.cw* p0);

  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe int dbv(std.cm* p0, sbyte p1);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  internal static extern unsafe sbyte* dbw(std.cm* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe sbyte* dbx(std.cm* p0);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  internal static extern unsafe sbyte* dby(std.cm* p0);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* dbz(std.cm* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* dca(std.cm* p0);

  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe void dcb(std.cm* p0, int p1);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void dcc(std.cm* p0, sbyte* p1, sbyte* p2, sbyte* p3);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe sbyte* dcd(std.cm* p0);

  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe void dce(std.cm* p0, int p1);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void dcf(std.cm* p0, sbyte* p1, sbyte* p2);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void dcf(std.cm* p0, sbyte* p1, sbyte* p2, sbyte* p3);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* dcg(std.cm* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe std.cu* dch(std.cu* p0);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.cw* dci(std.cw* p0, std.cm* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.cm* dcj(std.cm* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe std.cw* dck(std.cu* p0);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void dcl(std.cw* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte dcm(std.cu* p0);

  /// <summary>
  /// dcn takes no arguments and its bool result is read as one byte.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool dcn();

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe long dco(std.cm* p0, sbyte* p1, long p2);

  /// <summary>
  /// pjsua_transport_create makes a SIP transport of type p0 from config p1 and writes the new
  /// transport id to p2. Call it after pjsua_init and before pjsua_start, with p1 filled first by
  /// pjsua_transport_config_default so that unset fields keep their defaults.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjsua_transport_create(pjsip_transport_type_e p0, pjsua_transport_config* p1, int* p2);

  /// <summary>
  /// pjsua_media_config_default fills every field with a default, so a caller can change only the
  /// fields it needs before pjsua_init.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void pjsua_media_config_default(pjsua_media_config* p0);

  /// <summary>
  /// pjsua_destroy2 shuts the library down like pjsua_destroy but accepts flags in p0; 0 gives the
  /// plain behaviour.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_destroy2(uint p0);

  /// <summary>
  /// pjsua_init takes the main, logging and media configs, each filled by its *_default function
  /// first. It must follow pjsua_create and come before any transport or account is created and
  /// before pjsua_start.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjsua_init(pjsua_config* p0, pjsua_logging_config* p1, pjsua_media_config* p2);

  /// <summary>
  /// p1 is in and out: it carries the capacity of array p0 in and the number filled out. With a
  /// 32-entry array and seven codecs, p1 goes in as 32 and comes back as 7.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjsua_enum_codecs(pjsua_codec_info* p0, uint* p1);

  /// <summary>
  /// pjsua_destroy ends the library. No pjsua call may follow it until pjsua_create runs again.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pjsua_destroy();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_transport_get_info(int p0, pjsua_transport_info* p1);

  /// <summary>
  /// pjsua_set_null_snd_dev runs the conference bridge without a sound device, so calls continue
  /// with no local audio. A later pjsua_set_snd_dev switches back to real hardware.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pjsua_set_null_snd_dev();

  /// <summary>
  /// pjsua_config_default must fill the struct before any field is changed, because pjsua_init
  /// reads every field.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void pjsua_config_default(pjsua_config* p0);

  /// <summary>
  /// pjsua_start finishes start-up after pjsua_init and transport creation. Accounts and calls work
  /// only after it returns 0.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pjsua_start();

  /// <summary>
  /// pj_str wraps a C string as a pj_str_t that points at the caller's buffer, with its length
  /// counted to the terminator. The buffer must outlive every use of the result.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe pj_str_t pj_str(sbyte* p0);

  /// <summary>
  /// pjsua_create is the first call in the pjsua sequence. It has to succeed before pjsua_init, and
  /// a failure leaves nothing to destroy.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pjsua_create();

  /// <summary>
  /// pjsip_tsx_layer_dump writes the current SIP transactions to the log; a non-zero p0 asks for
  /// detail.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void pjsip_tsx_layer_dump(int p0);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe void pjsua_logging_config_default(pjsua_logging_config* p0);

  /// <summary>
  /// pj_sockaddr_get_port returns the port in host byte order, so a transport bound to port 5060
  /// reads back as 5060 with no byte swap needed.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe ushort pj_sockaddr_get_port(void* p0);

  /// <summary>
  /// pjsua_transport_config_default fills p0 before the caller sets a port or address, so fields
  /// left alone keep working defaults.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void pjsua_transport_config_default(pjsua_transport_config* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe void dcp(std._Container_base0* p0, std._Container_base0* p1);

  /// <summary>
  /// pj_caching_pool_destroy frees every pool made from the factory. Any pool still in use must be
  /// released first, or its pointers go stale.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void pj_caching_pool_destroy(pj_caching_pool* p0);

  /// <summary>
  /// pjmedia_snd_port_disconnect detaches the media port from the sound device. Do this before
  /// destroying the media port, so that the device thread never reads a freed port.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjmedia_snd_port_disconnect(pjmedia_snd_port* p0);

  /// <summary>
  /// pj_pool_release frees everything allocated from the pool at once. Pool allocations are never
  /// freed one by one, so pointers from pj_pool_alloc, pj_pool_calloc, pj_strdup or pjsip_hdr_clone
  /// become invalid here.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe void pj_pool_release(pj_pool_t* p0);

  /// <summary>
  /// pj_caching_pool_init prepares factory p0 with policy p1. p2 caps how many bytes of released
  /// pool memory the factory keeps for reuse.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void pj_caching_pool_init(pj_caching_pool* p0, pj_pool_factory_policy* p1, uint p2);

  /// <summary>
  /// ldiv returns quotient and remainder together, and the quotient truncates toward zero: ldiv(17,
  /// 5) gives 3 remainder 2, and ldiv(-17, 5) gives -3 remainder -2.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern _ldiv_t ldiv(int p0, int p1);

  /// <summary>
  /// pjmedia_wav_player_port_create opens file path p1 as a WAV media port allocated from pool p0.
  /// p2 is the frame time in milliseconds, p3 holds option flags such as playing once instead of
  /// looping, and p4 is the buffer size, where 0 picks defaults. The port is returned through p5.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjmedia_wav_player_port_create(pj_pool_t* p0, sbyte* p1, uint p2, uint p3, int p4, pjmedia_port** p5);

  /// <summary>
  /// The timer entry p0 must stay valid until it fires or is cancelled. The delay p1 is seconds
  /// plus milliseconds, so {1, 500} fires after 1.5 s.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_schedule_timer(pj_timer_entry* p0, pj_time_val* p1);

  /// <summary>
  /// pj_pool_calloc returns p1 times p2 zeroed bytes from the pool: 4 elements of 16 bytes give 64
  /// zeroed bytes, freed only with the pool.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* pj_pool_calloc(pj_pool_t* p0, uint p1, uint p2);

  /// <summary>
  /// pjmedia_snd_port_destroy closes the device stream; the media port it was connected to is not
  /// destroyed with it.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjmedia_snd_port_destroy(pjmedia_snd_port* p0);

  /// <summary>
  /// pjmedia_snd_port_connect starts feeding frames from media port p1 to the device. Their clock
  /// rate and frame size have to match the sound port's.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjmedia_snd_port_connect(pjmedia_snd_port* p0, pjmedia_port* p1);

  /// <summary>
  /// p1 is the playback device index, p2 the clock rate, p3 the channel count, p4 the samples per
  /// frame, p5 the bits per sample and p6 the options. At 16000 Hz mono, 320 samples per frame give
  /// 20 ms frames.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjmedia_snd_port_create_player(pj_pool_t* p0, int p1, uint p2, uint p3, uint p4, uint p5, uint p6, pjmedia_snd_port** p7);

  /// <summary>
  /// pjmedia_port_destroy frees a media port. Remove it from the bridge first with
  /// pjsua_conf_remove_port, so that no frame is fetched from a destroyed port.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjmedia_port_destroy(pjmedia_port* p0);

  /// <summary>
  /// pjsua_conf_remove_port takes the slot number that pjsua_conf_add_port returned, which also
  /// drops every connection to that slot.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pjsua_conf_remove_port(int p0);

  /// <summary>
  /// pj_list_insert_before(list, node) places node ahead of p0. Passing a list head appends at the
  /// tail, which is how extra headers join a pjsua_msg_data header list.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void pj_list_insert_before(void* p0, void* p1);

  /// <summary>
  /// pjsua_call_dial_dtmf sends the digits in p1 through the media stream of call p0. It returns
  /// non-zero when the call has no active media.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjsua_call_dial_dtmf(int p0, pj_str_t* p1);

  /// <summary>
  /// pjsua_call_xfer_replaces transfers call p0 to the party on call p1, so the far ends are joined
  /// in place of both calls. p2 holds options.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_call_xfer_replaces(int p0, int p1, uint p2, pjsua_msg_data* p3);

  /// <summary>
  /// pjsua_call_set_hold puts call p0 on hold; p1 may carry extra headers or be null.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjsua_call_set_hold(int p0, pjsua_msg_data* p1);

  /// <summary>
  /// pj_strncpy copies at most p2 characters into p0's buffer, which needs room for them, and adds
  /// no terminator.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe pj_str_t* pj_strncpy(pj_str_t* p0, pj_str_t* p1, int p2);

  /// <summary>
  /// Here p2 counts the terminator as well, so p2 = 8 copies at most 7 characters and then a null.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe pj_str_t* pj_strncpy_with_null(pj_str_t* p0, pj_str_t* p1, int p2);

  /// <summary>
  /// pjsua_call_answer2 answers call p0 with call setting p1. p2 is the SIP status, where 180
  /// reports ringing and 200 accepts, and p3 is optional reason text.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_call_answer2(int p0, pjsua_call_setting* p1, uint p2, pj_str_t* p3, pjsua_msg_data* p4);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pj_mutex_unlock(pj_mutex_t* p0);

  /// <summary>
  /// pj_thread_this returns the pjlib thread record of the caller, which only a registered thread
  /// has; see pj_thread_register.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe pj_thread_t* pj_thread_this();

  /// <summary>
  /// pjsua_pool_create makes a pool named p0 that starts at p1 bytes and grows in steps of p2: 512
  /// and 512 give a first block of 512 bytes and more 512-byte blocks as needed.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe pj_pool_t* pjsua_pool_create(sbyte* p0, uint p1, uint p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe pjsip_endpoint* pjsua_get_pjsip_endpt();

  /// <summary>
  /// pjsua_call_is_active returns non-zero while call id p0 is in use.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern int pjsua_call_is_active(int p0);

  /// <summary>
  /// pjsua_conf_add_port places media port p1 on the conference bridge and writes its slot number
  /// to p2. That slot is what pjsua_conf_connect and pjsua_conf_remove_port take.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_conf_add_port(pj_pool_t* p0, pjmedia_port* p1, int* p2);

  /// <summary>
  /// pjsua_call_reinvite2 renegotiates the media of call p0 with setting p1, the usual way to
  /// release a hold.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjsua_call_reinvite2(int p0, pjsua_call_setting* p1, pjsua_msg_data* p2);

  /// <summary>
  /// pjsip_generic_string_hdr_init2 builds header p0 in caller storage with name p1 and value p2.
  /// The storage must outlive the request; link the header into the message's header list with
  /// pj_list_insert_before.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void pjsip_generic_string_hdr_init2(pjsip_generic_string_hdr* p0, pj_str_t* p1, pj_str_t* p2);

  /// <summary>
  /// pjsua_call_xfer sends call p0 to destination URI p1 without first joining another call.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_call_xfer(int p0, pj_str_t* p1, pjsua_msg_data* p2);

  /// <summary>
  /// pj_mutex_lock blocks until the mutex is free, and every successful lock needs a matching
  /// pj_mutex_unlock on the same thread.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pj_mutex_lock(pj_mutex_t* p0);

  /// <summary>
  /// pjsua_call_hangup ends call p0. A p1 of 0 lets the library pick the status code, and p2 is
  /// optional reason text.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_call_hangup(int p0, uint p1, pj_str_t* p2, pjsua_msg_data* p3);

  /// <summary>
  /// pjsua_conf_connect sends audio in one direction only, from slot p0 to slot p1. Two-way audio
  /// needs both connect(a, b) and connect(b, a).
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern int pjsua_conf_connect(int p0, int p1);

  /// <summary>
  /// pjsua_call_get_info copies the state of call p0 into p1. The copy does not follow later
  /// changes.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_call_get_info(int p0, pjsua_call_info* p1);

  /// <summary>
  /// pjsip_endpt_schedule_timer schedules on the endpoint from pjsua_get_pjsip_endpt. The entry
  /// must stay valid until it fires, as with pjsua_schedule_timer.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsip_endpt_schedule_timer(pjsip_endpoint* p0, pj_timer_entry* p1, pj_time_val* p2);

  /// <summary>
  /// pjsua_conf_disconnect removes only the direction p0 to p1; the reverse link stays until it is
  /// disconnected too.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pjsua_conf_disconnect(int p0, int p1);

  /// <summary>
  /// pjsua_call_get_user_data returns the pointer last stored with pjsua_call_set_user_data for
  /// call p0. The library never frees it.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe void* pjsua_call_get_user_data(int p0);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjsua_call_set_user_data(int p0, void* p1);

  /// <summary>
  /// pjsua_msg_data_init empties the header list and other fields. It must run before headers are
  /// added or the struct is passed to a call function.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe void pjsua_msg_data_init(pjsua_msg_data* p0);

  /// <summary>
  /// pjmedia_tonegen_play_digits queues p1 digits from array p2 on tone port p0, each digit with
  /// its own on and off times in milliseconds. p3 holds options.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjmedia_tonegen_play_digits(pjmedia_port* p0, uint p1, pjmedia_tone_digit* p2, uint p3);

  /// <summary>
  /// pjmedia_tonegen_create allocates a tone port from pool p0 with clock rate p1, channel count
  /// p2, samples per frame p3 and bits per sample p4. At 8000 Hz mono, 160 samples per frame give
  /// 20 ms.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjmedia_tonegen_create(pj_pool_t* p0, uint p1, uint p2, uint p3, uint p4, uint p5, pjmedia_port** p6);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pj_log_get_level();

  /// <summary>
  /// pj_strstr returns a pointer into p0 at the first match of p1, or null when there is none. The
  /// result is not a separate string.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe sbyte* pj_strstr(pj_str_t* p0, pj_str_t* p1);

  /// <summary>
  /// strncmp compares at most p2 characters and stops early at a terminator: "abcX" and "abcY"
  /// compare equal when p2 is 3.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe int strncmp(sbyte* p0, sbyte* p1, uint p2);

  /// <summary>
  /// pjsua_call_send_request sends a request inside call p0, with the method named in p1, such as
  /// INFO.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjsua_call_send_request(int p0, pj_str_t* p1, pjsua_msg_data* p2);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe void pjsua_call_setting_default(pjsua_call_setting* p0);

  /// <summary>
  /// pj_stricmp ignores case, so "INVITE" and "invite" compare as 0.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pj_stricmp(pj_str_t* p0, pj_str_t* p1);

  /// <summary>
  /// p0 is the account, p1 the destination URI, p2 the call setting, p3 user data stored on the
  /// call, p4 extra headers, and p5 receives the new call id.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_call_make_call(int p0, pj_str_t* p1, pjsua_call_setting* p2, void* p3, pjsua_msg_data* p4, int* p5);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pj_strncmp(pj_str_t* p0, pj_str_t* p1, uint p2);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern int pjsua_acc_del(int p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void pjsua_acc_config_default(pjsua_acc_config* p0);

  /// <summary>
  /// A non-zero p1 sends or renews the registration of account p0, and zero unregisters it.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern int pjsua_acc_set_registration(int p0, int p1);

  /// <summary>
  /// pj_list_erase unlinks a node from its list but does not free it.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void pj_list_erase(void* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsip_regc_get_info(pjsip_regc* p0, pjsip_regc_info* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pjsua_acc_is_valid(int p0);

  /// <summary>
  /// pjsip_hdr_clone copies header p1 into pool p0, so the copy lives exactly as long as that pool.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* pjsip_hdr_clone(pj_pool_t* p0, void* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pj_strcmp(pj_str_t* p0, pj_str_t* p1);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjsip_regc_destroy(pjsip_regc* p0);

  /// <summary>
  /// pjsua_acc_add adds account p0. A non-zero p1 makes it the default, and the new id is written
  /// to p2.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjsua_acc_add(pjsua_acc_config* p0, int p1, int* p2);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  internal static extern uint GetCurrentThreadId();

  /// <summary>
  /// pjsmedia_tonegen_create2 takes the same arguments as pjmedia_tonegen_create plus the port name
  /// p1.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjmedia_tonegen_create2(pj_pool_t* p0, pj_str_t* p1, uint p2, uint p3, uint p4, uint p5, uint p6, pjmedia_port** p7);

  /// <summary>
  /// GetExitCodeThread writes STILL_ACTIVE, which is 259, while the thread runs. A thread that
  /// exits with 259 therefore cannot be told apart from a running one.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int GetExitCodeThread(void* p0, uint* p1);

  /// <summary>
  /// OpenThread returns a handle for thread id p2 with access p0, or null on failure. A non-null
  /// handle must be closed with CloseHandle.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* OpenThread(uint p0, int p1, uint p2);

  /// <summary>
  /// Each descriptor in p2 holds up to two frequencies, on and off times and a volume; p1 is how
  /// many there are.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjmedia_tonegen_play(pjmedia_port* p0, uint p1, pjmedia_tone_desc* p2, uint p3);

  /// <summary>
  /// Threads not created by pjlib must register before any pj call. The descriptor buffer p1 must
  /// stay valid for as long as the thread uses pjlib.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pj_thread_register(sbyte* p0, int* p1, pj_thread_t** p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pj_thread_is_registered();

  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe void* der(void* p0, int p1, uint p2);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe void* dcq(uint p0);

  /// <summary>
  /// pjmedia_tonegen_rewind restarts the tones queued on port p0 from the beginning.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjmedia_tonegen_rewind(pjmedia_port* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjmedia_codec_mgr_get_default_param(pjmedia_codec_mgr* p0, pjmedia_codec_info* p1, pjmedia_codec_param* p2);

  /// <summary>
  /// pj_pool_alloc returns p1 bytes with no set contents; use pj_pool_calloc when zeroed memory is
  /// needed.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe void* pj_pool_alloc(pj_pool_t* p0, uint p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_acc_get_uac_addr(int p0, pj_pool_t* p1, pj_str_t* p2, pjsip_host_port* p3, pjsip_transport_type_e* p4, int* p5, void** p6);

  /// <summary>
  /// pj_strdup3 copies C string p1 into pool p0 and returns a pj_str_t that points at the copy.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe pj_str_t pj_strdup3(pj_pool_t* p0, sbyte* p1);

  /// <summary>
  /// pjmedia_sdp_media_remove_all_attr removes every attribute named p1 from the media line and
  /// returns how many it removed, 0 if none.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe uint pjmedia_sdp_media_remove_all_attr(pjmedia_sdp_media* p0, sbyte* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* pjsip_rx_data_get_info(pjsip_rx_data* p0);

  /// <summary>
  /// pj_utoa writes the decimal digits of p0 into p1 and returns the length: 305 gives "305" and 3.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pj_utoa(uint p0, sbyte* p1);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe sbyte* pjsip_tx_data_get_info(pjsip_tx_data* p0);

  /// <summary>
  /// pjsua_call_answer is the form without a call setting; p1 is the SIP status, as in
  /// pjsua_call_answer2.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjsua_call_answer(int p0, uint p1, pj_str_t* p2, pjsua_msg_data* p3);

  /// <summary>
  /// pjsua_conf_adjust_tx_level scales what slot p0 sends: 1.0 leaves it unchanged, 0 mutes it and
  /// 2.0 doubles it.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pjsua_conf_adjust_tx_level(int p0, float p1);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjmedia_endpt_get_flag(pjmedia_endpt* p0, pjmedia_endpt_flag p1, void* p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe pjmedia_codec_mgr* pjmedia_endpt_get_codec_mgr(pjmedia_endpt* p0);

  /// <summary>
  /// pjsip_event_str, pjsip_inv_state_name and pjsip_tsx_state_str turn enum values into readable
  /// names for logging.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe sbyte* pjsip_event_str(pjsip_event_id_e p0);

  /// <summary>
  /// strtol parses p0 in base p2 and points p1 at the first unused character: "42abc" in base 10
  /// gives 42, with p1 at 'a'.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int strtol(sbyte* p0, sbyte** p1, int p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* pjsip_inv_state_name(pjsip_inv_state p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe pjmedia_sdp_media* pjmedia_sdp_media_clone(pj_pool_t* p0, pjmedia_sdp_media* p1);

  /// <summary>
  /// pj_strdup copies p2 into pool p0 and points p1 at the copy.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe pj_str_t* pj_strdup(pj_pool_t* p0, pj_str_t* p1, pj_str_t* p2);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe sbyte* pjsip_tsx_state_str(pjsip_tsx_state_e p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pjmedia_sdp_rtpmap_to_attr(pj_pool_t* p0, pjmedia_sdp_rtpmap* p1, pjmedia_sdp_attr** p2);

  /// <summary>
  /// isspace expects EOF or a value in unsigned char range. A negative char value has to be widened
  /// through byte first.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int isspace(int p0);

  /// <summary>
  /// p2 is in and out: it carries the capacity of p3 in and the number of matches out. p4
  /// optionally receives each match's priority.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe int pjmedia_codec_mgr_find_codecs_by_id(pjmedia_codec_mgr* p0, pj_str_t* p1, uint* p2, pjmedia_codec_info** p3, uint* p4);

  /// <summary>
  /// strncat appends at most p2 characters and always writes a terminator, so p0 needs strlen(p0) +
  /// p2 + 1 bytes.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe sbyte* strncat(sbyte* p0, sbyte* p1, uint p2);

  /// <summary>
  /// pjmedia_sdp_attr_find searches the p0 attributes in p1 for name p2. It returns null when
  /// nothing matches.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern unsafe pjmedia_sdp_attr* pjmedia_sdp_attr_find(uint p0, pjmedia_sdp_attr** p1, pj_str_t* p2, pj_str_t* p3);

  /// <summary>
  /// waveOutClose fails while buffers are still queued, so waveOutReset and waveOutUnprepareHeader
  /// have to come first.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveOutClose(HWAVEOUT__* p0);

  /// <summary>
  /// p0 is an index from 0 to waveOutGetNumDevs() minus 1, and p2 must be the size of the caps
  /// struct.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveOutGetDevCapsW(uint p0, tagWAVEOUTCAPSW* p1, uint p2);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe int CloseHandle(void* p0);

  /// <summary>
  /// p2 is the clock rate, p3 the channel count, p4 the bits per sample, p5 the frame time in
  /// microseconds and p6 and p7 the bit rates. At 8000 Hz, 16-bit mono and 20000 µs, the rate is
  /// 8000 × 16 = 128000 bps.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void pjmedia_format_init_audio(pjmedia_format* p0, uint p1, uint p2, uint p3, uint p4, uint p5, uint p6, uint p7);

  /// <summary>
  /// COM is initialized per thread. Every successful CoInitializeEx, including the return of
  /// S_FALSE when COM is already set up, needs a CoUninitialize on the same thread.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int CoInitializeEx(void* p0, uint p1);

  /// <summary>
  /// wcstombs converts at most p2 bytes and returns the count written without the terminator. It
  /// adds no terminator when the limit is hit and returns (uint)-1 on a character it cannot
  /// convert.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe uint wcstombs(sbyte* p0, char* p1, uint p2);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe uint waveInClose(HWAVEIN__* p0);

  /// <summary>
  /// p0 may be at most 64. With p2 false, the result is WAIT_OBJECT_0 plus the index of the
  /// signalled handle. p3 is a timeout in milliseconds.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe uint WaitForMultipleObjects(uint p0, void** p1, int p2, uint p3);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveOutMessage(HWAVEOUT__* p0, uint p1, uint p2, uint p3);

  /// <summary>
  /// waveOutWrite needs a header already prepared by waveOutPrepareHeader. The driver owns the
  /// buffer until its done flag is set.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  internal static extern unsafe uint waveOutWrite(HWAVEOUT__* p0, wavehdr_tag* p1, uint p2);

  /// <summary>
  /// p1 selects manual reset and p2 the initial signalled state. A manual-reset event stays
  /// signalled after SetEvent until it is reset.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe void* CreateEventW(_SECURITY_ATTRIBUTES* p0, int p1, int p2, char* p3);

  /// <summary>
  /// pj_thread_join waits for the thread to end. pj_thread_destroy should come only after it
  /// returns.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pj_thread_join(pj_thread_t* p0);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe uint waveInGetDevCapsW(uint p0, tagWAVEINCAPSW* p1, uint p2);

  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveOutPause(HWAVEOUT__* p0);

  /// <summary>
  /// CoTaskMemFree releases memory allocated by COM, and a null pointer is accepted and ignored.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe void CoTaskMemFree(void* p0);

  /// <summary>
  /// The low word of the result holds the left channel volume and the high word the right, each
  /// from 0 to 0xFFFF.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveOutGetVolume(HWAVEOUT__* p0, uint* p1);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveOutRestart(HWAVEOUT__* p0);

  /// <summary>
  /// waveOutReset stops playback and marks every queued buffer done, which lets them be unprepared
  /// before waveOutClose.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe uint waveOutReset(HWAVEOUT__* p0);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  internal static extern unsafe uint waveInPrepareHeader(HWAVEIN__* p0, wavehdr_tag* p1, uint p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int pj_thread_destroy(pj_thread_t* p0);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int SetThreadPriority(void* p0, int p1);

  /// <summary>
  /// PropVariantClear frees what the variant owns and leaves it empty, so it must not be freed a
  /// second time.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe int PropVariantClear(tagPROPVARIANT* p0);

  /// <summary>
  /// waveInOpen writes the handle to p0 for device p1 in format p2. p3 and p4 are the callback and
  /// its instance, and p5 holds flags.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  internal static extern unsafe uint waveInOpen(HWAVEIN__** p0, uint p1, tWAVEFORMATEX* p2, uint p3, uint p4, uint p5);

  /// <summary>
  /// strncpy adds no terminator when the source fills p2: copying "abcdef" with p2 = 4 leaves
  /// "abcd" with no null, and shorter sources are padded with nulls.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);

  /// <summary>
  /// The low word sets the left channel and the high word the right, so half volume on both is
  /// 0x80008000. A device without separate channel volume uses only the low word.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveOutSetVolume(HWAVEOUT__* p0, uint p1);

  /// <summary>
  /// waveInAddBuffer queues a prepared buffer for recording. Capture only produces data while such
  /// buffers are queued.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe uint waveInAddBuffer(HWAVEIN__* p0, wavehdr_tag* p1, uint p2);

  /// <summary>
  /// waveInReset stops recording and returns every queued buffer marked done, so they can be
  /// unprepared.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveInReset(HWAVEIN__* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern uint waveInGetNumDevs();

  /// <summary>
  /// waveOutUnprepareHeader fails while the buffer is still playing; reset or wait for its done
  /// flag first.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveOutUnprepareHeader(HWAVEOUT__* p0, wavehdr_tag* p1, uint p2);

  /// <summary>
  /// GetCurrentThread returns a pseudo-handle that means the current thread wherever it is used. It
  /// needs no CloseHandle and cannot name this thread from another one.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* GetCurrentThread();

  /// <summary>
  /// SetEvent signals the event. A thread blocked in WaitForMultipleObjects on it then wakes up.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe int SetEvent(void* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveInUnprepareHeader(HWAVEIN__* p0, wavehdr_tag* p1, uint p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int pj_get_os_error();

  /// <summary>
  /// CoUninitialize must be called on the same thread as the CoInitializeEx it balances.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  internal static extern void CoUninitialize();

  /// <summary>
  /// waveOutOpen writes the handle to p0 for device p1 in format p2. It must be closed with
  /// waveOutClose.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe uint waveOutOpen(HWAVEOUT__** p0, uint p1, tWAVEFORMATEX* p2, uint p3, uint p4, uint p5);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  internal static extern uint waveOutGetNumDevs();

  /// <summary>
  /// CoCreateInstance writes an interface pointer to p4. That pointer needs one Release when it is
  /// no longer used.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4);

  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveOutPrepareHeader(HWAVEOUT__* p0, wavehdr_tag* p1, uint p2);

  /// <summary>
  /// pj_unicode_to_ansi converts p1 wide characters from p0 into buffer p2 of size p3 and returns
  /// p2.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* pj_unicode_to_ansi(char* p0, int p1, sbyte* p2, int p3);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveInStop(HWAVEIN__* p0);

  /// <summary>
  /// waveInStart begins filling queued buffers. waveInStop halts recording, but buffers stay queued
  /// until waveInReset.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveInStart(HWAVEIN__* p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe uint waveInMessage(HWAVEIN__* p0, uint p1, uint p2, uint p3);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern int putchar(int p0);

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern unsafe int fflush(_iobuf* p0);

  /// <summary>
  /// __iob_func returns the C runtime's stream array, so stdout is its second element when passed
  /// to fflush.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe _iobuf* __iob_func();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* _getFiberPtrId();

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void _amsg_exit(int p0);

  /// <summary>
  /// __security_init_cookie must run before any function that checks the stack cookie is entered.
  /// If the cookie changes while such a function is running, its check fails when it exits.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void __security_init_cookie();

  /// <summary>
  /// Sleep pauses for p0 milliseconds, and Sleep(0) gives up the rest of the time slice.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void Sleep(uint p0);

  /// <summary>
  /// _cexit runs registered exit handlers and flushes streams without ending the process.
  /// </summary>
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void _cexit();

  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

  /// <summary>
  /// terminate ends the process abnormally and never returns.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("DorneRen.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern void terminate();
}
