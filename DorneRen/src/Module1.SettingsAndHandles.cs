/*
 * Low-level routines that read and write native objects in place through fixed byte offsets and
 * hand results back as raw pointers. Small helpers copy 32-bit keys and key/string pairs, walk
 * list and map nodes, and report container sizes. Larger routines tear down a waveform audio
 * stream and its factory, set output volume, and clear a device list. Pass-through accessors read
 * and write fields of one global settings block. GCHandle wrappers tie native slots to managed
 * calls, lines and listeners, and must be used in order: allocate, set or get, then free.
 */
#pragma warning disable 0628

#pragma warning disable 0649

#pragma warning disable 1591

#pragma warning disable 0169

#pragma warning disable 0171

#pragma warning disable 0414

#pragma warning disable 0419

#pragma warning disable 1573

using MTObjects;
using DorneRen;
using Microsoft.VisualC;

internal partial class Module1
{
    /// <summary>
    /// Copies one 32-bit key from _Src into _Pdest and does nothing when _Pdest is null. _Alval is
    /// never read. The _Completed flag makes the finally block call delete only if the copy throws,
    /// so on a normal return the destination is left intact.
    /// </summary>
    internal static unsafe void AllocatorConstructKey(std.re* _Alval, uint* _Pdest, uint* _Src)
    {
        uint* _F;
        void* _Ptarget = (void*)_Pdest;
        _F = _Pdest;
        bool _Completed = false;
        try
        {
            if (_Pdest != null)
                *(int*)_Pdest = *(int*)_Src;
            _Completed = true;
        }
        finally
        {
            // Reached with _Completed still false only when the copy above threw; the destination
            // storage is then handed to delete.
            if (!_Completed)
                delete((void*) _F, _Ptarget);
        }
    }

    /// <summary>
    /// The allocator holds no state, so converting it returns the same pointer and ignores _Al.
    /// </summary>
    internal static unsafe std.rq* ConvertKeyAllocator(std.rq* _This, std.re* _Al)
    {
        return _This;
    }

    /// <summary>
    /// The key is the first word of the pair, so the pair address is also the key address.
    /// </summary>
    internal static unsafe uint* GetPairKey(std.rc* _Val)
    {
        return (uint*) _Val;
    }

    internal static unsafe std.rp* ConvertPairAllocator(std.rp* _This, std.rh* _Al)
    {
        return _This;
    }

    /// <summary>
    /// Nothing is released here: the pair holds only a 32-bit key and a pointer, and the string it
    /// points to is not freed.
    /// </summary>
    internal static unsafe void AllocatorDestroyPair(std.rh* _Alval, std.rc* _Ptr)
    {
    }

