/*
 * Reads and writes fixed offsets inside native containers and call objects. The containers are a
 * hashed table, a linked node list, a tree-shaped map and a growable array of 4-byte slots. Most
 * methods are one-line reads, writes or pass-throughs. The array helpers share a three-word
 * layout: begin at offset 0, last at 4 and end-of-storage at 8. Their init, swap and move routines
 * must set, exchange or clear all three words together. Reference-holding wrappers keep a target
 * pointer at offset 0 and raise a counter at offset 4 of that target with InterlockedIncrement.
 * Call helpers find per-call user data through pjsua by the call id at offset 8. Every address is
 * stored in a 32-bit int slot, so all these layouts assume 4-byte pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Treats the node's offset 0 as a node-pointer slot. bru gives the second slot at offset 4,
    /// and brv gives the stored key/value pair at offset 8.
    /// </summary>
    internal static unsafe std.mm._Node** brd(std.mm._Node* _Pnode) {
        return (std.mm._Node**)_Pnode;
    }
    /// <summary>
    /// Storage is freed only when begin is nonzero, and dbd is handed the object before that
    /// delete. All three words are then zeroed, so the object reads as empty and a repeated call
    /// skips the delete.
    /// </summary>
    internal static unsafe void bre(std.mn* c) {
        if (*(int*)c != 0)
        {
            dbd((std._Container_base0*)c);
            delete((void*)*(int*)c);
        }
        *(int*)c = 0;
        *(int*)((nint)c + 4) = 0;
        *(int*)((nint)c + 8) = 0;
    }
    /// <summary>
    /// Dereferences the stored node address and steps 8 bytes to its pair, the same place brv
    /// reaches from a node pointer. The held node must be non-null, or the result is just address
    /// 8.
    /// </summary>
    internal static unsafe std.mc* brf(std.ly* c) {
        return (std.mc*)(*(int*)c + 8);
    }
    internal static unsafe std.mc* brg(std.lx* c) {
        return (std.mc*)(*(int*)c + 8);
    }
    internal static unsafe std.mc* brh(std.md* c) {
        return (std.mc*)(*(int*)c + 8);
    }
    /// <summary>
    /// Writes the key into the pair's first word and the SndData pointer into its second; bsf and
    /// dem do the same for std.mt.
    /// </summary>
    internal static unsafe std.mc* bri(std.mc* c, uint* _Val1, SndData** _Val2) {
        *(int*)c = *(int*)_Val1;
        *(int*)((nint)c + 4) = *(int*)_Val2;
        return c;
    }
    /// <summary>
    /// The bucket table's address sits at offset 16, and each bucket takes 8 bytes. brj returns the
    /// bucket's first word and brk its second. For example, with the table at 0x1000, bucket 3
    /// gives 0x1018 here and 0x101C in brk. Nothing checks _Bucket against the bucket count at
    /// offset 36.
    /// </summary>
    internal static unsafe std.ly* brj(std.mb* c, uint _Bucket) {
        return (std.ly*)((int)(_Bucket * 8u) + *(int*)((nint)c + 16));
    }
    internal static unsafe std.ly* brk(std.mb* c, uint _Bucket) {
        return (std.ly*)((int)(_Bucket * 8u) + *(int*)((nint)c + 16) + 4);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool brp(std.me* c, uint* _Keyval1, uint* _Keyval2) {
        // Returns true when the two keys differ. The unsigned keys are compared as 32-bit ints,
        // which does not change the result of an equality test; bsh is the exact opposite.
        return !(*(int*)_Keyval1 == *(int*)_Keyval2);
    }
    /// <summary>
    /// Exchanges the head word (offset 0) and the size word (offset 4) between the two lists after
    /// dcp sees both. A list swapped with itself is left alone.
    /// </summary>
    internal static unsafe void brr(std.mk* c, std.mk* _Right) {
        if (c != _Right)
        {
            dcp((std._Container_base0*)c, (std._Container_base0*)_Right);
            int node = *(int*)c;
            *(int*)c = *(int*)_Right;
            *(int*)_Right = node;
            uint size = (uint)*(int*)((nint)c + 4);
            *(int*)((nint)c + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)_Right + 4) = (int)size;
        }
    }
    /// <summary>
    /// Frees the block whose address is at offset 0 but does not reset that word.
    /// </summary>
    internal static unsafe void brt(std.ml* c) {
        delete((void*)*(int*)c);
    }
    internal static unsafe std.mm._Node** bru(std.mm._Node* _Pnode) {
        return (std.mm._Node**)((nint)_Pnode + 4);
    }
    internal static unsafe std.mc* brv(std.mm._Node* _Pnode) {
        return (std.mc*)((nint)_Pnode + 8);
    }
    /// <summary>
    /// Frees the node directly; the count argument is ignored.
    /// </summary>
    internal static unsafe void brw(std.mp* c, std.mm._Node* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Zero-initialises begin, last and end, giving an empty array; the allocator argument is not
    /// read.
    /// </summary>
    internal static unsafe std.mn* brx(std.mn* c, std.mq* _Al) {
        *(int*)c = 0;
        *(int*)((nint)c + 4) = 0;
        *(int*)((nint)c + 8) = 0;
        return c;
    }
    /// <summary>
    /// Swaps all three words. They must travel together, since size is (last − begin) &gt;&gt; 2
    /// and mixing words from two arrays would yield a meaningless count.
    /// </summary>
    internal static unsafe void bry(std.mn* c, std.mn* _Right) {
        if (c != _Right)
        {
            dcp((std._Container_base0*)c, (std._Container_base0*)_Right);
            int first = *(int*)c;
            *(int*)c = *(int*)_Right;
            *(int*)_Right = first;
            int last = *(int*)((nint)c + 4);
            *(int*)((nint)c + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)_Right + 4) = last;
            int end = *(int*)((nint)c + 8);
            *(int*)((nint)c + 8) = *(int*)((nint)_Right + 8);
            *(int*)((nint)_Right + 8) = end;
        }
    }
    internal static unsafe void brz(std.mn* c) {
        if (*(int*)c != 0)
        {
            dbd((std._Container_base0*)c);
            delete((void*)*(int*)c);
        }
        *(int*)c = 0;
        *(int*)((nint)c + 4) = 0;
        *(int*)((nint)c + 8) = 0;
    }
    /// <summary>
    /// Does nothing.
    /// </summary>
    internal static unsafe void bsa(std.ms* c) {
    }
    /// <summary>
    /// Stores the node address as the iterator's only word; the list argument is unused. bss, bta,
    /// ccg, ccn and cco follow the same pattern.
    /// </summary>
    internal static unsafe std.ly* bsb(std.ly* c, std.mm._Node* _Pnode, std.ml* _Plist) {
        *(int*)c = (int)_Pnode;
        return c;
    }
    internal static unsafe std.mm._Node* bse(std.md* c) {
        return (std.mm._Node*)*(int*)c;
    }
    internal static unsafe std.mt* bsf(std.mt* c, uint* _Val1, SndData** _Val2) {
        *(int*)c = *(int*)_Val1;
        *(int*)((nint)c + 4) = *(int*)_Val2;
        return c;
    }
    [SpecialName]
    internal static unsafe std.mf* bqw(std.mf* c, std.mf* e) {
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bsh(std.mv* c, uint* _Left, uint* _Right) {
        return *(int*)_Left == *(int*)_Right;
    }
    /// <summary>
    /// The three words are zeroed before bsy runs, because bsy deletes the target's storage
    /// whenever begin is nonzero. Without this, an uninitialised target could pass a garbage
    /// address to delete.
    /// </summary>
    internal static unsafe std.mn* brx(std.mn* c, std.mn* _Right) {
        *(int*)c = 0;
        *(int*)((nint)c + 4) = 0;
        *(int*)((nint)c + 8) = 0;
        bsy(c, _Right);
        return c;
    }
    internal static unsafe std.mn* bsl(std.mn* c, std.mn* _Right) {
        bsy(c, _Right);
        return c;
    }
    /// <summary>
    /// Address of slot _Pos is begin + 4 × _Pos; for example, _Pos 5 gives begin + 20. No bounds
    /// check is made against last.
    /// </summary>
    internal static unsafe std.ly* bsm(std.mn* c, uint _Pos) {
        return (std.ly*)((int)(_Pos * 4u) + *(int*)c);
    }
    internal static unsafe void bsn(std.mn* c, uint _Count, std.ly* _Val) {
        bsz(c, _Count, _Val);
    }
    internal static unsafe void bso(std.mn* c, std.ly* _First, std.ly* _Last) {
    }
    internal static unsafe std.ms* bsp(std.ms* c, std.mq* _Al) {
        *(int*)c = 0;
        *(int*)((nint)c + 4) = 0;
        *(int*)((nint)c + 8) = 0;
        return c;
    }
    [SpecialName]
    internal static unsafe std.mq* bsq(std.mq* c, std.mq* e) {
        return c;
    }
    /// <summary>
    /// Frees the slot block directly; the count is ignored.
    /// </summary>
    internal static unsafe void bsr(std.mq* c, std.ly* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }
    internal static unsafe std.lx* bss(std.lx* c, std.mm._Node* _Pnode, std.ml* _Plist) {
        *(int*)c = (int)_Pnode;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsListEmpty(std.mk* c) {
        return *(int*)((nint)c + 4) == 0;
    }
    internal static unsafe void bsv(std.mk* c, std.lx _Where, std.mk* _Right, std.lx _First, std.lx _Last, uint _Count) {
        btb(c, _Where, _Right, _First, _Last, _Count);
    }
    internal static unsafe std.mm* bsw(std.mm* c, std.mf* _Al) {
        return c;
    }
    /// <summary>
    /// Node storage comes from buz with the requested count.
    /// </summary>
    internal static unsafe std.mm._Node* bsx(std.mp* c, uint _Count) {
        return buz(_Count, 0);
    }
    /// <summary>
    /// Moves _Right into c. First c's own storage is released as in bre; then the three words are
    /// copied and _Right's words are zeroed. The zeroing leaves c as the sole holder of the block,
    /// so later releasing both objects cannot free the same block twice. The c == _Right check
    /// stops an object from freeing its own storage before copying it.
    /// </summary>
    internal static unsafe void bsy(std.mn* c, std.mn* _Right) {
        if (c != _Right)
        {
            if (*(int*)c != 0)
            {
                dbd((std._Container_base0*)c);
                delete((void*)*(int*)c);
            }
            *(int*)c = 0;
            *(int*)((nint)c + 4) = 0;
            *(int*)((nint)c + 8) = 0;
            dcp((std._Container_base0*)c, (std._Container_base0*)_Right);
            *(int*)c = *(int*)_Right;
            *(int*)((nint)c + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)c + 8) = *(int*)((nint)_Right + 8);
            *(int*)_Right = 0;
            *(int*)((nint)_Right + 4) = 0;
            *(int*)((nint)_Right + 8) = 0;
        }
    }
    internal static unsafe std.md* bta(std.md* c, std.mm._Node* _Pnode, std.ml* _Plist) {
        *(int*)c = (int)_Pnode;
        return c;
    }
    /// <summary>
    /// btd yields an iterator at begin and bte one at last (offset 4), so together they cover
    /// exactly the used slots.
    /// </summary>
    internal static unsafe std.mw* btd(std.mn* c, std.mw* e) {
        *(int*)e = *(int*)c;
        return e;
    }
    internal static unsafe std.mw* bte(std.mn* c, std.mw* e) {
        *(int*)e = *(int*)((nint)c + 4);
        return e;
    }
    /// <summary>
    /// Returns e without writing anything into it.
    /// </summary>
    internal static unsafe std.mq* btf(std.mn* c, std.mq* e) {
        return e;
    }
    internal static unsafe void btg(std.mn* c, std.lz _Where, uint _Count, std.ly* _Val) {
        btq(c, _Where, _Count, _Val);
    }
    /// <summary>
    /// btj dereferences the iterator's address, and btk advances it by 4 bytes, one slot.
    /// </summary>
    internal static unsafe std.ly* btj(std.mw* c) {
        return (std.ly*)*(int*)c;
    }
    internal static unsafe std.mw* btk(std.mw* c) {
        *(int*)c = *(int*)c + 4;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool btl(std.lz* c, std.lz* _Right) {
        return !(*(int*)c == *(int*)_Right);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bto(std.mn* c, std.ly* _Ptr) {
        bool result;
        // True only when begin <= _Ptr < last, comparing addresses as unsigned. A pointer equal to
        // last is outside. An empty array with begin and last both 0 rejects every pointer,
        // because _Ptr >= 0 always holds.
        if ((uint)_Ptr >= (uint)*(int*)((nint)c + 4) || (uint)*(int*)c > (uint)_Ptr)
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result;
    }
    internal static unsafe void btr(std.mn* c, std.ly* e, std.ly* f) {
    }
    /// <summary>
    /// Stores the slot address; the container argument is unused. buf does the same for std.lz.
    /// </summary>
    internal static unsafe std.mw* bts(std.mw* c, std.ly* _Parg, std._Container_base0* _Pvector) {
        *(int*)c = (int)_Parg;
        return c;
    }
    internal static unsafe std.ly* btt(std.lz* c) {
        return (std.ly*)*(int*)c;
    }
    internal static unsafe std.lz* btu(std.lz* c) {
        *(int*)c = *(int*)c + 4;
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool btv(std.lz* c, std.lz* _Right) {
        return *(int*)c == *(int*)_Right;
    }
    internal static unsafe uint btw(std.mk* c) {
        // Fixed count limit, equal to 2^29 − 1; buh and cda return the same value.
        return 536870911u;
    }
    internal static unsafe uint VectorCapacity(std.mn* c) {
        // (end − begin) >> 2 counts 4-byte slots; for example, begin 0x1000 and end 0x1010 give 4.
        // VectorSize uses last instead of end.
        return (uint)(*(int*)((nint)c + 8) - *(int*)c >> 2);
    }
    internal static unsafe uint VectorSize(std.mn* c) {
        return (uint)(*(int*)((nint)c + 4) - *(int*)c >> 2);
    }
    internal static unsafe uint bua(std.mn* c) {
        // Fixed limit, equal to 2^30 − 1; bui returns the same value, and bub uses it as its
        // ceiling.
        return 1073741823u;
    }
    /// <summary>
    /// Proposes a new capacity: the current capacity plus half of it, but never below _Count. The
    /// check 1073741823 − num &lt; result catches a 1.5× step that would pass the limit, and in
    /// that case the proposal collapses to 0. _Count then wins, so exactly _Count is returned.
    /// Trace: capacity 10 and _Count 11 give 15. Capacity 0 and _Count 1 give 1. Capacity 800000000
    /// and _Count 800000001 overflow the check and give 800000001.
    /// </summary>
    internal static unsafe uint bub(std.mn* c, uint _Count) {
        uint result = (uint)(*(int*)((nint)c + 8) - *(int*)c >> 2);
        uint num = result >> 1;
        uint result2;
        if (1073741823u - num < result)
        {
            result2 = 0u;
        }
        else
        {
            result2 = num + result;
        }
        uint result3 = result2;
        if (result2 < _Count)
        {
            result3 = _Count;
        }
        return result3;
    }
    /// <summary>
    /// Fills _Count slots from *_Pval through bwj, passing the allocator stored at offset 12 just
    /// after the three words. Returns the address past the last filled slot; for example, 3 slots
    /// advance _Ptr by 12 bytes.
    /// </summary>
    internal static unsafe std.ly* buc(std.mn* c, std.ly* _Ptr, uint _Count, std.ly* _Pval) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        bwj(_Ptr, _Count, _Pval, (std.mq*)((nint)c + 12), 0, tag);
        return (std.ly*)((nint)_Ptr + (int)(_Count * 4u));
    }
    /// <summary>
    /// Slot storage comes from bvk with the requested count.
    /// </summary>
    internal static unsafe std.ly* bue(std.mq* c, uint _Count) {
        return bvk(_Count, 0);
    }
    internal static unsafe std.lz* buf(std.lz* c, std.ly* _Parg, std._Container_base0* _Pvector) {
        *(int*)c = (int)_Parg;
        return c;
    }
    internal static unsafe void bug(std.lz* c, std.lz* e) {
    }
    internal static unsafe uint buh(std.mf* c) {
        return 536870911u;
    }
    internal static unsafe uint bui(std.mq* c) {
        return 1073741823u;
    }
    /// <summary>
    /// The key is the pair's first word, so the pair address doubles as the key address.
    /// </summary>
    internal static unsafe uint* buk(std.mc* _Val) {
        return (uint*)_Val;
    }
    internal static unsafe std.mq* bul(std.mq* c, std.mf* e) {
        return c;
    }
    internal static unsafe void Swap(float* _Left, float* _Right) {
        float temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    internal static unsafe void buo(std.mp* _Alval, std.mm._Node* _Pdest) {
    }
    internal static unsafe SndData** bup(SndData** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Always reports equal; bus does the same, while bva always reports unequal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool buq(std.mf* c, std.mf* e) {
        return true;
    }
    internal static unsafe void Swap(std.mm._Node** _Left, std.mm._Node** _Right) {
        std.mm._Node* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bus(std.mq* c, std.mq* e) {
        return true;
    }
    internal static unsafe void Swap(std.ly** _Left, std.ly** _Right) {
        std.ly* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }
    internal static unsafe std.mn* buu(std.mn* _Arg) {
        return _Arg;
    }
    internal static unsafe std.mn* buv(std.mn* _Arg) {
        return _Arg;
    }
    internal static unsafe void buw(std.ly* _First, std.ly* _Last, std.mq* _Al) {
    }
    /// <summary>
    /// bwe fills e, which is returned so the call can be used as a value.
    /// </summary>
    internal static unsafe std.ly* bux(std.mk* c, std.ly* e, std.lx _Where, std.mc* _Val) {
        bwe(c, e, _Where, _Val);
        return e;
    }
    internal static unsafe std.mp* buy(std.mp* c, std.mf* e) {
        return c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bva(std.mq* _Left, std.mq* _Right) {
        return false;
    }
    internal static unsafe std.ly* bvb(std.ly* _Arg) {
        return _Arg;
    }
    internal static unsafe std.ly* bvc(std.ly* _Val) {
        return _Val;
    }
    internal static unsafe std.ly* bvf(std.ly* _Val) {
        return _Val;
    }
    /// <summary>
    /// Hands the range [_First, _Last) and destination _Ptr to bwq, with the allocator at offset
    /// 12, and returns bwq's result unchanged.
    /// </summary>
    internal static unsafe std.ly* bvg(std.mn* c, std.ly* _First, std.ly* _Last, std.ly* _Ptr) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return bwq(_First, _Last, _Ptr, (std.mq*)((nint)c + 12), 0, tag);
    }
    /// <summary>
    /// Same fill as buc, but takes the allocator directly and returns nothing.
    /// </summary>
    internal static unsafe void bvj(std.ly* _First, uint _Count, std.ly* _Pval, std.mq* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        bwj(_First, _Count, _Pval, _Al, 0, tag);
    }
    internal static unsafe void bvn(std.mp* c, std.mm._Node* _Ptr) {
    }
    internal static unsafe uint BucketCount(std.mb* c) {
        // Bucket count is the word at offset 36; the element count lives at offset 8.
        return (uint)*(int*)((nint)c + 36);
    }
    internal static unsafe float LoadFactor(std.mb* c) {
        // Computes elements ÷ buckets as floats. For example, 12 elements in 8 buckets give 1.5.
        // With zero buckets, float division yields infinity, or NaN when the table is also empty.
        return (float)(uint)*(int*)((nint)c + 8) / (float)(uint)*(int*)((nint)c + 36);
    }
    internal static unsafe float bvt(std.mb* c) {
        // Returns the stored float at offset 40 rather than computing anything, unlike LoadFactor.
        return *(float*)((nint)c + 40);
    }
    internal static unsafe uint ElementCount(std.mb* c) {
        return (uint)*(int*)((nint)c + 8);
    }
    internal static unsafe uint ListSize(std.mk* c) {
        // List size is at offset 4, the same word IsListEmpty tests.
        return (uint)*(int*)((nint)c + 4);
    }
    internal static unsafe std.mc* bvx(std.mc* _Arg) {
        return _Arg;
    }
    internal static unsafe float* bwa(float* _Arg) {
        return _Arg;
    }
    internal static unsafe std.mm._Node** bwb(std.mm._Node** _Arg) {
        return _Arg;
    }
    internal static unsafe std.ly** bwc(std.ly** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Both pointers are ignored; only an empty tag value comes back.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag bwd(std.ly* c, std.ly* e) {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }
    internal static unsafe void buw(std.ly* _First, std.ly* _Last, std.mq* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
    }
    /// <summary>
    /// Same range hand-off to bwq as bvg, but with an explicitly passed allocator.
    /// </summary>
    internal static unsafe std.ly* bwf(std.ly* _First, std.ly* _Last, std.ly* _Dest, std.mq* _Al) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return bwq(_First, _Last, _Dest, _Al, 0, tag);
    }
    internal static unsafe std.ly* bwg(std.ly* _Src) {
        return _Src;
    }
    /// <summary>
    /// Always returns null.
    /// </summary>
    internal static unsafe std.ly* bwi(std.ly* c) {
        return (std.ly*)0;
    }
    internal static unsafe void bwl(std.mm._Node* _Ptr) {
    }
    internal static unsafe std.me* bwn(std.me* _Arg) {
        return _Arg;
    }
    internal static unsafe void bwo(std.mq* _Alval, std.ly* _Pdest) {
    }
    internal static unsafe std.ly* bwp(std.ly* _Arg) {
        return _Arg;
    }
    internal static unsafe std.ly* bws(std.ly* _Arg) {
        return _Arg;
    }
    internal static unsafe bool* bwt(bool* _Arg) {
        return _Arg;
    }
    internal static unsafe void bwv(std.mq* c, std.ly* _Ptr) {
    }
    internal static unsafe std.ly* bwx(std.ly* _Arg) {
        return _Arg;
    }
    internal static unsafe void bwz(std.ly* _Ptr) {
    }
    internal static unsafe std.mc* bxa(std.mc* _Val) {
        return _Val;
    }
    /// <summary>
    /// Copies the 8-byte pair from _Src into _Pdest, or does nothing when _Pdest is null. Both
    /// paths set flag before leaving try, so the finally-block delete runs only if the copy itself
    /// throws.
    /// </summary>
    internal static unsafe void bxb(std.mf* _Alval, std.mc* _Pdest, std.mc* _Src) {
        std.mc* target = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((nint)_Pdest + 4) = *(int*)((nint)_Src + 4);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }
    /// <summary>
    /// Same guarded pair copy as bxb, taking its destination from _Ptr.
    /// </summary>
    internal static unsafe void bxc(std.mf* c, std.mc* _Ptr, std.mc* _Val) {
        std.mc* target = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((nint)_Ptr + 4) = *(int*)((nint)_Val + 4);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }
    /// <summary>
    /// Plain two-word pair copy that returns the destination.
    /// </summary>
    internal static unsafe std.mc* bxd(std.mc* c, std.mc* _Right) {
        *(int*)c = *(int*)_Right;
        *(int*)((nint)c + 4) = *(int*)((nint)_Right + 4);
        return c;
    }
    internal static unsafe std.mt* dem(std.mt* c, uint* _Val1, SndData** _Val2) {
        *(int*)c = *(int*)_Val1;
        *(int*)((nint)c + 4) = *(int*)_Val2;
        return c;
    }
    internal static unsafe uint* bxe(uint* _Arg) {
        return _Arg;
    }
    internal static unsafe SndData** bxf(SndData** _Arg) {
        return _Arg;
    }
    internal static unsafe uint* bxg(uint* _Arg) {
        return _Arg;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bxh(MTObjects.SharedCriticalSectionImpl* c) {
        return true;
    }
    internal static unsafe void pj_list_push_back(void* list, void* node)
    {                                                                       // insert node before 'list'
        // In a circular pjlib list the head is a sentinel, so the spot before it is the tail and
        // the node is appended.
        pj_list_insert_before(list, node);
    }
    internal static unsafe int bxk(PjsipLine* c) {
        // The line's int at offset 8; call objects keep their id at the same offset.
        return *(int*)((nint)c + 8);
    }
    internal static unsafe int GetCallId(PjsipCall* c) {
        return *(int*)((nint)c + 8);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bxm(PjsipCall* c) {
        // The flag byte at 341; byu, byd and byc read the neighbouring bytes 340, 342 and 343.
        return *(byte*)((nint)c + 341) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bxn(PjsipCall* c) {
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool byc(PjsipCall* c) {
        return *(byte*)((nint)c + 343) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool byd(PjsipCall* c) {
        return *(byte*)((nint)c + 342) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bym(PjsipCall* c, sbyte* destination) {
        return false;
    }
    internal static unsafe ICall.CallState GetCallState(PjsipCall* c) {
        // The int at offset 32 is cast to ICall.CallState without any range check.
        return (ICall.CallState)(*(int*)((nint)c + 32));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool byu(PjsipCall* c) {
        return *(byte*)((nint)c + 340) != 0;
    }
    internal static unsafe int byx(PjsipCall* c) {
        // Constant result; byy likewise returns 100, and byz and bza ignore the volume passed in.
        return 100;
    }
    internal static unsafe int byy(PjsipCall* c) {
        return 100;
    }
    internal static unsafe void byz(PjsipCall* c, int volume) {
    }
    internal static unsafe void bza(PjsipCall* c, int volume) {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bzg(PjsipCall* c, sbyte* key, sbyte* value) {
        return false;
    }
    internal static unsafe void bzh(PjsipCall* c, LineCfg.RecognizeInbandMode mode) {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bzj(PjsipCall* c) {
        return false;
    }
    internal static unsafe void bzl(PjsipCall* c) {
    }
    internal static unsafe void bzm(PjsipCall* c) {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bzo(PjsipCall* c) {
        // True only when a call id is assigned (not −1) and byte 340, the one byu reports, is
        // zero.
        return *(int*)((nint)c + 8) != -1 && *(byte*)((nint)c + 340) == 0;
    }
    internal static unsafe void ReleaseCallData(PjsipCall* c) {
        // An id of −1 means no call, so nothing is looked up.
        int callId = *(int*)((nint)c + 8);
        if (callId != -1)
        {
            PjsipCall.CallData* ptr = (PjsipCall.CallData*)pjsua_call_get_user_data(callId);
            if (ptr != null)
            {
                // The per-call record holds the pool at offset 0, the media port at 4 and the
                // conference slot at 8. Every field is read before the pool is released. A slot of
                // −1 or a port of 0 means that resource was never set up.
                int confSlot = *(int*)((nint)ptr + 8);
                if (confSlot != -1)
                {
                    pjsua_conf_remove_port(confSlot);
                }
                uint mediaPort = (uint)*(int*)((nint)ptr + 4);
                if (mediaPort != 0u)
                {
                    pjmedia_port_destroy((pjmedia_port*)mediaPort);
                }
                pj_pool_release((pj_pool_t*)*(int*)ptr);
                // Clearing the user data makes GetCallData return null afterwards, so a second
                // ReleaseCallData call skips the whole cleanup.
                pjsua_call_set_user_data(*(int*)((nint)c + 8), null);
            }
        }
    }
    internal static unsafe PjsipCall.CallData* GetCallData(PjsipCall* c) {
        // Unlike ReleaseCallData, this does not check for a call id of −1 before asking pjsua.
        return (PjsipCall.CallData*)pjsua_call_get_user_data(*(int*)((nint)c + 8));
    }
    internal static unsafe void SetSipCallId(PjsipCall* c, pj_str_t* strCallId) {
        // pj_strncpy copies into the buffer already referenced by the pj_str_t at offset 332, so
        // that buffer must hold at least 32 characters. Longer ids are cut to 32.
        pj_strncpy((pj_str_t*)((nint)c + 332), strCallId, 32);
    }
    internal static unsafe std.@string* dek(std.@string* c, std.@string* _Right) {
        return StringAssign(c, _Right);
    }
    /// <summary>
    /// Stores the pointer and, when it is non-null, atomically bumps the counter at offset 4 of the
    /// target, so this holder accounts for one reference even when other threads hold the same
    /// object.
    /// </summary>
    internal static unsafe MTObjects.de* cae(MTObjects.de* c, IAttachedData* ep) {
        *(int*)c = (int)ep;
        if (ep != null)
        {
            InterlockedIncrement((int*)((nint)ep + 4));
        }
        return c;
    }
    [SpecialName]
    internal static unsafe MTObjects.de* cae(MTObjects.de* c, MTObjects.de* eph) {
        int target = *(int*)eph;
        *(int*)c = target;
        if (target != 0)
        {
            InterlockedIncrement((int*)(target + 4));
        }
        return c;
    }
    internal static unsafe ILine* cag(MTObjects.cd* c) {
        // Returns the held pointer without touching its count; cah, cak, can, cbj, cbo and cbu
        // read the same word the same way.
        return (ILine*)*(int*)c;
    }
    internal static unsafe ICallListener* cah(MTObjects.ca* c) {
        return (ICallListener*)*(int*)c;
    }
    internal static unsafe ICall* cak(MTObjects.dg* c) {
        return (ICall*)*(int*)c;
    }
    internal static unsafe MTObjects.jv* bnw(MTObjects.jv* c, MTObjects.SharedCriticalSectionImpl* ep) {
        *(int*)c = (int)ep;
        if (ep != null)
        {
            InterlockedIncrement((int*)((nint)ep + 4));
        }
        return c;
    }
    internal static unsafe PjsipLine* can(MTObjects.kq* c) {
        return (PjsipLine*)*(int*)c;
    }
    internal static unsafe MTObjects.nx* cay(MTObjects.nx* c, ICallRecorder* ep) {
        *(int*)c = (int)ep;
        if (ep != null)
        {
            InterlockedIncrement((int*)((nint)ep + 4));
        }
        return c;
    }
    internal static unsafe CallInfo* cbh(CallInfo* c, CallInfo* e) {
        // Copies eight strings laid out at a 28-byte stride from offset 0 to 196, each in full
        // from position 0. The flag bytes and ints that follow are copied raw. The two holders at
        // 228 and 232 go through cbi instead of a raw word copy.
        StringAssign((std.@string*)c, (std.@string*)e, 0u, uint.MaxValue);
        StringAssign((std.@string*)((nint)c + 28), (std.@string*)((nint)e + 28), 0u, uint.MaxValue);
        StringAssign((std.@string*)((nint)c + 56), (std.@string*)((nint)e + 56), 0u, uint.MaxValue);
        StringAssign((std.@string*)((nint)c + 84), (std.@string*)((nint)e + 84), 0u, uint.MaxValue);
        StringAssign((std.@string*)((nint)c + 112), (std.@string*)((nint)e + 112), 0u, uint.MaxValue);
        StringAssign((std.@string*)((nint)c + 140), (std.@string*)((nint)e + 140), 0u, uint.MaxValue);
        StringAssign((std.@string*)((nint)c + 168), (std.@string*)((nint)e + 168), 0u, uint.MaxValue);
        StringAssign((std.@string*)((nint)c + 196), (std.@string*)((nint)e + 196), 0u, uint.MaxValue);
        *(byte*)((nint)c + 224) = *(byte*)((nint)e + 224);
        *(byte*)((nint)c + 225) = *(byte*)((nint)e + 225);
        cbi((MTObjects.de*)((nint)c + 228), (MTObjects.de*)((nint)e + 228));
        cbi((MTObjects.de*)((nint)c + 232), (MTObjects.de*)((nint)e + 232));
        *(int*)((nint)c + 236) = *(int*)((nint)e + 236);
        *(byte*)((nint)c + 240) = *(byte*)((nint)e + 240);
        *(int*)((nint)c + 244) = *(int*)((nint)e + 244);
        *(int*)((nint)c + 248) = *(int*)((nint)e + 248);
        *(byte*)((nint)c + 252) = *(byte*)((nint)e + 252);
        return c;
    }
    internal static unsafe MTObjects.SharedCriticalSectionImpl* cbj(MTObjects.jv* c) {
        return (MTObjects.SharedCriticalSectionImpl*)*(int*)c;
    }
    internal static unsafe std.@string* cbn(std.@string* c, std.@string* _Right) {
        return cbn(c, _Right, 0u, uint.MaxValue);
    }
    internal static unsafe IAttachedData* cbo(MTObjects.de* c) {
        return (IAttachedData*)*(int*)c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cbp(std.oe* c, int* _Left, int* _Right) {
        return *_Left < *_Right;
    }
    internal static unsafe std.nt* cbq(std.jz* c, std.nt* e) {
        *(int*)e = *(int*)((nint)c + 4);
        return e;
    }
    internal static unsafe std.nt* cbr(std.jz* c, std.nt* e, int* _Keyval) {
        *(int*)e = ccc(c, _Keyval);
        return e;
    }
    internal static unsafe std.of* cbs(std.jz* c, std.of* e, int* _Keyval) {
        ccb(c, e, _Keyval);
        return e;
    }
    internal static unsafe int* cbt(std.kb._Node* _Pnode) {
        // The node's int key sits at offset 12; ccd and cbx expose the same address as std.kg, and
        // cct reads its first int.
        return (int*)((nint)_Pnode + 12);
    }
    internal static unsafe PjsipCall* cbu(MTObjects.kr* c) {
        return (PjsipCall*)*(int*)c;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cbv(std.ns* c, std.ns* _Right) {
        return *(int*)c == *(int*)_Right;
    }
    internal static unsafe std.kb._Node* cbw(std.og* c) {
        return (std.kb._Node*)*(int*)c;
    }
    internal static unsafe std.kg* cbx(std.nt* c) {
        return (std.kg*)(*(int*)c + 12);
    }
    internal static unsafe std.kg* ccd(std.ns* c) {
        return (std.kg*)(*(int*)c + 12);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ccf(std.ns* c, std.ns* _Right) {
        return !(*(int*)c == *(int*)_Right);
    }
    internal static unsafe std.nt* ccg(std.nt* c, std.kb._Node* _Pnode, std.kf* _Plist) {
        *(int*)c = (int)_Pnode;
        return c;
    }
    internal static unsafe sbyte* cck(std.kb._Node* _Pnode) {
        // Returns the address 8 bytes past the key, at offset 20 of the node.
        return (sbyte*)((nint)_Pnode + 20);
    }
    internal static unsafe std.ns* ccn(std.ns* c, std.kb._Node* _Pnode, std.kf* _Plist) {
        *(int*)c = (int)_Pnode;
        return c;
    }
    internal static unsafe std.ns* cce(std.ns* c) {
        // ccp updates the iterator in place, and the same object is returned so calls can chain;
        // ccz does likewise through cdb.
        ccp((std.og*)c);
        return c;
    }
    internal static unsafe std.og* cco(std.og* c, std.kb._Node* _Pnode, std.kf* _Plist) {
        *(int*)c = (int)_Pnode;
        return c;
    }
    internal static unsafe std.nt* ccr(std.jz* c, std.nt* e, std.ns _Where, std.kg* _Val) {
        // cdi first builds a node from _Val, then ccw places it using _Where as the position,
        // writing the outcome into e.
        ccw(c, e, _Where, cdi((std.kf*)c, _Val));
        return e;
    }
    internal static unsafe int* cct(std.kg* _Val) {
        return (int*)_Val;
    }
    internal static unsafe MTObjects.kr* ccu(MTObjects.kr* _Arg) {
        return _Arg;
    }
    internal static unsafe std.@string* cbn(std.@string* c, sbyte* _Ptr) {
        // Scans to the zero terminator to find the length, then assigns that many bytes; for
        // example, "abc" stops at _Ptr + 3, giving length 3. _Ptr must be non-null and terminated.
        // An empty string assigns 0 bytes.
        sbyte* end = _Ptr;
        while (*end != 0)
        {
            end++;
        }
        int length = (int)((nint)end - (nint)_Ptr);
        return cbn(c, _Ptr, (uint)length);
    }
    internal static unsafe uint ccx(std.jz* c) {
        return (uint)*(int*)((nint)c + 8);
    }
    internal static unsafe std.ns* ccn(std.ns* c) {
        *(int*)c = 0;
        return c;
    }
    internal static unsafe std.ns* ccz(std.ns* c) {
        cdb((std.og*)c);
        return c;
    }
    internal static unsafe uint cda(std.jz* c) {
        return 536870911u;
    }
}
