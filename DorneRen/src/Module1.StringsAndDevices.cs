/*
 * These helpers manage raw 32-bit layouts through fixed offsets: narrow and wide strings with a
 * small inline buffer, a vector of 60-byte AudioDeviceInfo records, reference-counted holders, and
 * critical-section locks. A narrow string keeps its characters (or a heap pointer) at 0, its size
 * at 16 and its capacity at 20; capacity 15 means the text sits inline. The device vector keeps
 * begin, end and capacity-end pointers at 0, 4 and 8 and its allocator at 12. Adding an element
 * follows one order: check for self-reference, reserve room, copy-construct at the end, then
 * advance the end pointer. Several members are fixed-value defaults for interface methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MTObjects;
using std;

internal partial class Module1
{
    /// <summary>
    /// Passes both pointers to __ExceptionPtrCopy and returns the destination, so calls can be
    /// chained.
    /// </summary>
    static unsafe std._Exception_ptr* CopyExceptionPtr(std._Exception_ptr* self, std._Exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    /// <summary>
    /// Placement form: no memory is allocated and the size is ignored; the caller's address comes
    /// back unchanged. The two-argument delete below is its empty counterpart.
    /// </summary>
    static unsafe void* @new(uint size, void* _Where) => _Where;

    static unsafe void delete(void* self, void* other)
    {
    }

    /// <summary>
    /// The count is in wide characters, and shifting left by one turns it into bytes: 5 characters
    /// become 10 bytes. memmove copes with overlapping ranges.
    /// </summary>
    static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
    }

    static unsafe char* MoveWideChars(char* _First1, char* _First2, uint _Count)
    {
        return (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
    }

    static unsafe void AssignWideChar(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    /// <summary>
    /// Counts the bytes before the first zero byte. An empty string returns 0 without entering the
    /// loop; for "abc" the pointer moves three times and 3 is returned.
    /// </summary>
    static unsafe uint NarrowLength(sbyte* _First)
    {
        sbyte* end = _First;
        if (*_First != 0)
            do
                end = end + 1;
            while (*end != 0);

        return (uint)(int)(end - (nint)_First);
    }

    static unsafe sbyte* MoveNarrowChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
    }

    static unsafe void AssignNarrowChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    static unsafe void AdoptIteratorBase0(_Iterator_base0* self, void* other)
    {
    }

    /// <summary>
    /// Clears both 32-bit fields of the new object before awo runs with the source.
    /// </summary>
    static unsafe _Iterator_base12* CopyIteratorBase12(_Iterator_base12* self, _Iterator_base12* _Right)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        awo(self, _Right);
        return self;
    }

    static unsafe void DestroyIteratorBase12(_Iterator_base12* self)
    {
    }

    static unsafe bm* CopyBm(bm* self, bm* other) => self;

    static unsafe void DestroyRuntimeError(runtime_error* self)
    {
        dbl((exception*)self);
    }

    /// <summary>
    /// The source is never read: the copy gets a freshly initialized critical section of its own
    /// rather than sharing the other's lock state.
    /// </summary>
    static unsafe CriticalSection* CopyCriticalSection(CriticalSection* self, CriticalSection* other)
    {
        InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return self;
    }

    /// <summary>
    /// The reference count is the 32-bit field at offset 4; the interlocked increment keeps it
    /// correct when threads add references at the same time.
    /// </summary>
    static unsafe void AddReference(MTReferencedTypeBase* self)
    {
        InterlockedIncrement((int*)((nint)self + 4));
    }

    /// <summary>
    /// Only the count at offset 4 is copied, taken as-is from the other object.
    /// </summary>
    static unsafe MTReferencedTypeBase* CopyReferencedType(MTReferencedTypeBase* self, MTReferencedTypeBase* other)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        return self;
    }

    static unsafe MTObjects.CriticalSection* InitCriticalSection(MTObjects.CriticalSection* self)
    {
        InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return self;
    }

    static unsafe void DestroyCriticalSection(MTObjects.CriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }

    static unsafe void LockCriticalSection(MTObjects.CriticalSection* self)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }

    static unsafe void UnlockCriticalSection(MTObjects.CriticalSection* self)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }

    static unsafe void AddObjectReference(MTObjects.MTReferencedTypeBase* self)
    {
        InterlockedIncrement((int*)((nint)self + 4));
    }

    static unsafe MTObjects.MTReferencedTypeBase* CopyObjectReferencedType(MTObjects.MTReferencedTypeBase* self,
        MTObjects.MTReferencedTypeBase* other)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        return self;
    }

    /// <summary>
    /// Both locales end up sharing the implementation pointer stored in their first field, and dbe
    /// is handed that pointer after it is stored.
    /// </summary>
    static unsafe locale* CopyLocale(locale* self, locale* _Right)
    {
        int implementation = *(int*)_Right;
        *(int*)self = implementation;
        dbe((locale.facet*)implementation);
        return self;
    }

    static unsafe void DestroySystemError(system_error* self)
    {
        dbl((exception*)self);
    }

    static unsafe void DestroyIosFailure(ios_base.failure* self)
    {
        dbl((exception*)self);
    }

    /// <summary>
    /// Fixed default: it reports false without reading the object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool IsFactoryOptionSet(IBizCallFactory* self) => false;

    /// <summary>
    /// The object starts as an empty inline string (capacity 15, size 0, terminator at byte 0) so
    /// that StringAssign finds a valid target. The text length comes from scanning to the first
    /// zero byte.
    /// </summary>
    static unsafe @string* ConstructString(@string* self, sbyte* _Ptr)
    {
        *(int*)((nint)self + 20) = 15;
        *(int*)((nint)self + 16) = 0;
        *(sbyte*)self = 0;
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
            do
                end = end + 1;
            while (*end != 0);

        int length = (int)(end - (nint)_Ptr);
        StringAssign(self, _Ptr, (uint)length);
        return self;
    }

    /// <summary>
    /// The target first gets the empty inline state, because AssignString reads its capacity to
    /// decide whether a heap buffer must be released.
    /// </summary>
    static unsafe @string* MoveConstructString(@string* self, @string* _Right)
    {
        *(int*)((nint)self + 20) = 15;
        *(int*)((nint)self + 16) = 0;
        *(sbyte*)self = 0;
        AssignString(self, _Right);
        return self;
    }

    /// <summary>
    /// A heap buffer exists only when the capacity is 16 or more. After the reset the capacity is
    /// 15, so a second call passes no pointer to delete.
    /// </summary>
    static unsafe void DestroyString(@string* self)
    {
        if (16U <= (uint)(*(int*)((nint)self + 20)))
            delete((void*)*(int*)self);

        *(int*)((nint)self + 20) = 15;
        *(int*)((nint)self + 16) = 0;
        *(sbyte*)self = 0;
    }

    /// <summary>
    /// Returns the stored size, the character count without the terminator, without scanning.
    /// </summary>
    static unsafe uint StringLength(@string* self) => (uint)(*(int*)((nint)self + 16));

    /// <summary>
    /// Wide strings keep eight 2-byte characters inline, so capacity 7 marks the inline state. The
    /// range 0 to uint.MaxValue asks for the whole of _Right.
    /// </summary>
    static unsafe wstring* ConstructWideString(wstring* self, wstring* _Right)
    {
        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
        WideStringAssign(self, _Right, 0U, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Same rule as the narrow destructor, with the wide threshold: capacity 8 or more means the
    /// first field holds a heap pointer.
    /// </summary>
    static unsafe void DestroyWideString(wstring* self)
    {
        if (8U <= (uint)(*(int*)((nint)self + 20)))
            delete((void*)*(int*)self);

        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
    }

    static unsafe uint WideStringLength(wstring* self) => (uint)(*(int*)((nint)self + 16));

    /// <summary>
    /// The holder keeps the raw pointer in its first field and takes a reference through the count
    /// at offset 4 of the pointed-to object. A null pointer is stored as it is, with no count to
    /// touch.
    /// </summary>
    static unsafe MTObjects.ce* ConstructFactoryHolder(MTObjects.ce* self, IBizCallFactory* ep)
    {
        *(int*)self = (int)ep;
        if (ep != null)
            InterlockedIncrement((int*)((nint)ep + 4));

        return self;
    }

    /// <summary>
    /// Copy form: both holders point to the same object afterwards, and that object's count goes up
    /// by one, unless the pointer is zero.
    /// </summary>
    static unsafe MTObjects.ce* ConstructFactoryHolder(MTObjects.ce* self, MTObjects.ce* eph)
    {
        int pointer;
        pointer = *(int*)eph;
        *(int*)self = pointer;
        if (pointer != 0)
            InterlockedIncrement((int*)(pointer + 4));

        return self;
    }

    /// <summary>
    /// The same share-and-increment copy as the factory holder, for the holder that GetGlobals
    /// reads.
    /// </summary>
    static unsafe MTObjects.cc* CopyGlobalsHolder(MTObjects.cc* self, MTObjects.cc* eph)
    {
        int pointer;
        pointer = *(int*)eph;
        *(int*)self = pointer;
        if (pointer != 0)
            InterlockedIncrement((int*)(pointer + 4));

        return self;
    }

    /// <summary>
    /// Returns the stored pointer without changing its reference count.
    /// </summary>
    static unsafe IGlobals* GetGlobals(MTObjects.cc* self) => (IGlobals*)*(int*)self;

    /// <summary>
    /// The same share-and-increment copy, for the holder that GetLogger reads.
    /// </summary>
    static unsafe MTObjects.cf* CopyLoggerHolder(MTObjects.cf* self, MTObjects.cf* eph)
    {
        int pointer;
        pointer = *(int*)eph;
        *(int*)self = pointer;
        if (pointer != 0)
            InterlockedIncrement((int*)(pointer + 4));

        return self;
    }

    /// <summary>
    /// The guard remembers the section in its first field and enters it at once. Each guard must be
    /// released exactly once through ReleaseLockGuard, which leaves that same section.
    /// </summary>
    static unsafe MTObjects.dk* ConstructLockGuard(MTObjects.dk* self, MTObjects.CriticalSection* s)
    {
        *(int*)self = (int)s;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)s);
        return self;
    }

    static unsafe void ReleaseLockGuard(MTObjects.dk* self)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)*(int*)self);
    }

    /// <summary>
    /// Appends a copy of *_Val at the vector's end. Element i lives at begin + 60 * i.
    /// </summary>
    static unsafe void PushBackDevice(cg* self, AudioDeviceInfo* _Val)
    {
        void* slot;
        AudioDeviceInfo* target;
        uint last = (uint)(*(int*)((nint)self + 4));
        int inside;
        // _Val counts as inside when begin <= _Val < end. A pointer to end itself, or anywhere
        // past it, takes the ordinary path.
        if (!((nuint)(nint)_Val >= last) && !((uint)(*(int*)self) > (nuint)(nint)_Val))
            inside = 1;
        else
            inside = 0;

        AudioDeviceInfo* place;
        if (inside != 0)
        {
            // _Val points into this vector's own storage. ReserveDevices may reallocate and free
            // that storage, so the element's position is saved as an index (bytes from begin
            // divided by the 60-byte element size) and the source is rebuilt from the new begin
            // further down.
            nint index = ((nint)_Val - *(int*)self) / 60;
            // The vector is full when end equals capacity-end, and only then is one more slot
            // reserved.
            if ((int)last == *(int*)((nint)self + 8))
                ReserveDevices(self, 1U);

            AudioDeviceInfo* source = (AudioDeviceInfo*)(index * 60 + *(int*)self);
            // The new element is constructed in the slot at the current end pointer, re-read after
            // any reservation.
            target = (AudioDeviceInfo*)*(int*)((nint)self + 4);
            AudioDeviceInfo* allocated = target;
            // The end pointer moves forward by 60 only after the copy returns. If CopyDeviceInfo
            // throws, the slot is not counted as an element.
            bool constructed = false;
            try
            {
                if (target != null)
                    CopyDeviceInfo(target, source);

                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)allocated, (void*)target);
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 60;
        }
        else
        {
            // Here _Val lies outside the storage, so reallocation cannot invalidate it, and it is
            // used directly as the copy source.
            if ((int)last == *(int*)((nint)self + 8))
                ReserveDevices(self, 1U);

            slot = (void*)*(int*)((nint)self + 4);
            place = (AudioDeviceInfo*)slot;
            bool constructed = false;
            try
            {
                if (slot != null)
                    CopyDeviceInfo((AudioDeviceInfo*)slot, _Val);

                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)place, slot);
            }

            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 60;
        }
    }

    /// <summary>
    /// Move-assignment: _Right's buffer is taken over and _Right is left as an empty inline string.
    /// Assigning a string to itself changes nothing.
    /// </summary>
    static unsafe @string* AssignString(@string* self, @string* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            if (16U <= (uint)(*(int*)((nint)self + 20)))
                delete((void*)*(int*)self);

            *(int*)((nint)self + 20) = 15;
            *(int*)((nint)self + 16) = 0;
            *(sbyte*)self = 0;
            // An inline source is copied byte by byte, size plus one so the terminator comes
            // along; "abc" copies 4 bytes. A heap source hands over its pointer, and _Right's
            // pointer field is zeroed so the buffer has one owner.
            if ((uint)(*(int*)((nint)_Right + 20)) < 16U)
                memmove((void*)self, (void*)_Right, (uint)(*(int*)((nint)_Right + 16) + 1));
            else
            {
                *(int*)self = *(int*)_Right;
                *(int*)_Right = 0;
            }

            *(int*)((nint)self + 16) = *(int*)((nint)_Right + 16);
            *(int*)((nint)self + 20) = *(int*)((nint)_Right + 20);
            *(int*)((nint)_Right + 20) = 15;
            *(int*)((nint)_Right + 16) = 0;
            *(sbyte*)_Right = 0;
        }

        return self;
    }

    /// <summary>
    /// Takes the length by scanning to the first zero byte, then lets StringAssign copy that many
    /// bytes.
    /// </summary>
    static unsafe @string* AssignString(@string* self, sbyte* _Ptr)
    {
        sbyte* end = _Ptr;
        if (*_Ptr != 0)
            do
                end = end + 1;
            while (*end != 0);

        int length = (int)(end - (nint)_Ptr);
        return StringAssign(self, _Ptr, (uint)length);
    }

    static unsafe dr* ConstructStringVal(dr* self, dl* _Al) => self;

    static unsafe void DestroyStringVal(dr* self)
    {
    }

    static unsafe dl* ConstructCharAllocator(dl* self) => self;

    static unsafe dl* ConstructCharAllocator(dl* self, dl* other) => self;

    /// <summary>
    /// The count is ignored; only the pointer is passed to delete.
    /// </summary>
    static unsafe void DeallocateChars(dl* self, sbyte* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    static unsafe ds* ConstructWideStringVal(ds* self, dn* _Al) => self;

    static unsafe void DestroyWideStringVal(ds* self)
    {
    }

    static unsafe dn* CopyWideCharAllocator(dn* self, dn* other) => self;

    static unsafe IEngineLogger* GetLogger(MTObjects.cf* self) => (IEngineLogger*)*(int*)self;

    /// <summary>
    /// Begin and end iterators simply wrap the raw pointers at offsets 0 and 4, so their difference
    /// divided by 60 gives the element count.
    /// </summary>
    static unsafe dv* DevicesBegin(cg* self, dv* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    static unsafe dv* DevicesEnd(cg* self, dv* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool IsInsideDevices(cg* self, AudioDeviceInfo* _Ptr)
    {
        int inside;
        // The same half-open test as in PushBackDevice: begin <= _Ptr < end.
        if (!((nuint)(nint)_Ptr >= (uint)(*(int*)((nint)self + 4))) && !((uint)(*(int*)self) > (nuint)(nint)_Ptr))
            inside = 1;
        else
            inside = 0;

        return (byte)(inside != 0 ? 1 : 0) != 0;
    }

    static unsafe void OrphanDeviceRange(cg* self, AudioDeviceInfo* first, AudioDeviceInfo* last)
    {
    }

    /// <summary>
    /// Copy-assignment of the whole source: position 0 with the largest count means every
    /// character.
    /// </summary>
    static unsafe @string* CopyAssignString(@string* self, @string* _Right) => StringAssign(self, _Right, 0U, uint.MaxValue);

    static unsafe dl* GetStringAllocator(@string* self, dl* result) => result;

    /// <summary>
    /// Stores the new size and writes a 2-byte zero terminator right after the last character. With
    /// _Newsize 3 the terminator goes at byte offset 6 of the active buffer, inline or heap
    /// according to the capacity test.
    /// </summary>
    static unsafe void SetWideStringEnd(wstring* self, uint _Newsize)
    {
        *(int*)((nint)self + 16) = (int)_Newsize;
        char* data;
        if (8U <= (uint)(*(int*)((nint)self + 20)))
            data = (char*)*(int*)self;
        else
            data = (char*)self;

        *(short*)((int)(_Newsize * 2U) + (nint)data) = 0;
    }

    static unsafe void DeallocateWideChars(dn* self, char* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Counts whole slots between begin and capacity-end: 600 bytes of storage give 10.
    /// </summary>
    static unsafe uint DevicesCapacity(cg* self)
    {
        nint _Diff;
        _Diff = (*(int*)((nint)self + 8) - *(int*)self) / 60;
        return (uint)_Diff;
    }

    /// <summary>
    /// Counts constructed elements, end minus begin over 60: 180 bytes give 3.
    /// </summary>
    static unsafe uint DevicesCount(cg* self) => (uint)((*(int*)((nint)self + 4) - *(int*)self) / 60);

    /// <summary>
    /// A fixed limit; GrowDevicesTo and DeviceAllocatorMaxSize use the same value.
    /// </summary>
    static unsafe uint DevicesMaxSize(cg* self) => 71582788U;

    /// <summary>
    /// Destroys each 60-byte element in [_First, _Last) in order. An empty range does nothing, and
    /// the range length must be a multiple of 60 because the loop stops only on exact equality.
    /// </summary>
    static unsafe void DestroyDeviceRange(cg* self, AudioDeviceInfo* _First, AudioDeviceInfo* _Last)
    {
        AudioDeviceInfo* current;
        current = _First;
        if ((nint)_First != (nint)_Last)
            do
            {
                DestroyDeviceInfo(current);
                current = (AudioDeviceInfo*)((nint)current + 60);
            } while ((nint)current != (nint)_Last);
    }

    /// <summary>
    /// Proposes a new capacity of one and a half times the current one, raised to _Count if that is
    /// larger. With capacity 10, half is 5, so the proposal is 15; a request for 20 returns 20.
    /// </summary>
    static unsafe uint GrowDevicesTo(cg* self, uint _Count)
    {
        uint grown;
        uint capacity = (uint)((*(int*)((nint)self + 8) - *(int*)self) / 60);
        uint half = capacity >> 1;
        // Guards against passing the limit: if adding half would exceed 71582788, the growth
        // proposal drops to 0, and the result is then just _Count.
        if (71582788U - half < capacity)
            grown = 0U;
        else
            grown = half + capacity;

        uint result = grown;
        if (grown < _Count)
            result = _Count;

        return result;
    }

    /// <summary>
    /// The container argument is ignored; the iterator holds only the element pointer.
    /// </summary>
    static unsafe dv* ConstructDeviceIterator(dv* self, AudioDeviceInfo* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool DeviceIteratorsDiffer(ap* self, ap* _Right)
    {
        // True when the two iterators hold different element addresses.
        return (byte)((*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    static unsafe @string* AssignFromString(@string* self, @string* _Right) => StringAssign(self, _Right, 0U, uint.MaxValue);

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool IsInsideString(@string* self, sbyte* _Ptr)
    {
        // A null pointer is never inside. Otherwise the test is data <= _Ptr < data + size, so the
        // terminator position does not count: for an inline string of size 5 stored at self, self
        // + 5 gives false.
        if (_Ptr != null)
        {
            sbyte* data, begin;
            uint capacity = (uint)(*(int*)((nint)self + 20));
            if (16U <= capacity)
                begin = (sbyte*)*(int*)self;
            else
                begin = (sbyte*)self;

            if ((nuint)(nint)_Ptr >= (nuint)(nint)begin)
            {
                if (16U <= capacity)
                    data = (sbyte*)*(int*)self;
                else
                    data = (sbyte*)self;

                if ((nuint)(*(int*)((nint)self + 16) + (nint)data) > (nuint)(nint)_Ptr)
                    return true;
            }
        }

        return false;
    }

    static unsafe uint WideStringMaxSize(wstring* self) => 2147483646U;

    static unsafe void DeallocateDevices(dw* self, AudioDeviceInfo* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Passes the element count, not a byte count, to AllocateDeviceStorage with 0 as the second
    /// argument.
    /// </summary>
    static unsafe AudioDeviceInfo* AllocateDevices(dw* self, uint _Count) => AllocateDeviceStorage(_Count, 0);

    static unsafe uint DeviceAllocatorMaxSize(dw* self) => 71582788U;

    static unsafe ap* ConstructDeviceConstIterator(ap* self, AudioDeviceInfo* _Parg, _Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool DeviceIteratorsEqual(ap* self, ap* _Right) => (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;

    static unsafe uint StringMaxSize(@string* self) => 4294967294U;

    static unsafe char* AllocateWideChars(dn* self, uint _Count) => AllocateWideCharStorage(_Count, 0);

    static unsafe uint WideCharAllocatorMaxSize(dn* self) => 2147483647U;

    static unsafe void CompatDeviceIterators(ap* self, ap* other)
    {
    }

    static unsafe uint CharAllocatorMaxSize(dl* self) => uint.MaxValue;

    static unsafe dl* ForwardCharAllocator(dl* _Arg) => _Arg;

    static unsafe @string* ForwardString(@string* _Arg) => _Arg;

    static unsafe AudioDeviceInfo* ForwardDevice(AudioDeviceInfo* _Val) => _Val;

    /// <summary>
    /// A null destination skips construction but still counts as success. The finally block only
    /// frees storage when CopyDeviceInfo throws.
    /// </summary>
    static unsafe void AllocatorConstruct(dw* _Alval, AudioDeviceInfo* _Pdest, AudioDeviceInfo* _Src)
    {
        AudioDeviceInfo* allocated;
        allocated = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
                CopyDeviceInfo(_Pdest, _Src);

            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)allocated, (void*)_Pdest);
        }
    }

    static unsafe void AllocatorConstructForwarded(dw* _Alval, AudioDeviceInfo* _Pdest, AudioDeviceInfo* _Src)
    {
        AudioDeviceInfo* allocated;
        void* memory = (void*)_Pdest;
        allocated = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
                CopyDeviceInfo(_Pdest, _Src);

            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)allocated, memory);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool CharAllocatorsNotEqual(dl* _Left, dl* _Right) => false;

    /// <summary>
    /// Builds the non-scalar category tag and sends the call to the overload that copies field by
    /// field.
    /// </summary>
    static unsafe AudioDeviceInfo* CopyDevices(AudioDeviceInfo* _First, AudioDeviceInfo* _Last,
        AudioDeviceInfo* _Dest)
    {
        _Nonscalar_ptr_iterator_tag tag = default;
        return CopyDevices(_First, _Last, _Dest, tag);
    }

    /// <summary>
    /// Uses the vector's own allocator, stored at offset 12, for the move into raw storage at _Ptr.
    /// </summary>
    static unsafe AudioDeviceInfo* UninitializedMoveDevices(cg* self, AudioDeviceInfo* _First, AudioDeviceInfo* _Last,
        AudioDeviceInfo* _Ptr)
    {
        _Nonscalar_ptr_iterator_tag tag = default;
        return UninitializedMoveDeviceRange(_First, _Last, _Ptr, (dw*)((nint)self + 12), 0, tag);
    }

    static unsafe void DestroyDevices(AudioDeviceInfo* _First, AudioDeviceInfo* _Last, dw* _Al)
    {
        AudioDeviceInfo* current;
        current = _First;
        if ((nint)_First != (nint)_Last)
            do
            {
                DestroyDeviceInfo(current);
                current = (AudioDeviceInfo*)((nint)current + 60);
            } while ((nint)current != (nint)_Last);
    }

    static unsafe void ConstructDevice(dw* self, AudioDeviceInfo* _Ptr, AudioDeviceInfo* _Val)
    {
        AudioDeviceInfo* allocated;
        void* memory = (void*)_Ptr;
        allocated = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                CopyDeviceInfo(_Ptr, _Val);

            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)allocated, memory);
        }
    }

    static unsafe AudioDeviceInfo* MoveDevice(AudioDeviceInfo* _Arg) => _Arg;

    static unsafe void ConstructDeviceMoved(dw* self, AudioDeviceInfo* _Ptr, AudioDeviceInfo* _Val)
    {
        AudioDeviceInfo* allocated;
        allocated = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                CopyDeviceInfo(_Ptr, _Val);

            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)allocated, (void*)_Ptr);
        }
    }

    static unsafe AudioDeviceInfo* ForwardDeviceValue(AudioDeviceInfo* _Arg) => _Arg;

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool CharAllocatorsEqual(dl* self, dl* other) => true;

    static unsafe _Nonscalar_ptr_iterator_tag DevicePointerCategory(AudioDeviceInfo* first, AudioDeviceInfo* last) =>
        default;

    /// <summary>
    /// Assigns each source record to an already constructed destination record and returns the
    /// destination just past the last one written. An empty range returns _Dest unchanged.
    /// </summary>
    static unsafe AudioDeviceInfo* CopyDevices(AudioDeviceInfo* _First, AudioDeviceInfo* _Last,
        AudioDeviceInfo* _Dest, _Nonscalar_ptr_iterator_tag category)
    {
        if ((nint)_First != (nint)_Last)
        {
            // The source cursor runs 56 bytes ahead of each record's start, so the flag bytes are
            // read directly and the two strings are reached at cursor - 56 and cursor - 28.
            AudioDeviceInfo* source = (AudioDeviceInfo*)((nint)_First + 56);
            do
            {
                StringAssign((@string*)_Dest, (@string*)((nint)source - 56), 0U, uint.MaxValue);
                StringAssign((@string*)((nint)_Dest + 28), (@string*)((nint)source - 28), 0U, uint.MaxValue);
                *(byte*)((nint)_Dest + 56) = *(byte*)source;
                *(byte*)((nint)_Dest + 57) = *(byte*)((nint)source + 1);
                _Dest = (AudioDeviceInfo*)((nint)_Dest + 60);
                source = (AudioDeviceInfo*)((nint)source + 60);
            } while ((nint)source - 56 != (nint)_Last);
        }

        return _Dest;
    }

    static unsafe AudioDeviceInfo* UninitializedMoveDevicesWith(AudioDeviceInfo* _First, AudioDeviceInfo* _Last,
        AudioDeviceInfo* _Dest, dw* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag = default;
        return UninitializedMoveDeviceRange(_First, _Last, _Dest, _Al, 0, tag);
    }

    static unsafe void DestroyDevices(AudioDeviceInfo* _First, AudioDeviceInfo* _Last, dw* _Al,
        _Nonscalar_ptr_iterator_tag category)
    {
        if ((nint)_First != (nint)_Last)
            do
            {
                DestroyDeviceInfo(_First);
                _First = (AudioDeviceInfo*)((nint)_First + 60);
            } while ((nint)_First != (nint)_Last);
    }

    static unsafe void ConstructDeviceInPlace(AudioDeviceInfo* _Ptr, AudioDeviceInfo* _Val)
    {
        AudioDeviceInfo* allocated;
        void* memory = (void*)_Ptr;
        allocated = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                CopyDeviceInfo(_Ptr, _Val);

            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)allocated, memory);
        }
    }

    /// <summary>
    /// A record holds a string at offset 0, a second string at 28 and two single bytes at 56 and
    /// 57. Both strings are copied whole through StringAssign.
    /// </summary>
    static unsafe AudioDeviceInfo* AssignDevice(AudioDeviceInfo* self, AudioDeviceInfo* other)
    {
        StringAssign((@string*)self, (@string*)other, 0U, uint.MaxValue);
        StringAssign((@string*)((nint)self + 28), (@string*)((nint)other + 28), 0U, uint.MaxValue);
        *(byte*)((nint)self + 56) = *(byte*)((nint)other + 56);
        *(byte*)((nint)self + 57) = *(byte*)((nint)other + 57);
        return self;
    }

    /// <summary>
    /// Starts from the empty inline state so StringAssign has a valid target, then copies the whole
    /// of _Right.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    static unsafe @string* ConstructString(@string* self, @string* _Right)
    {
        *(int*)((nint)self + 20) = 15;
        *(int*)((nint)self + 16) = 0;
        *(sbyte*)self = 0;
        StringAssign(self, _Right, 0U, uint.MaxValue);
        return self;
    }

    static unsafe AudioDeviceInfo* MoveDeviceValue(AudioDeviceInfo* _Arg) => _Arg;

    /// <summary>
    /// Ignores the argument and returns a null pointer.
    /// </summary>
    static unsafe AudioDeviceInfo* NullDevice(AudioDeviceInfo* self) => default;

    static unsafe void AllocatorDestroyDevice(dw* _Alval, AudioDeviceInfo* _Pdest) => DestroyDeviceInfo(_Pdest);

    static unsafe void DestroyDeviceWith(dw* self, AudioDeviceInfo* _Ptr) => DestroyDeviceInfo(_Ptr);

    static unsafe void AllocatorConstructMoved(dw* _Alval, AudioDeviceInfo* _Pdest, AudioDeviceInfo* _Src)
    {
        AudioDeviceInfo* allocated;
        allocated = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
                CopyDeviceInfo(_Pdest, _Src);

            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)allocated, (void*)_Pdest);
        }
    }

    static unsafe void DestroyDevice(AudioDeviceInfo* _Ptr) => DestroyDeviceInfo(_Ptr);

    /// <summary>
    /// Always runs the record's destructor. Bit 0 of flags also passes the storage to delete. The
    /// pointer comes back in both cases.
    /// </summary>
    static unsafe void* DeleteDevice(AudioDeviceInfo* self, uint flags)
    {
        DestroyDeviceInfo(self);
        if ((flags & 1U) != 0U)
            delete((void*)self);

        return (void*)self;
    }

    static unsafe void ConstructDeviceForwarded(dw* self, AudioDeviceInfo* _Ptr, AudioDeviceInfo* _Val)
    {
        AudioDeviceInfo* allocated;
        allocated = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                CopyDeviceInfo(_Ptr, _Val);

            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)allocated, (void*)_Ptr);
        }
    }

    static unsafe AudioDeviceInfo* ForwardDeviceArgument(AudioDeviceInfo* _Arg) => _Arg;

    static unsafe void BoolStruct(_Bool_struct* self)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool IntsEqual(int* _Left, int* _Right)
    {
        return (byte)(*_Left == *_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Fixed result of -1, taking no input.
    /// </summary>
    static int NoValue() => -1;

    /// <summary>
    /// Capture defaults: gain 1.0, level 0.0, not muted, not active, and a sample rate of 8000,
    /// whatever the object.
    /// </summary>
    static unsafe double CaptureGainDefault(ISoundCapture* self) => 1.0;

    static unsafe double CaptureLevelDefault(ISoundCapture* self) => 0.0;

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool IsCaptureMuted(ISoundCapture* self) => false;

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool IsCaptureActive(ISoundCapture* self) => false;

    static unsafe int CaptureSampleRate(ISoundCapture* self) => 8000;

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool IsPlayerActive(ISoundPlayer* self) => false;

    /// <summary>
    /// Player defaults: not active and a sample rate of 8000, without reading the object.
    /// </summary>
    static unsafe int PlayerSampleRate(ISoundPlayer* self) => 8000;

    /// <summary>
    /// Default listener answers: making a call reports false, while the accept checks below report
    /// true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool LineListenerMakeCall(ILineListener* self, MTObjects.de* makeCallData) => false;

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool LineListenerAccepts(ILineListener* self) => true;

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool CallListenerAccepts(ICallListener* self) => true;

    /// <summary>
    /// Zeroes 26 consecutive 32-bit fields, offsets 0 through 100, so the first 104 bytes start at
    /// zero.
    /// </summary>
    static unsafe FactoryStatistics* ConstructFactoryStatistics(FactoryStatistics* self)
    {
        *(int*)((nint)self + 100) = 0;
        *(int*)((nint)self + 96) = 0;
        *(int*)((nint)self + 92) = 0;
        *(int*)((nint)self + 88) = 0;
        *(int*)((nint)self + 84) = 0;
        *(int*)((nint)self + 80) = 0;
        *(int*)((nint)self + 76) = 0;
        *(int*)((nint)self + 72) = 0;
        *(int*)((nint)self + 68) = 0;
        *(int*)((nint)self + 64) = 0;
        *(int*)((nint)self + 60) = 0;
        *(int*)((nint)self + 56) = 0;
        *(int*)((nint)self + 52) = 0;
        *(int*)((nint)self + 48) = 0;
        *(int*)((nint)self + 44) = 0;
        *(int*)((nint)self + 40) = 0;
        *(int*)((nint)self + 36) = 0;
        *(int*)((nint)self + 32) = 0;
        *(int*)((nint)self + 24) = 0;
        *(int*)((nint)self + 28) = 0;
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = 0;
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool EngineCommandAccepts(IEngineCommand* self) => true;

    [return: MarshalAs(UnmanagedType.U1)]
    static unsafe bool IsFactoryAvailable(IBizCallFactory* self) => true;

    static unsafe void DestroyHbStream(hb* self)
    {
        bic((hg*)self);
    }

    static unsafe void DestroyHdStream(hd* self)
    {
        bie((hh*)self);
    }

    /// <summary>
    /// Registers bej to run at process exit through _atexit_m.
    /// </summary>
    static unsafe void RegisterExitHandler() => _atexit_m((delegate*<void>)&bej);

    /// <summary>
    /// Each pair of counters lives on the factory object. In this file the first counter of a pair
    /// (offset 28 here) only goes up, while the second (offset 32) goes up here and back down in
    /// the matching decrement.
    /// </summary>
    static unsafe void IncrementStatisticA(IBizCallFactory* self)
    {
        InterlockedIncrement((int*)((nint)self + 28));
        InterlockedIncrement((int*)((nint)self + 32));
    }

    static unsafe void DecrementStatisticA(IBizCallFactory* self)
    {
        // Lowers only the second counter of the pair; the one at offset 28 keeps its value.
        InterlockedDecrement((int*)((nint)self + 32));
    }

    /// <summary>
    /// Same pattern as pair A, on offsets 20 and 24; the decrement lowers only 24.
    /// </summary>
    static unsafe void IncrementStatisticB(IBizCallFactory* self)
    {
        InterlockedIncrement((int*)((nint)self + 20));
        InterlockedIncrement((int*)((nint)self + 24));
    }

    static unsafe void DecrementStatisticB(IBizCallFactory* self)
    {
        InterlockedDecrement((int*)((nint)self + 24));
    }

    /// <summary>
    /// Pair C: the increment raises offsets 40 and 36, and the decrement lowers 36 alone.
    /// </summary>
    static unsafe void IncrementStatisticC(IBizCallFactory* self)
    {
        InterlockedIncrement((int*)((nint)self + 40));
        InterlockedIncrement((int*)((nint)self + 36));
    }

    static unsafe void DecrementStatisticC(IBizCallFactory* self)
    {
        InterlockedDecrement((int*)((nint)self + 36));
    }

    /// <summary>
    /// Pair D raises offsets 48 and 44. This file has no matching decrement for it.
    /// </summary>
    static unsafe void IncrementStatisticD(IBizCallFactory* self)
    {
        InterlockedIncrement((int*)((nint)self + 48));
        InterlockedIncrement((int*)((nint)self + 44));
    }

    /// <summary>
    /// Pair E raises offsets 52 and 56, again with no decrement here.
    /// </summary>
    static unsafe void IncrementStatisticE(IBizCallFactory* self)
    {
        InterlockedIncrement((int*)((nint)self + 52));
        InterlockedIncrement((int*)((nint)self + 56));
    }
}