    /// <summary>
    /// Same guarded 32-bit copy as AllocatorConstructKey, used for placement into an existing slot.
    /// </summary>
    internal static unsafe void AllocatorConstructKeyInPlace(std.re* _Alval, uint* _Ptr, uint* _Val)
    {
        uint* _F;
        void* _Ptarget = (void*)_Ptr;
        _F = _Ptr;
        bool _Completed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_Val;
            _Completed = true;
        }
        finally
        {
            if (!_Completed)
                delete((void*) _F, _Ptarget);
        }
    }

    internal static unsafe void AllocatorDestroyNode(std.rq* _Alval, std.ro._Node* _Ptr)
    {
    }

    /// <summary>
    /// Runs cpp on the iterator viewed as std.rs and returns the same pointer, so calls can be
    /// chained.
    /// </summary>
    internal static unsafe std.qq* InitListIterator(std.qq* _This)
    {
        cpp((std.rs*)_This);
        return _This;
    }

    internal static unsafe uint KeyAllocatorMaxSize(std.rd* _Alval)
    {
        // Fixed element limit of 536870911 (0x1FFFFFFF), reported no matter which allocator is
        // passed.
        return 536870911;
    }

    internal static unsafe std.qv* InitMapIterator(std.qv* _This)
    {
        cpp((std.rs*)_This);
        return _This;
    }

    internal static unsafe uint PairAllocatorMaxSize(std.rh* _Alval)
    {
        return 536870911;
    }

    internal static unsafe uint* ForwardUInt(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardString(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The pair is 8 bytes: key at offset 0 and string pointer at offset 4. Both are copied as
    /// plain words, so the string itself is shared, not duplicated.
    /// </summary>
    internal static unsafe std.rw* ConstructPair(std.rw* _This, uint* _Val1, sbyte** _Val2)
    {
        *(int*)_This = *(int*)_Val1;
        *(int*)((System.IntPtr) _This + 4) = *(int*)_Val2;
        return _This;
    }

    internal static unsafe std.rc* ForwardPair(std.rc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bidirectional_iterator_tag* InitIteratorTag(std.bidirectional_iterator_tag* _This, std.qq* _Tag)
    {
        return _This;
    }

    internal static unsafe std.qq* ForwardListIterator(std.qq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint* ForwardKeyValue(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyPair(std.rc* _Ptr)
    {
    }

    internal static unsafe void ConstructKeyInPlace(uint* _Ptr, uint* _Val)
    {
        uint* _F;
        void* _Ptarget = (void*)_Ptr;
        _F = _Ptr;
        bool _Completed = false;
        try
        {
            if (_Ptr != null)
                *(int*)_Ptr = *(int*)_Val;
            _Completed = true;
        }
        finally
        {
            if (!_Completed)
                delete((void*) _F, _Ptarget);
        }
    }

    internal static unsafe void DestroyNode(std.ro._Node* _Ptr)
    {
    }

    internal static unsafe std.qq* MoveListIterator(std.qq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// An iterator is one node-pointer word, so copying that word is the whole copy.
    /// </summary>
    internal static unsafe std.qy* CopyListIterator(std.qq* _Tag, std.qy* _Myff)
    {
        *(int*)_Myff = *(int*)_Tag;
        return _Myff;
    }

    /// <summary>
    /// Steps the iterator through com and returns it, so calls can be chained.
    /// </summary>
    internal static unsafe std.qq* AdvanceListIterator(std.qq* _This)
    {
        com((std.rs*)_This);
        return _This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ListIteratorNotEqual(std.rs* _This, std.rs* _Right)
    {
        // Two iterators match when they hold the same node pointer. For example, both at node
        // 0x2000 give false here and true from ListIteratorEqual.
        return (byte)(*(int*)_This == *(int*)_Right ? 1 : 0) == 0;
    }

    internal static unsafe std.qz* CopyMapIterator(std.qs* _This, std.qz* _Myff)
    {
        *(int*)_Myff = *(int*)_This;
        return _Myff;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MapIteratorNotEqual(std.rr* _This, std.rr* _Right)
    {
        return (byte)(*(int*)_This == *(int*)_Right ? 1 : 0) == 0;
    }

    internal static unsafe std.rc* ListIteratorValue(std.qy* _This)
    {
        // The element value sits 12 bytes into a list node. A node at 0x1000 yields 0x100C.
        return (std.rc*) (*(int*)_This + 12);
    }

    internal static unsafe std.qy* AdvanceConstListIterator(std.qy* _This)
    {
        com((std.rs*)_This);
        return _This;
    }

    internal static unsafe uint* MapIteratorKey(std.qz* _This)
    {
        // Map node keys sit 8 bytes into the node, 4 bytes before where list node values start.
        return (uint*) (*(int*)_This + 8);
    }

    internal static unsafe std.rc* ListNodeValue(std.rs* _This)
    {
        return (std.rc*) (*(int*)_This + 12);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ListIteratorEqual(std.rs* _This, std.rs* _Right)
    {
        return (byte)(*(int*)_This == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static unsafe uint* MapNodeKey(std.rr* _This)
    {
        return (uint*) (*(int*)_This + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MapIteratorEqual(std.rr* _This, std.rr* _Right)
    {
        return (byte)(*(int*)_This == *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores only the node pointer. The owning list pointer is ignored, so the iterator cannot
    /// detect which container it came from.
    /// </summary>
    internal static unsafe std.qy* InitListIteratorAt(std.qy* _Tag, std.rl._Node* _Pnode, std.rm* _Plist)
    {
        *(int*)_Tag = (int) _Pnode;
        return _Tag;
    }

    internal static unsafe std.qz* InitMapIteratorAt(std.qz* _Tag, std.ro._Node* _Pnode, std.rn* _Plist)
    {
        *(int*)_Tag = (int) _Pnode;
        return _Tag;
    }

    /// <summary>
    /// Copies both words of the pair when _Pdest is non-null. As in AllocatorConstructKey, delete
    /// runs only if the copy throws.
    /// </summary>
    internal static unsafe void ConstructPairCopy(std.rh* _Alval, std.rc* _Pdest, std.rc* _Src)
    {
        std.rc* _F;
        _F = _Pdest;
        bool _Completed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((System.IntPtr) _Pdest + 4) = *(int*)((System.IntPtr) _Src + 4);
            }
            _Completed = true;
        }
        finally
        {
            if (!_Completed)
                delete((void*) _F, (void*)_Pdest);
        }
    }

    internal static unsafe void ConstructPairCopyInPlace(std.rh* _Alval, std.rc* _Ptr, std.rc* _Val)
    {
        std.rc* _F;
        _F = _Ptr;
        bool _Completed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((System.IntPtr) _Ptr + 4) = *(int*)((System.IntPtr) _Val + 4);
            }
            _Completed = true;
        }
        finally
        {
            if (!_Completed)
                delete((void*) _F, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Unlike the construct variants, this assignment has no null check, so both pointers must be
    /// valid.
    /// </summary>
    internal static unsafe std.rc* AssignPair(std.rc* _This, std.rc* _Right)
    {
        *(int*)_This = *(int*)_Right;
        *(int*)((System.IntPtr) _This + 4) = *(int*)((System.IntPtr) _Right + 4);
        return _This;
    }

    internal static unsafe std.rw* ConstructPairFromValues(std.rw* _This, uint* _Val1, sbyte** _Val2)
    {
        *(int*)_This = *(int*)_Val1;
        *(int*)((System.IntPtr) _This + 4) = *(int*)_Val2;
        return _This;
    }

    internal static unsafe uint* ForwardUIntFirst(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardStringSecond(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint* ForwardUIntRef(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardStringRef(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Delegates all teardown to cru. The list buffer itself is freed separately by FreeListBuffer.
    /// </summary>
    internal static unsafe void DestroyListContainer(std.ps* _This)
    {
        cru((std.jy*)_This);
    }

    internal static unsafe void DestroyMapContainer(std.od* _This)
    {
        crx((std.jz*)_This);
    }

    internal static unsafe void FreeListBuffer(std.kc* _This)
    {
        // Frees the pointer held in the second word of the object at offset 4. The object's own
        // memory is not freed.
        delete((void*)*(int*)((System.IntPtr) _This + 4));
    }

    internal static unsafe std.ki* InitListAllocator(std.ki* _This)
    {
        return _This;
    }

    internal static unsafe void FreeMapBuffer(std.kf* _This)
    {
        delete((void*)*(int*)((System.IntPtr) _This + 4));
    }

    internal static unsafe std.kl* InitMapAllocator(std.kl* _This)
    {
        return _This;
    }

    /// <summary>
    /// Same offset-12 value layout as ListNodeValue, applied to a std.nt node.
    /// </summary>
    internal static unsafe std.kg* GetNodeValue(std.nt* _This)
    {
        return (std.kg*) (*(int*)_This + 12);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ki* InitListAllocator(std.ki* _This, std.ki* _Right)
    {
        return _This;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.kl* InitMapAllocator(std.kl* _This, std.kl* _Right)
    {
        return _This;
    }

    internal static unsafe std.ka* InitListStorage(std.ka* _This, std.oe* _Parg, std.ki* _Al)
    {
        // Dereferences _Parg, so the caller must pass a non-null pointer even though only _This is
        // returned.
        std.oe _Prv = *_Parg;
        return _This;
    }

    internal static unsafe std.kb* InitMapStorage(std.kb* _This, std.oe* _Parg, std.kl* _Al)
    {
        std.oe _Prv = *_Parg;
        return _This;
    }

    internal static unsafe std.qa* InitListProxy(std.qa* _This, std.oe _Parg)
    {
        return _This;
    }

    internal static unsafe std.oh* InitMapProxy(std.oh* _This, std.oe _Parg)
    {
        return _This;
    }

    internal static unsafe std.ke* InitListState(std.ke* _This, std.ki* _Se)
    {
        return _This;
    }

    internal static unsafe std.kh* InitMapState(std.kh* _This, std.kl* _Se)
    {
        return _This;
    }

    /// <summary>
    /// Forwards to der with unchanged arguments. pj_strchr below uses the same helper.
    /// </summary>
    internal static unsafe void* memchr(void* _Pv, int _C, uint _N)
    {
        return der(_Pv, _C, _N);
    }

    internal static unsafe sbyte* pj_strchr(pj_str_t* str, int chr)
    {
        uint len = (uint) *(int*)((System.IntPtr) str + 4);
        // A pj_str_t holds its data pointer at offset 0 and its length at offset 4. The search is
        // bounded by that stored length rather than a terminator, since PJSIP strings need not be
        // null-terminated.
        return (sbyte*) der((void*)*(int*)str, chr, len);
    }

    /// <summary>
    /// Default PJSUA callbacks from here on take no action and ignore every argument, so
    /// registering them only satisfies the callback table.
    /// </summary>
    internal static unsafe void on_stream_created(int call_id, pjmedia_stream* strm, uint stream_idx, pjmedia_port** p_port)
    {
    }

    internal static unsafe void on_stream_destroyed(int call_id, pjmedia_stream* strm, uint stream_idx)
    {
    }

    internal static void on_dtmf_digit(int call_id, int digit)
    {
    }

    internal static unsafe void on_call_replace_request2(int call_id, pjsip_rx_data* rdata, int* st_code, pj_str_t* st_text, pjsua_call_setting* opt)
    {
    }

    internal static void on_reg_state(int acc_id)
    {
    }

    internal static unsafe void on_incoming_subscribe(int acc_id, pjsua_srv_pres* srv_pres, int buddy_id, pj_str_t* from, pjsip_rx_data* rdata, pjsip_status_code* code, pj_str_t* reason, pjsua_msg_data* msg_data)
    {
    }

    internal static unsafe void on_srv_subscribe_state(int acc_id, pjsua_srv_pres* srv_pres, pj_str_t* remote_uri, pjsip_evsub_state state, pjsip_event* @event)
    {
    }

    internal static void on_buddy_state(int buddy_id)
    {
    }

    internal static unsafe void on_pager(int call_id, pj_str_t* from, pj_str_t* to, pj_str_t* contact, pj_str_t* mime_type, pj_str_t* body)
    {
    }

    internal static unsafe void on_pager2(int call_id, pj_str_t* from, pj_str_t* to, pj_str_t* contact, pj_str_t* mime_type, pj_str_t* body, pjsip_rx_data* rdata, int acc_id)
    {
    }

    internal static unsafe void on_pager_status(int call_id, pj_str_t* to, pj_str_t* body, void* user_data, pjsip_status_code status, pj_str_t* reason)
    {
    }

    internal static unsafe void on_pager_status2(int call_id, pj_str_t* to, pj_str_t* body, void* user_data, pjsip_status_code status, pj_str_t* reason, pjsip_tx_data* tdata, pjsip_rx_data* rdata, int acc_id)
    {
    }

    internal static unsafe void on_typing(int call_id, pj_str_t* from, pj_str_t* to, pj_str_t* contact, int is_typing)
    {
    }

    internal static unsafe void on_typing2(int call_id, pj_str_t* from, pj_str_t* to, pj_str_t* contact, int is_typing, pjsip_rx_data* rdata, int acc_id)
    {
    }

    internal static unsafe pjsip_redirect_op on_call_redirected(int call_id, pjsip_uri* target, pjsip_event* e)
    {
        // Every redirect target is accepted without inspecting target or e.
        return pjsip_redirect_op.PJSIP_REDIRECT_ACCEPT;
    }

    internal static unsafe void on_mwi_state(int acc_id, pjsip_evsub* evsub)
    {
    }

    internal static unsafe void on_transport_state(pjsip_transport* tp, pjsip_transport_state state, pjsip_transport_state_info* info)
    {
    }

    internal static unsafe int on_call_media_transport_state(int call_id, pjsua_med_tp_state_info* info)
    {
        // Always reports success (0) without reading info.
        return 0;
    }

    internal static unsafe void on_ice_transport_error(int index, pj_ice_strans_op op, int status, void* param)
    {
    }

    internal static unsafe pjmedia_transport* on_create_media_transport(int call_id, uint media_idx, pjmedia_transport* base_tp, uint flags)
    {
        // Returning null supplies no replacement transport for the call.
        return null;
    }

    internal static unsafe uint GetSize(std.he* _This)
    {
        // The element count is the word at offset 4. IsEmpty below is true exactly when that word
        // is 0.
        return (uint) *(int*)((System.IntPtr) _This + 4);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.he* _This)
    {
        return (byte)(*(int*)((System.IntPtr) _This + 4) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe MTObjects.IMediaHandler* GetMediaHandler(MTObjects.dh* _This)
    {
        // The media handler pointer is the first word of the object.
        return (MTObjects.IMediaHandler*) *(int*)_This;
    }

    internal static unsafe std.@string* GetEntryKey(std.py* _This)
    {
        // Entries keep their key at offset 8 and their value at offset 12, the same node layout as
        // the map helpers above.
        return (std.@string*) (*(int*)_This + 8);
    }

    internal static unsafe std.@string* GetConstEntryKey(std.py* _This)
    {
        return (std.@string*) (*(int*)_This + 8);
    }

    internal static unsafe std.kd* GetEntryValue(std.pm* _This)
    {
        return (std.kd*) (*(int*)_This + 12);
    }

    /// <summary>
    /// Returns the n-th subframe of an extended frame, or null when n is not below the subframe
    /// count.
    /// </summary>
    internal static unsafe pjmedia_frame_ext_subframe* pjmedia_frame_ext_get_subframe(pjmedia_frame_ext* frm, uint n)
    {
        byte* q;
        pjmedia_frame_ext_subframe* sf = null;
        // The subframe count is the 16-bit field at offset 34. For n equal to that count or
        // larger, sf stays null.
        if (n < (uint) *(ushort*)((System.IntPtr) frm + 34))
        {
            // Subframes are packed back to back starting at offset 36, so reaching subframe n
            // means walking past the n subframes before it.
            q = (byte*) ((System.IntPtr) frm + 36);
            if (0u < n)
            {
                uint j = n;
                do
                {
                    // Each subframe is a 16-bit bit length followed by that many bits rounded up
                    // to whole bytes. For example, a length of 13 bits gives (13+7)>>3 = 2 data
                    // bytes, so q advances 4 bytes.
                    q = q + ((*(ushort*)q + 7 >> 3) + 2);
                    j = j - 1;
                }
                while (j > 0u);
            }
            sf = (pjmedia_frame_ext_subframe*) q;
        }

        return sf;
    }

    internal static unsafe int WaveFactoryDestroy(pjmedia_aud_dev_factory* f)
    {
        // The pool pointer at offset 8 is saved before the field is zeroed, so it can still be
        // released after the pool at offset 12 goes first. Always returns 0.
        int j = *(int*)((System.IntPtr) f + 8);
        pj_pool_release((pj_pool_t*)*(int*)((System.IntPtr) f + 12));
        *(int*)((System.IntPtr) f + 8) = 0;
        pj_pool_release((pj_pool_t*)j);
        return 0;
    }

    internal static unsafe uint WaveFactoryGetDeviceCount(pjmedia_aud_dev_factory* f)
    {
        // The device count is read directly from offset 20 of the factory.
        return (uint) *(int*)((System.IntPtr) f + 20);
    }

    /// <summary>
    /// Only the output-volume capability is handled. It requires a non-null stream and value and an
    /// open output handle.
    /// </summary>
    internal static unsafe int WaveStreamSetCap(pjmedia_aud_stream* s, pjmedia_aud_dev_cap cap, void* pval)
    {
        if (s != null && pval != null)
        {
            if (cap == pjmedia_aud_dev_cap.PJMEDIA_AUD_DEV_CAP_OUTPUT_VOLUME_SETTING)
            {
                uint j;
                uint vol;
                uint level;
                uint res;
                // The output handle lives at offset 136. A zero handle means no output device is
                // open, so the code falls through to the 420008 result.
                uint hWaveOut = (uint) *(int*)((System.IntPtr) s + 136);
                if (hWaveOut != 0u)
                {
                    vol = (uint) *(int*)pval;
                    // Requests above 100 are capped at 100. The value is unsigned, so there is no
                    // lower bound to check.
                    if (vol > 100u)
                        vol = 100u;

                    // Scales 0–100 onto 0–65535 with integer division. For 50: 50*65535/100 =
                    // 32767. The largest product, 6553500, fits in a uint.
                    level = vol * 65535u / 100u;
                    // The level goes into both the low and high 16-bit halves, setting left and
                    // right channels alike. A request of 100 becomes 0xFFFFFFFF.
                    res = waveOutSetVolume((HWAVEOUT__*)hWaveOut, level << 16 | level);
                    if (res == 0u)
                        j = 0u;
                    else
                        j = res + 451999u;

                    if (j == 0u)
                        *(int*)((System.IntPtr) s + 88) = *(int*)pval;
                    return (int) j;
                }
            }

            return 420008;
        }

        // Returned when the stream or the value pointer is null.
        return 70004;
    }

    /// <summary>
    /// Tears down the stream in a fixed order: worker thread, its event, the output device and its
    /// event, the input device and its event, then the pool. Each handle is zeroed once released,
    /// so a repeated call skips the blocks that already ran.
    /// </summary>
    internal static unsafe int WaveStreamDestroy(pjmedia_aud_stream* strm)
    {
        if (strm == null)
            return 70004;
        // cua runs before any handle is touched.
        cua(strm);
        if (*(int*)((System.IntPtr) strm + 224) != 0)
        {
            // The event at offset 228 is set before the thread at 224 is joined. The event is
            // closed only after the join, so it stays valid while the thread can still use it.
            SetEvent((void*)*(int*)((System.IntPtr) strm + 228));
            pj_thread_join((pj_thread_t*)*(int*)((System.IntPtr) strm + 224));
            pj_thread_destroy((pj_thread_t*)*(int*)((System.IntPtr) strm + 224));
            *(int*)((System.IntPtr) strm + 224) = 0;
        }

        int j;
        int d;
        uint i;
        uint f;
        uint n;
        uint m;
        int h = *(int*)((System.IntPtr) strm + 228);
        if (h != 0)
        {
            CloseHandle((void*)h);
            *(int*)((System.IntPtr) strm + 228) = 0;
        }

        m = (uint) *(int*)((System.IntPtr) strm + 136);
        if (m != 0u)
        {
            // waveOutReset runs before unpreparing, so every queued buffer is handed back before
            // its header is unprepared.
            waveOutReset((HWAVEOUT__*)m);
            i = 0u;
            // The buffer count at offset 152 is shared by output and input. The output header
            // array pointer is at offset 140.
            if (0u < (uint) *(int*)((System.IntPtr) strm + 152))
            {
                pjmedia_aud_stream* s_1 = (pjmedia_aud_stream*) ((System.IntPtr) strm + 140);
                d = 0;
                do
                {
                    // Headers are 32 bytes apart, so header i is at base + 32*i. The third header
                    // (i = 2) is at base + 64.
                    waveOutUnprepareHeader((HWAVEOUT__*)*(int*)((System.IntPtr) strm + 136), (wavehdr_tag*)(d + *(int*)s_1), 32u);
                    i = i + 1u;
                    d = 32 + d;
                }
                while (i < (uint) *(int*)((System.IntPtr) strm + 152));
            }

            // The device is closed only after every header is unprepared.
            waveOutClose((HWAVEOUT__*)*(int*)((System.IntPtr) strm + 136));
            *(int*)((System.IntPtr) strm + 136) = 0;
        }

        n = (uint) *(int*)((System.IntPtr) strm + 144);
        if (n != 0u)
        {
            // Closes the output-side event handle at offset 144.
            CloseHandle((void*)n);
            *(int*)((System.IntPtr) strm + 144) = 0;
        }

        uint i_2;
        m = (uint) *(int*)((System.IntPtr) strm + 168);
        if (m != 0u)
        {
            // Same reset, unprepare and close sequence for the input device at offset 168, using
            // the header array at offset 172.
            waveInReset((HWAVEIN__*)m);
            i_2 = 0u;
            if (0u < (uint) *(int*)((System.IntPtr) strm + 152))
            {
                pjmedia_aud_stream* ss_1 = (pjmedia_aud_stream*) ((System.IntPtr) strm + 172);
                j = 0;
                do
                {
                    waveInUnprepareHeader((HWAVEIN__*)*(int*)((System.IntPtr) strm + 168), (wavehdr_tag*)(j + *(int*)ss_1), 32u);
                    i_2 = i_2 + 1u;
                    j = 32 + j;
                }
                while (i_2 < (uint) *(int*)((System.IntPtr) strm + 152));
            }

            waveInClose((HWAVEIN__*)*(int*)((System.IntPtr) strm + 168));
            *(int*)((System.IntPtr) strm + 168) = 0;
        }

        f = (uint) *(int*)((System.IntPtr) strm + 176);
        if (f != 0u)
        {
            // Closes the input-side event handle at offset 176.
            CloseHandle((void*)f);
            *(int*)((System.IntPtr) strm + 176) = 0;
        }

        // The pool at offset 120 is released last, and the stream is not read after this call.
        pj_pool_release((pj_pool_t*)*(int*)((System.IntPtr) strm + 120));
        return 0;
    }

    /// <summary>
    /// The Globals defaults return fixed values without reading _this: 0 for the first, second,
    /// fourth and fifth, and -1 for the third and sixth.
    /// </summary>
    internal static unsafe int GlobalsFirstDefault(IGlobals* _this)
    {
        return 0;
    }

    internal static unsafe int GlobalsSecondDefault(DorneRen.IGlobals* _this)
    {
        return 0;
    }

    internal static unsafe int GlobalsThirdDefault(DorneRen.IGlobals* _this)
    {
        return -1;
    }

    internal static unsafe int GlobalsFourthDefault(DorneRen.IGlobals* _this)
    {
        return 0;
    }

    internal static unsafe int GlobalsFifthDefault(DorneRen.IGlobals* _this)
    {
        return 0;
    }

    internal static unsafe int GlobalsSixthDefault(DorneRen.IGlobals* _this)
    {
        return -1;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GlobalsFlagDefault(DorneRen.IGlobals* _this)
    {
        // Always reports true, as EngineLoggerIsEnabled below does.
        return true;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EngineLoggerIsEnabled(DorneRen.IEngineLogger* _this)
    {
        return true;
    }

    /// <summary>
    /// Binds a managed call to the adaptor through the handle at offset 12. Only the first call
    /// with an empty handle takes effect, and it sets the byte at offset 8 to 1. Later calls leave
    /// both unchanged.
    /// </summary>
    internal static unsafe void AttachManagedCall(DorneRen.OBLEREXCallListenerAdaptor* _this, DorneRen.OBLEREXCall managedCall)
    {
        DorneRen.tt* mp = (DorneRen.tt*) ((System.IntPtr) _this + 12);
        if (GetCallTarget(mp) == null)
        {
            SetCallTarget(mp, managedCall);
            *(sbyte*)((System.IntPtr) _this + 8) = 1;
        }
    }

    internal static unsafe void ForwardLogMessage(DorneRen.LoggerDotNet* _this, uint mask, DorneRen.OBLEREXLogMessage* msg)
    {
        // The mask is ignored. Every message is turned into LogEventArgs through GetLogMessageText
        // and passed to OBLEREXBizInterface.DoLog.
        DorneRen.OBLEREXBizInterface.DoLog(new DorneRen.OBLEREXBizInterface.LogEventArgs(GetLogMessageText(msg)));
    }

    internal static unsafe void SetDefaultStun(GlobalSettings* _this, std.@string* defStun)
    {
        // String settings are assigned through StringAssign with start 0 and count uint.MaxValue.
        // Each string field takes 28 bytes: offset 8 here, 48 for the user agent, then 92, 120 and
        // 148.
        StringAssign((std.@string*) ((System.IntPtr) _this + 8), defStun, 0u, uint.MaxValue);
    }

    internal static unsafe void SetSipPort(GlobalSettings* _this, int sipPort)
    {
        *(int*)((System.IntPtr) _this + 36) = sipPort;
    }

    internal static unsafe void SetUserAgent(GlobalSettings* _this, std.@string* userAgent)
    {
        StringAssign((std.@string*) ((System.IntPtr) _this + 48), userAgent, 0u, uint.MaxValue);
    }

    internal static unsafe void SetEchoCancellation(GlobalSettings* _this, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled, int tailLenMs)
    {
        *(bool*)((System.IntPtr) _this + 76) = enabled;
        *(int*)((System.IntPtr) _this + 80) = tailLenMs;
    }

    internal static unsafe void SetFilterEnabled(GlobalSettings* _this, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled)
    {
        *(bool*)((System.IntPtr) _this + 84) = enabled;
    }

    internal static unsafe void SetMicGain(GlobalSettings* _this, float micGain)
    {
        *(float*)((System.IntPtr) _this + 88) = micGain;
    }

    internal static unsafe void SetAudioDevices(GlobalSettings* _this, std.@string* captureDevGuid, std.@string* playbackDevGuid)
    {
        // Capture device at offset 92, playback at offset 120. Both are always replaced together.
        StringAssign((std.@string*) ((System.IntPtr) _this + 92), captureDevGuid, 0u, uint.MaxValue);
        StringAssign((std.@string*) ((System.IntPtr) _this + 120), playbackDevGuid, 0u, uint.MaxValue);
    }

    internal static unsafe void SetCertAuthorityListFileName(GlobalSettings* _this, std.@string* certAuthorityListFileName)
    {
        StringAssign((std.@string*) ((System.IntPtr) _this + 148), certAuthorityListFileName, 0u, uint.MaxValue);
    }

    internal static unsafe int GetSipPort(GlobalSettings* _this)
    {
        // The three int settings at offsets 36, 40 and 44 are adjacent. Only offset 36 has a
        // setter among these routines.
        return *(int*)((System.IntPtr) _this + 36);
    }

    internal static unsafe int GetSecondPortSetting(GlobalSettings* _this)
    {
        return *(int*)((System.IntPtr) _this + 40);
    }

    internal static unsafe int GetThirdPortSetting(GlobalSettings* _this)
    {
        return *(int*)((System.IntPtr) _this + 44);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetDisabledFlag(GlobalSettings* _this)
    {
        // Always false, whatever the settings hold.
        return false;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetEchoCancellationEnabled(GlobalSettings* _this)
    {
        return *(byte*)((System.IntPtr) _this + 76) != 0;
    }

    internal static unsafe int GetEchoTailLength(GlobalSettings* _this)
    {
        return *(int*)((System.IntPtr) _this + 80);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetFilterEnabled(GlobalSettings* _this)
    {
        return *(byte*)((System.IntPtr) _this + 84) != 0;
    }

    internal static unsafe float GetMicGain(GlobalSettings* _this)
    {
        return *(float*)((System.IntPtr) _this + 88);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SupportsPbxVersion(GlobalSettings* _this, int pbxVersion)
    {
        int supported;
        // The threshold is 12: version 11 gives false and versions 12 and above give true.
        if (pbxVersion < 12)
            supported = 0;
        else
            supported = 1;
        return supported != 0;
    }

    /// <summary>
    /// The slot's first word holds a GCHandle made by AllocCallHandle. It is rebuilt from that word
    /// and retargeted, so this must not be called after FreeCallHandle has zeroed the slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DorneRen.tt* SetCallTarget(DorneRen.tt* _This, DorneRen.OBLEREXCall t)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        handle.Target = t;
        return _This;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe DorneRen.OBLEREXCall GetCallTarget(DorneRen.tt* _This)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        // Returns null while no call is attached, which AttachManagedCall relies on.
        return (DorneRen.OBLEREXCall) handle.Target;
    }

    /// <summary>
    /// The list is three words: first element, last element, end of storage. All zero means empty
    /// with no buffer.
    /// </summary>
    internal static unsafe std.cg* InitDeviceList(std.cg* _This)
    {
        *(int*)_This = 0;
        *(int*)((System.IntPtr) _This + 4) = 0;
        *(int*)((System.IntPtr) _This + 8) = 0;
        return _This;
    }

    internal static unsafe void DestroyDeviceList(std.cg* _This)
    {
        ClearDeviceList(_This);
    }

    internal static unsafe DorneRen.AudioDeviceInfo* GetDeviceAt(std.ap* _This)
    {
        return (DorneRen.AudioDeviceInfo*) *(int*)_This;
    }

    /// <summary>
    /// AudioDeviceInfo elements are 60 bytes apart. Three devices span first to first+180.
    /// </summary>
    internal static unsafe std.ap* NextDevice(std.ap* _This)
    {
        *(int*)_This = *(int*)_This + 60;
        return _This;
    }

    /// <summary>
    /// With no buffer, only the three words are reset. Otherwise dbd runs first, each element goes
    /// through DestroyDeviceInfo, the buffer is deleted, and the words are zeroed so the list is
    /// empty and reusable.
    /// </summary>
    internal static unsafe void ClearDeviceList(std.cg* _This)
    {
        if (*(int*)_This != 0)
        {
            dbd((std._Container_base0*) _This);
            DorneRen.AudioDeviceInfo* cur;
            DorneRen.AudioDeviceInfo* _Last = (DorneRen.AudioDeviceInfo*) *(int*)((System.IntPtr) _This + 4);
            cur = (DorneRen.AudioDeviceInfo*) *(int*)_This;
            if (cur != _Last)
            {
                // The loop stops at the last-element pointer. Elements between it and the end of
                // storage are not passed to DestroyDeviceInfo.
                do
                {
                    DestroyDeviceInfo(cur);
                    cur = (DorneRen.AudioDeviceInfo*) ((System.IntPtr) cur + 60);
                }
                while (cur != _Last);
            }

            delete((void*)*(int*)_This);
        }

        *(int*)_This = 0;
        *(int*)((System.IntPtr) _This + 4) = 0;
        *(int*)((System.IntPtr) _This + 8) = 0;
    }

    internal static unsafe std.tu* InitVector(std.tu* _This, std.dw* _Al)
    {
        *(int*)_This = 0;
        *(int*)((System.IntPtr) _This + 4) = 0;
        *(int*)((System.IntPtr) _This + 8) = 0;
        return _This;
    }

    /// <summary>
    /// Has no body. Any storage set up after InitVector is not released here.
    /// </summary>
    internal static unsafe void DestroyVector(std.tu* _This)
    {
    }

    internal static unsafe std.dw* InitVectorAllocator(std.dw* _This)
    {
        return _This;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.dw* InitVectorAllocator(std.dw* _This, std.dw* _Right)
    {
        return _This;
    }

    internal static unsafe DorneRen.AudioDeviceInfo* GetConstDeviceAt(std.ap* _This)
    {
        return (DorneRen.AudioDeviceInfo*) *(int*)_This;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DorneRen.tt* AllocCallHandle(DorneRen.tt* _This)
    {
        // Allocates a GCHandle with no target and stores its value as a 32-bit word in the slot.
        // SetCallTarget fills it later, and FreeCallHandle must run once to release it.
        System.IntPtr handlePtr = (System.IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)_This = (int) handlePtr.ToPointer();
        return _This;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeCallHandle(DorneRen.tt* _This)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        // Frees the handle and zeroes the slot, so no stale handle value remains in it.
        handle.Free();
        *(int*)_This = 0;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DorneRen.un* AllocCallListenerHandle(DorneRen.un* _This)
    {
        // Same empty-handle allocation, for a call listener slot.
        System.IntPtr handlePtr = (System.IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)_This = (int) handlePtr.ToPointer();
        return _This;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeCallListenerHandle(DorneRen.un* _This)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        handle.Free();
        *(int*)_This = 0;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DorneRen.un* SetCallListenerTarget(DorneRen.un* _This, DorneRen.IVCECallListener t)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        handle.Target = t;
        return _This;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe DorneRen.IVCECallListener GetCallListenerTarget(DorneRen.un* _This)
    {
        // GetCallListenerTarget and GetCallListener below read the slot the same way and return
        // the same object.
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        return (DorneRen.IVCECallListener) handle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe DorneRen.IVCECallListener GetCallListener(DorneRen.un* _This)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        return (DorneRen.IVCECallListener) handle.Target;
    }

    internal static unsafe std.qe* GetFirstNode(std.he* _This, std.qe* _Myff)
    {
        *(int*)_Myff = *(int*)_This;
        return _Myff;
    }

    /// <summary>
    /// Line listener notifications have no bodies and ignore their arguments.
    /// </summary>
    internal static unsafe void OnPresenceChanged(DorneRen.OBLEREXLineListenerAdaptor* _This, DorneRen.PresenceInfo* info)
    {
    }

    internal static unsafe void OnLineEvent(DorneRen.OBLEREXLineListenerAdaptor* _This)
    {
    }

    internal static unsafe void OnEntityNotification(DorneRen.OBLEREXLineListenerAdaptor* _This, sbyte* entity)
    {
    }

    internal static unsafe void OnBridgeStatus(DorneRen.OBLEREXLineListenerAdaptor* _This, DorneRen.BridgeStatus* st)
    {
    }

    internal static unsafe void OnBridgeStatusChanged(DorneRen.OBLEREXLineListenerAdaptor* _This, DorneRen.BridgeStatus* st)
    {
    }

    internal static unsafe void OnTransfer(DorneRen.OBLEREXLineListenerAdaptor* _This, sbyte* source, sbyte* destination)
    {
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DorneRen.vr* AllocLineHandle(DorneRen.vr* _This)
    {
        // Line handles follow the same allocate, set/get, free order as call handles, each stored
        // as one 32-bit word in its slot.
        System.IntPtr handlePtr = (System.IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)_This = (int) handlePtr.ToPointer();
        return _This;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeLineHandle(DorneRen.vr* _This)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        handle.Free();
        *(int*)_This = 0;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DorneRen.vr* SetLineTarget(DorneRen.vr* _This, DorneRen.OBLEREXLine t)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        handle.Target = t;
        return _This;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe DorneRen.OBLEREXLine GetLineTarget(DorneRen.vr* _This)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        return (DorneRen.OBLEREXLine) handle.Target;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DorneRen.vs* AllocLineListenerHandle(DorneRen.vs* _This)
    {
        System.IntPtr handlePtr = (System.IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)_This = (int) handlePtr.ToPointer();
        return _This;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeLineListenerHandle(DorneRen.vs* _This)
    {
        // Frees the listener handle and zeroes the slot. Get or Set calls after this must not be
        // made on it.
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        handle.Free();
        *(int*)_This = 0;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe DorneRen.vs* SetLineListenerTarget(DorneRen.vs* _This, DorneRen.IVCELineListener t)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        handle.Target = t;
        return _This;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe DorneRen.IVCELineListener GetLineListenerTarget(DorneRen.vs* _This)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        return (DorneRen.IVCELineListener) handle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe DorneRen.IVCELineListener GetLineListener(DorneRen.vs* _This)
    {
        System.IntPtr value = new System.IntPtr((int*)*(int*)_This);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) value;
        return (DorneRen.IVCELineListener) handle.Target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeDllMainReasonSet()
    {
        int reasonSet;
        // uint.MaxValue marks the reason as unset, so this returns false for it and true for any
        // other value.
        if (__native_dllmain_reason == uint.MaxValue)
            reasonSet = 0;
        else
            reasonSet = 1;
        return reasonSet != 0;
    }
}
