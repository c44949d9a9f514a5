/*
 * Low-level helpers that read and write fields of native objects at fixed byte offsets. They cover
 * creation and destruction counters and a debug flag on a call factory, string and string-buffer
 * state, reference-counted pointer holders, linked-list and red-black-tree node links, and logger
 * filter words. Pointers are 4 bytes throughout, so links sit at offsets 0, 4 and 8. Node teardown
 * follows one order: the value inside a node is destroyed first (DestroyObject, AllocatorDestroy,
 * DestroyInPlace or RunDestructor), then the node memory is freed (DeallocateNode or delete). The
 * last method tears down a pjmedia sound port, media port and pool under an active flag, so a
 * second call does nothing.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Lowers the int at offset 44 through InterlockedDecrement, the same call every counter method
	/// here uses on these fields.
	/// </summary>
	internal unsafe static void OnObjectDestroyed1(IBizCallFactory* self)
	{
		InterlockedDecrement((int*)((byte*)self + 44));
	}

	internal unsafe static void OnObjectDestroyed2(IBizCallFactory* self)
	{
		InterlockedDecrement((int*)((byte*)self + 56));
	}

	/// <summary>
	/// Each created hook from 3 to 10 bumps two ints 4 bytes apart, and each kind's pair sits 8
	/// bytes past the previous kind's. Within these methods the first int (here 60) is only ever
	/// incremented, so it grows with every creation. The second (64) is also decremented by the
	/// matching destroyed hook, so it tracks objects currently alive. For kind n the pair is
	/// 60+8(n-3) and 64+8(n-3); kind 10 gives 116 and 120.
	/// </summary>
	internal unsafe static void OnObjectCreated3(IBizCallFactory* self)
	{
		InterlockedIncrement((int*)((byte*)self + 60));
		InterlockedIncrement((int*)((byte*)self + 64));
	}

	/// <summary>
	/// Touches only the second int of the pair, leaving the creation total at 60 unchanged.
	/// </summary>
	internal unsafe static void OnObjectDestroyed3(IBizCallFactory* self)
	{
		InterlockedDecrement((int*)((byte*)self + 64));
	}

	internal unsafe static void OnObjectCreated4(IBizCallFactory* self)
	{
		InterlockedIncrement((int*)((byte*)self + 68));
		InterlockedIncrement((int*)((byte*)self + 72));
	}

	internal unsafe static void OnObjectDestroyed4(IBizCallFactory* self)
	{
		InterlockedDecrement((int*)((byte*)self + 72));
	}

	internal unsafe static void OnObjectCreated5(IBizCallFactory* self)
	{
		InterlockedIncrement((int*)((byte*)self + 76));
		InterlockedIncrement((int*)((byte*)self + 80));
	}

	internal unsafe static void OnObjectDestroyed5(IBizCallFactory* self)
	{
		InterlockedDecrement((int*)((byte*)self + 80));
	}

	internal unsafe static void OnObjectCreated6(IBizCallFactory* self)
	{
		InterlockedIncrement((int*)((byte*)self + 84));
		InterlockedIncrement((int*)((byte*)self + 88));
	}

	internal unsafe static void OnObjectDestroyed6(IBizCallFactory* self)
	{
		InterlockedDecrement((int*)((byte*)self + 88));
	}

	internal unsafe static void OnObjectCreated7(IBizCallFactory* self)
	{
		InterlockedIncrement((int*)((byte*)self + 92));
		InterlockedIncrement((int*)((byte*)self + 96));
	}

	internal unsafe static void OnObjectDestroyed7(IBizCallFactory* self)
	{
		InterlockedDecrement((int*)((byte*)self + 96));
	}

	internal unsafe static void OnObjectCreated8(IBizCallFactory* self)
	{
		InterlockedIncrement((int*)((byte*)self + 100));
		InterlockedIncrement((int*)((byte*)self + 104));
	}

	internal unsafe static void OnObjectDestroyed8(IBizCallFactory* self)
	{
		InterlockedDecrement((int*)((byte*)self + 104));
	}

	internal unsafe static void OnObjectCreated9(IBizCallFactory* self)
	{
		InterlockedIncrement((int*)((byte*)self + 108));
		InterlockedIncrement((int*)((byte*)self + 112));
	}

	internal unsafe static void OnObjectDestroyed9(IBizCallFactory* self)
	{
		InterlockedDecrement((int*)((byte*)self + 112));
	}

	internal unsafe static void OnObjectCreated10(IBizCallFactory* self)
	{
		InterlockedIncrement((int*)((byte*)self + 116));
		InterlockedIncrement((int*)((byte*)self + 120));
	}

	internal unsafe static void OnObjectDestroyed10(IBizCallFactory* self)
	{
		InterlockedDecrement((int*)((byte*)self + 120));
	}

	/// <summary>
	/// The flag is one byte at offset 128, marshalled as a one-byte bool; IsDebug reads the same
	/// byte back and treats any nonzero value as true.
	/// </summary>
	internal unsafe static void SetDebug(IBizCallFactory* self, [MarshalAs(UnmanagedType.U1)] bool fDebug)
	{
		*(bool*)((byte*)self + 128) = fDebug;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDebug(IBizCallFactory* self)
	{
		return *((byte*)self + 128) != 0;
	}

	/// <summary>
	/// The same embedded member at offset 80 goes first to bhp and then, viewed as std.cu, to dbq;
	/// no field of self outside that member is touched.
	/// </summary>
	internal unsafe static void DestroyStreamMember(std.di* self)
	{
		std.di* member = (std.di*)((byte*)self + 80);
		bhp(member);
		dbq((std.cu*)member);
	}

	/// <summary>
	/// Returns the address of the stream embedded at offset 40, not a copy, so the stream is usable
	/// only as long as the message object is.
	/// </summary>
	internal unsafe static std.cw* GetLogStream(OBLEREXLogMessage* self)
	{
		return (std.cw*)((byte*)self + 40);
	}

	/// <summary>
	/// Puts the string in its empty state: capacity word at offset 20 set to 15, length at offset
	/// 16 set to 0, and a zero byte at the start of the character area. The destroy helpers below
	/// free a heap buffer only when capacity is 16 or more, so this state owns no allocation.
	/// </summary>
	internal unsafe static std.@string* InitEmptyString(std.@string* self)
	{
		*(int*)((byte*)self + 20) = 15;
		*(int*)((byte*)self + 16) = 0;
		*(sbyte*)self = 0;
		return self;
	}

	/// <summary>
	/// The three fields are set before StringAssign runs, so it starts from a fully initialized
	/// empty string rather than from whatever bytes self held.
	/// </summary>
	internal unsafe static std.@string* ConstructString(std.@string* self, sbyte* _Ptr, uint _Count)
	{
		*(int*)((byte*)self + 20) = 15;
		*(int*)((byte*)self + 16) = 0;
		*(sbyte*)self = 0;
		StringAssign(self, _Ptr, _Count);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsStringEmpty(std.@string* self)
	{
		return *(int*)((byte*)self + 16) == 0;
	}

	internal unsafe static int StringBufPutBackFail(std.dj* self, int _Meta)
	{
		std.cm* buffer = (std.cm*)self;
		// Returns -1 when dbx yields null or a position not past dbw, since the check below reads
		// the byte at dbx minus one.
		if (dbx(buffer) == null || dbx(buffer) <= dbw(buffer))
		{
			return -1;
		}
		// A real character (_Meta not -1) that differs from the byte just before the position is
		// refused while bit 2 of the word at offset 64 is set, so under that bit only the same
		// character can be put back. The comparison casts _Meta to sbyte, so 200 is compared as
		// -56.
		if (_Meta != -1 && (sbyte)_Meta != *(dbx(buffer) - 1) && (*(int*)((byte*)self + 64) & 2) != 0)
		{
			return -1;
		}
		// dcb gets -1 before the store, so the write below lands at the position dbx reports after
		// that call.
		dcb(buffer, -1);
		if (_Meta != -1)
		{
			*dbx(buffer) = (sbyte)_Meta;
		}
		// -1 maps to 0 so a successful put-back with no character is not read as failure; 'A'
		// returns 65.
		return _Meta == -1 ? 0 : _Meta;
	}

	internal unsafe static int StringBufUnderflow(std.dj* self)
	{
		std.cm* buffer = (std.cm*)self;
		sbyte** seekHigh = (sbyte**)((byte*)self + 60);
		// With no buffer position at all there is nothing to read, so the result is -1.
		if (dbx(buffer) == null)
		{
			return -1;
		}
		// While characters remain before dca, the current one is returned cast through byte, so
		// 0xFF comes back as 255 and cannot be mistaken for -1.
		if (dbx(buffer) < dca(buffer))
		{
			return (byte)(*dbx(buffer));
		}
		// When bit 4 of the word at offset 64 is clear, the readable end may be extended up to
		// whichever is further of dbz and the mark at offset 60; dbz must be non-null and one of
		// them must lie beyond the current position.
		if ((*(int*)((byte*)self + 64) & 4) == 0 && dbz(buffer) != null
			&& (dbz(buffer) > dbx(buffer) || *seekHigh > dbx(buffer)))
		{
			// The mark at offset 60 only moves forward here: it becomes dbz when dbz is further
			// and is never lowered.
			if (*seekHigh < dbz(buffer))
			{
				*seekHigh = dbz(buffer);
			}
			// dcc receives the old start and position with the extended end, and the byte at the
			// unchanged position is then returned; if neither bound is ahead the call falls
			// through to -1.
			dcc(buffer, dbw(buffer), dbx(buffer), *seekHigh);
			return (byte)(*dbx(buffer));
		}
		return -1;
	}

	internal unsafe static void StringBufTidy(std.dj* self)
	{
		std.cm* buffer = (std.cm*)self;
		int* state = (int*)((byte*)self + 64);
		// Bit 1 of the word at offset 64 decides whether the block at dbw is deleted; it is read
		// through dbw before dcc and dcf below are given nulls.
		if ((*state & 1) != 0)
		{
			delete(dbw(buffer));
		}
		// dcc and dcf get nulls and the mark at offset 60 is cleared; clearing bit 1 afterwards
		// keeps a later tidy from deleting the same block again.
		dcc(buffer, null, null, null);
		dcf(buffer, null, null);
		*(sbyte**)((byte*)self + 60) = null;
		*state = *state & ~1;
	}

	/// <summary>
	/// Translates open-mode bits into state bits: mode bit 1 absent gives 4, mode bit 2 absent
	/// gives 2, mode bit 8 gives 8 and mode bit 4 gives 16. Bits 2 and 4 are the same bits
	/// StringBufPutBackFail and StringBufUnderflow test in the word at offset 64. Examples: mode 1
	/// yields 2, mode 3 yields 0, mode 0 yields 6, mode 11 yields 8.
	/// </summary>
	internal unsafe static int StringBufGetState(std.dj* self, int _Mode)
	{
		int state = 0;
		if ((_Mode & 1) == 0)
		{
			state = 4;
		}
		if ((_Mode & 2) == 0)
		{
			state |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			state |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			state |= 16;
		}
		return state;
	}

	/// <summary>
	/// Reads the first pointer-sized field of self; the factory's count is not changed, unlike the
	/// Init*Ptr methods below.
	/// </summary>
	internal unsafe static IBizCallFactory* GetCallFactory(MTObjects.ce* self)
	{
		return *(IBizCallFactory**)self;
	}

	/// <summary>
	/// Stores ep and, when it is non-null, adds one to the int at offset 4 of ep through
	/// InterlockedIncrement, so this holder accounts for its own reference. A null ep is stored as
	/// is with no increment.
	/// </summary>
	internal unsafe static MTObjects.cc* InitGlobalsPtr(MTObjects.cc* self, IGlobals* ep)
	{
		*(IGlobals**)self = ep;
		if (ep != null)
		{
			InterlockedIncrement((int*)((byte*)ep + 4));
		}
		return self;
	}

	/// <summary>
	/// Same pattern as InitGlobalsPtr for a logger: store, then bump the count at offset 4 when
	/// non-null.
	/// </summary>
	internal unsafe static MTObjects.cf* InitLoggerPtr(MTObjects.cf* self, IEngineLogger* ep)
	{
		*(IEngineLogger**)self = ep;
		if (ep != null)
		{
			InterlockedIncrement((int*)((byte*)ep + 4));
		}
		return self;
	}

	/// <summary>
	/// Copies the pointer held by eph and increments the target's count at offset 4, so both
	/// holders then account for one reference each; an empty source yields an empty copy with no
	/// increment. The target is read before self is written, so passing the same holder twice still
	/// reads the original pointer.
	/// </summary>
	internal unsafe static MTObjects.jv* CopyRefPtr(MTObjects.jv* self, MTObjects.jv* eph)
	{
		void* target = *(void**)eph;
		*(void**)self = target;
		if (target != null)
		{
			InterlockedIncrement((int*)((byte*)target + 4));
		}
		return self;
	}

	internal unsafe static void DestroyList(std.he* self)
	{
		bjd(self);
	}

	/// <summary>
	/// Deletes the block whose pointer is the first field; the field keeps its old value, so the
	/// owner must not use or free it again.
	/// </summary>
	internal unsafe static void FreeBuffer(std.ho* self)
	{
		delete(*(void**)self);
	}

	internal unsafe static void FreeBuffer(std.hp* self)
	{
		delete(*(void**)self);
	}

	/// <summary>
	/// Deletes the block pointed to at offset 4 and leaves that slot holding the old pointer.
	/// </summary>
	internal unsafe static void FreeHeadNode(std.ht* self)
	{
		delete(*(void**)((byte*)self + 4));
	}

	internal unsafe static void FreeHeadNode(std.hx* self)
	{
		delete(*(void**)((byte*)self + 4));
	}

	/// <summary>
	/// None of the allocator helpers here touch any field: init, copy and conversion just return
	/// self so calls can be chained.
	/// </summary>
	internal unsafe static std.hi* AllocatorInit(std.hi* self)
	{
		return self;
	}

	internal unsafe static std.hl* AllocatorInit(std.hl* self)
	{
		return self;
	}

	internal unsafe static std.hq* AllocatorInit(std.hq* self)
	{
		return self;
	}

	internal unsafe static std.hu* AllocatorInit(std.hu* self)
	{
		return self;
	}

	internal unsafe static std.mf* AllocatorInit(std.mf* self)
	{
		return self;
	}

	internal unsafe static std.me* AllocatorInit(std.me* self)
	{
		return self;
	}

	/// <summary>
	/// The source allocator is ignored; nothing is copied.
	/// </summary>
	internal unsafe static std.hi* AllocatorCopy(std.hi* self, std.hi* other)
	{
		return self;
	}

	internal unsafe static std.hl* AllocatorCopy(std.hl* self, std.hl* other)
	{
		return self;
	}

	internal unsafe static std.hq* AllocatorCopy(std.hq* self, std.hq* other)
	{
		return self;
	}

	internal unsafe static std.hu* AllocatorCopy(std.hu* self, std.hu* other)
	{
		return self;
	}

	/// <summary>
	/// Conversion from another allocator type also just returns self; other is not read.
	/// </summary>
	internal unsafe static std.hz* ConvertAllocator(std.hz* self, std.hi* other)
	{
		return self;
	}

	internal unsafe static std.ib* ConvertAllocator(std.ib* self, std.hl* other)
	{
		return self;
	}

	internal unsafe static std.ie* ConvertAllocator(std.ie* self, std.hq* other)
	{
		return self;
	}

	internal unsafe static std.ii* ConvertAllocator(std.ii* self, std.hu* other)
	{
		return self;
	}

	/// <summary>
	/// List nodes keep the next link at offset 0 and the previous link at offset 4; these return
	/// the slot addresses so callers can relink in place.
	/// </summary>
	internal unsafe static std.hy._Node** NextNode(std.hy._Node* _Pnode)
	{
		return (std.hy._Node**)_Pnode;
	}

	internal unsafe static std.hy._Node** PrevNode(std.hy._Node* _Pnode)
	{
		return (std.hy._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.ia._Node** NextNode(std.ia._Node* _Pnode)
	{
		return (std.ia._Node**)_Pnode;
	}

	internal unsafe static std.ia._Node** PrevNode(std.ia._Node* _Pnode)
	{
		return (std.ia._Node**)((byte*)_Pnode + 4);
	}

	/// <summary>
	/// Nothing is initialized; the allocator argument is unused.
	/// </summary>
	internal unsafe static std.hy* InitListValue(std.hy* self, std.hi* _Al)
	{
		return self;
	}

	internal unsafe static std.ia* InitListValue(std.ia* self, std.hl* _Al)
	{
		return self;
	}

	/// <summary>
	/// Frees only the node memory: the count is ignored and the value inside is not destroyed, so
	/// the matching DestroyObject or AllocatorDestroy must run first.
	/// </summary>
	internal unsafe static void DeallocateNode(std.hz* self, std.hy._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static void DeallocateNode(std.ib* self, std.ia._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static void DeallocateNode(std.ie* self, std.ig._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static void DeallocateNode(std.ii* self, std.ij._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static void DeallocateNode(std.ke* self, std.ka._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static void DeallocateNode(std.kh* self, std.kb._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Forwards the count with a second argument of 0 to bmi; the other overloads do the same with
	/// bml, bmq and bmu.
	/// </summary>
	internal unsafe static std.hy._Node* AllocateNodes(std.hz* self, uint _Count)
	{
		return bmi(_Count, 0);
	}

	internal unsafe static std.ia._Node* AllocateNodes(std.ib* self, uint _Count)
	{
		return bml(_Count, 0);
	}

	internal unsafe static std.ig._Node* AllocateNodes(std.ie* self, uint _Count)
	{
		return bmq(_Count, 0);
	}

	internal unsafe static std.ij._Node* AllocateNodes(std.ii* self, uint _Count)
	{
		return bmu(_Count, 0);
	}

	/// <summary>
	/// The end iterator is the head node whose pointer sits at offset 4 of the tree; it is copied
	/// into result, which is returned for chaining.
	/// </summary>
	internal unsafe static std.ic* TreeEnd(std.hg* self, std.ic* result)
	{
		*(void**)result = *(void**)((byte*)self + 4);
		return result;
	}

	internal unsafe static std.ih* TreeEnd(std.hh* self, std.ih* result)
	{
		*(void**)result = *(void**)((byte*)self + 4);
		return result;
	}

	internal unsafe static std.ly* TreeEnd(std.mb* self, std.ly* result)
	{
		*(void**)result = *(void**)((byte*)self + 4);
		return result;
	}

	/// <summary>
	/// bqs fills result; result is returned so the call can be used in expressions.
	/// </summary>
	internal unsafe static std.ly* MapFind(std.mb* self, std.ly* result, uint* _Keyval)
	{
		bqs(self, result, _Keyval);
		return result;
	}

	/// <summary>
	/// Copies the node pointer stored as the first field of self.
	/// </summary>
	internal unsafe static std.ly* GetIterator(std.mk* self, std.ly* result)
	{
		*(void**)result = *(void**)self;
		return result;
	}

	/// <summary>
	/// The head node doubles as bookkeeping: its left link (offset 0) holds the leftmost node, its
	/// parent link (offset 4) the root and its right link (offset 8) the rightmost node. These
	/// methods return the addresses of those slots so callers can update them.
	/// </summary>
	internal unsafe static std.ig._Node** LeftmostNode(std.hg* self)
	{
		return (std.ig._Node**)*(void**)((byte*)self + 4);
	}

	internal unsafe static std.ig._Node** RightmostNode(std.hg* self)
	{
		return (std.ig._Node**)((byte*)*(void**)((byte*)self + 4) + 8);
	}

	internal unsafe static std.ig._Node** RootNode(std.hg* self)
	{
		return (std.ig._Node**)((byte*)*(void**)((byte*)self + 4) + 4);
	}

	internal unsafe static std.ij._Node** LeftmostNode(std.hh* self)
	{
		return (std.ij._Node**)*(void**)((byte*)self + 4);
	}

	internal unsafe static std.ij._Node** RightmostNode(std.hh* self)
	{
		return (std.ij._Node**)((byte*)*(void**)((byte*)self + 4) + 8);
	}

	internal unsafe static std.ij._Node** RootNode(std.hh* self)
	{
		return (std.ij._Node**)((byte*)*(void**)((byte*)self + 4) + 4);
	}

	internal unsafe static std.ka._Node** LeftmostNode(std.jy* self)
	{
		return (std.ka._Node**)*(void**)((byte*)self + 4);
	}

	internal unsafe static std.ka._Node** RightmostNode(std.jy* self)
	{
		return (std.ka._Node**)((byte*)*(void**)((byte*)self + 4) + 8);
	}

	internal unsafe static std.ka._Node** RootNode(std.jy* self)
	{
		return (std.ka._Node**)((byte*)*(void**)((byte*)self + 4) + 4);
	}

	internal unsafe static std.kb._Node** LeftmostNode(std.jz* self)
	{
		return (std.kb._Node**)*(void**)((byte*)self + 4);
	}

	internal unsafe static std.kb._Node** RightmostNode(std.jz* self)
	{
		return (std.kb._Node**)((byte*)*(void**)((byte*)self + 4) + 8);
	}

	internal unsafe static std.kb._Node** RootNode(std.jz* self)
	{
		return (std.kb._Node**)((byte*)*(void**)((byte*)self + 4) + 4);
	}

	/// <summary>
	/// Node layout for ig and ij: left at 0, parent at 4, right at 8, value from 12, a color byte
	/// at 44 and a nil byte at 45; a nonzero nil byte marks where EraseSubtree stops.
	/// </summary>
	internal unsafe static sbyte* NodeColor(std.ig._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 44);
	}

	internal unsafe static sbyte* NodeIsNil(std.ig._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 45);
	}

	internal unsafe static std.ig._Node** LeftNode(std.ig._Node* _Pnode)
	{
		return (std.ig._Node**)_Pnode;
	}

	internal unsafe static std.ig._Node** ParentNode(std.ig._Node* _Pnode)
	{
		return (std.ig._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.ig._Node** RightNode(std.ig._Node* _Pnode)
	{
		return (std.ig._Node**)((byte*)_Pnode + 8);
	}

	internal unsafe static sbyte* NodeColor(std.ij._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 44);
	}

	internal unsafe static sbyte* NodeIsNil(std.ij._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 45);
	}

	internal unsafe static std.ij._Node** LeftNode(std.ij._Node* _Pnode)
	{
		return (std.ij._Node**)_Pnode;
	}

	internal unsafe static std.ij._Node** ParentNode(std.ij._Node* _Pnode)
	{
		return (std.ij._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.ij._Node** RightNode(std.ij._Node* _Pnode)
	{
		return (std.ij._Node**)((byte*)_Pnode + 8);
	}

	/// <summary>
	/// ka and kb nodes keep the same three links but a smaller value, so their nil byte sits at
	/// offset 21.
	/// </summary>
	internal unsafe static sbyte* NodeIsNil(std.ka._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 21);
	}

	internal unsafe static std.ka._Node** LeftNode(std.ka._Node* _Pnode)
	{
		return (std.ka._Node**)_Pnode;
	}

	internal unsafe static std.ka._Node** ParentNode(std.ka._Node* _Pnode)
	{
		return (std.ka._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.ka._Node** RightNode(std.ka._Node* _Pnode)
	{
		return (std.ka._Node**)((byte*)_Pnode + 8);
	}

	internal unsafe static sbyte* NodeIsNil(std.kb._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 21);
	}

	internal unsafe static std.kb._Node** LeftNode(std.kb._Node* _Pnode)
	{
		return (std.kb._Node**)_Pnode;
	}

	internal unsafe static std.kb._Node** ParentNode(std.kb._Node* _Pnode)
	{
		return (std.kb._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.kb._Node** RightNode(std.kb._Node* _Pnode)
	{
		return (std.kb._Node**)((byte*)_Pnode + 8);
	}

	/// <summary>
	/// The value starts right after the three 4-byte links.
	/// </summary>
	internal unsafe static std.ik* NodeValue(std.ig._Node* _Pnode)
	{
		return (std.ik*)((byte*)_Pnode + 12);
	}

	internal unsafe static std.im* NodeValue(std.ij._Node* _Pnode)
	{
		return (std.im*)((byte*)_Pnode + 12);
	}

	internal unsafe static std.kd* NodeValue(std.ka._Node* _Pnode)
	{
		return (std.kd*)((byte*)_Pnode + 12);
	}

	internal unsafe static std.kg* NodeValue(std.kb._Node* _Pnode)
	{
		return (std.kg*)((byte*)_Pnode + 12);
	}

	/// <summary>
	/// Value and comparator construction touch no fields: _Parg and _Al are unused.
	/// </summary>
	internal unsafe static std.ig* InitTreeValue(std.ig* self, std.gx* _Parg, std.hq* _Al)
	{
		return self;
	}

	internal unsafe static std.ij* InitTreeValue(std.ij* self, std.gx* _Parg, std.hu* _Al)
	{
		return self;
	}

	internal unsafe static std.il* InitValueCompare(std.il* self, std.gx _Parg)
	{
		return self;
	}

	internal unsafe static std.io* InitValueCompare(std.io* self, std.gx _Parg)
	{
		return self;
	}

	/// <summary>
	/// Iterators hold only the node pointer; the container argument is accepted but not stored, so
	/// iterators from different trees are not told apart.
	/// </summary>
	internal unsafe static std.ic* InitIterator(std.ic* self, std.ig._Node* _Pnode, std.ht* _Plist)
	{
		*(std.ig._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static std.ih* InitIterator(std.ih* self, std.ij._Node* _Pnode, std.hx* _Plist)
	{
		*(std.ij._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static std.gv* InitIterator(std.gv* self, std.ig._Node* _Pnode, std.ht* _Plist)
	{
		*(std.ig._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static std.gw* InitIterator(std.gw* self, std.ij._Node* _Pnode, std.hx* _Plist)
	{
		*(std.ij._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static std.iq* InitIterator(std.iq* self, std.ig._Node* _Pnode, std.ht* _Plist)
	{
		*(std.ig._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static std.ir* InitIterator(std.ir* self, std.ij._Node* _Pnode, std.hx* _Plist)
	{
		*(std.ij._Node**)self = _Pnode;
		return self;
	}

	/// <summary>
	/// Reinterprets the iterator as std.iq and lets bma set it up.
	/// </summary>
	internal unsafe static std.gv* InitEmptyIterator(std.gv* self)
	{
		bma((std.iq*)self);
		return self;
	}

	internal unsafe static std.gw* InitEmptyIterator(std.gw* self)
	{
		bmc((std.ir*)self);
		return self;
	}

	internal unsafe static std.ig._Node* IteratorNode(std.iq* self)
	{
		return *(std.ig._Node**)self;
	}

	internal unsafe static std.ij._Node* IteratorNode(std.ir* self)
	{
		return *(std.ij._Node**)self;
	}

	/// <summary>
	/// For ly and md iterators the value lies 8 bytes into the node the iterator points at; no null
	/// check is made, so the iterator must point at a node.
	/// </summary>
	internal unsafe static std.mc* IteratorValue(std.ly* self)
	{
		return (std.mc*)((byte*)*(void**)self + 8);
	}

	internal unsafe static std.mc* IteratorValue(std.md* self)
	{
		return (std.mc*)((byte*)*(void**)self + 8);
	}

	/// <summary>
	/// Equality compares node addresses only, so two iterators are equal exactly when they
	/// designate the same node.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEquals(std.gv* self, std.gv* _Right)
	{
		return *(void**)self == *(void**)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorNotEquals(std.gv* self, std.gv* _Right)
	{
		return *(void**)self != *(void**)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEquals(std.gw* self, std.gw* _Right)
	{
		return *(void**)self == *(void**)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorNotEquals(std.gw* self, std.gw* _Right)
	{
		return *(void**)self != *(void**)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEquals(std.lx* self, std.lx* _Right)
	{
		return *(void**)self == *(void**)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorNotEquals(std.lx* self, std.lx* _Right)
	{
		return *(void**)self != *(void**)_Right;
	}

	/// <summary>
	/// Frees a whole subtree by recursing on each right child and looping down left children, so
	/// recursion depth follows the right links on a path rather than the tree height. Each node's
	/// value at offset 12 goes to bnm before the node's memory is deleted. The walk stops at a node
	/// whose nil byte at 45 is nonzero, and that node is left in place.
	/// </summary>
	internal unsafe static void EraseSubtree(std.hg* self, std.ig._Node* _Rootnode)
	{
		std.ig._Node* node = _Rootnode;
		while (*((sbyte*)node + 45) == 0)
		{
			EraseSubtree(self, *(std.ig._Node**)((byte*)node + 8));
			// The left link is read into node before _Rootnode is deleted, since the node's memory
			// is gone after the delete.
			node = *(std.ig._Node**)node;
			bnm((std.it*)((byte*)_Rootnode + 12));
			delete(_Rootnode);
			_Rootnode = node;
		}
	}

	/// <summary>
	/// Same walk for ij nodes, destroying each value with bnn.
	/// </summary>
	internal unsafe static void EraseSubtree(std.hh* self, std.ij._Node* _Rootnode)
	{
		std.ij._Node* node = _Rootnode;
		while (*((sbyte*)node + 45) == 0)
		{
			EraseSubtree(self, *(std.ij._Node**)((byte*)node + 8));
			node = *(std.ij._Node**)node;
			bnn((std.iu*)((byte*)_Rootnode + 12));
			delete(_Rootnode);
			_Rootnode = node;
		}
	}

	/// <summary>
	/// Three-step exchange through a temporary; passing the same pointer twice leaves the value
	/// unchanged.
	/// </summary>
	internal unsafe static void Swap(uint* _Left, uint* _Right)
	{
		uint saved = *_Left;
		*_Left = *_Right;
		*_Right = saved;
	}

	internal unsafe static void Swap(sbyte* _Left, sbyte* _Right)
	{
		sbyte saved = *_Left;
		*_Left = *_Right;
		*_Right = saved;
	}

	/// <summary>
	/// Destroys the string at offset 8 of a list node: a capacity word of 16 or more means the
	/// first word points to a heap buffer, which is deleted. For example, capacity 31 frees it and
	/// capacity 15 frees nothing. The fields are then reset to the state InitEmptyString writes, so
	/// a second destroy deletes nothing; the node memory stays allocated. AllocatorDestroy,
	/// DestroyInPlace, DestroyAndMaybeFree and RunDestructor repeat this sequence for hy nodes, so
	/// a change must be made in all of them.
	/// </summary>
	internal unsafe static void DestroyObject(std.hz* _Alval, std.hy._Node* _Pdest)
	{
		std.@string* text = (std.@string*)((byte*)_Pdest + 8);
		if (16u <= *(uint*)((byte*)text + 20))
		{
			delete(*(void**)text);
		}
		*(int*)((byte*)text + 20) = 15;
		*(int*)((byte*)text + 16) = 0;
		*(sbyte*)text = 0;
	}

	/// <summary>
	/// ia node values need no cleanup, so this and the matching ia overloads below are empty.
	/// </summary>
	internal unsafe static void DestroyObject(std.ib* _Alval, std.ia._Node* _Pdest)
	{
	}

	/// <summary>
	/// Hands the value to bnm; across the destroy overloads ij values use bnn, kd values bph and kg
	/// values bpi.
	/// </summary>
	internal unsafe static void DestroyObject(std.hq* _Alval, std.ik* _Pdest)
	{
		bnm((std.it*)_Pdest);
	}

	internal unsafe static void DestroyObject(std.hu* _Alval, std.im* _Pdest)
	{
		bnn((std.iu*)_Pdest);
	}

	internal unsafe static void DestroyObject(std.ki* _Alval, std.kd* _Pdest)
	{
		bph((std.ko*)_Pdest);
	}

	internal unsafe static void DestroyObject(std.kl* _Alval, std.kg* _Pdest)
	{
		bpi((std.kp*)_Pdest);
	}

	internal unsafe static void AllocatorDestroy(std.hz* self, std.hy._Node* _Ptr)
	{
		std.@string* text = (std.@string*)((byte*)_Ptr + 8);
		if (16u <= *(uint*)((byte*)text + 20))
		{
			delete(*(void**)text);
		}
		*(int*)((byte*)text + 20) = 15;
		*(int*)((byte*)text + 16) = 0;
		*(sbyte*)text = 0;
	}

	internal unsafe static void AllocatorDestroy(std.ib* self, std.ia._Node* _Ptr)
	{
	}

	internal unsafe static void AllocatorDestroy(std.hq* self, std.ik* _Ptr)
	{
		bnm((std.it*)_Ptr);
	}

	internal unsafe static void AllocatorDestroy(std.hu* self, std.im* _Ptr)
	{
		bnn((std.iu*)_Ptr);
	}

	internal unsafe static void AllocatorDestroy(std.ki* self, std.kd* _Ptr)
	{
		bph((std.ko*)_Ptr);
	}

	internal unsafe static void AllocatorDestroy(std.kl* self, std.kg* _Ptr)
	{
		bpi((std.kp*)_Ptr);
	}

	internal unsafe static std.ik* ForwardValue(std.ik* _Val)
	{
		return _Val;
	}

	internal unsafe static std.im* ForwardValue(std.im* _Val)
	{
		return _Val;
	}

	internal unsafe static std.kd* ForwardValue(std.kd* _Val)
	{
		return _Val;
	}

	internal unsafe static std.kg* ForwardValue(std.kg* _Val)
	{
		return _Val;
	}

	internal unsafe static std.dr._Bxty* ForwardValue(std.dr._Bxty* _Arg)
	{
		return _Arg;
	}

	internal unsafe static uint* ForwardValue(uint* _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte* ForwardValue(sbyte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyInPlace(std.hy._Node* _Ptr)
	{
		std.@string* text = (std.@string*)((byte*)_Ptr + 8);
		if (16u <= *(uint*)((byte*)text + 20))
		{
			delete(*(void**)text);
		}
		*(int*)((byte*)text + 20) = 15;
		*(int*)((byte*)text + 16) = 0;
		*(sbyte*)text = 0;
	}

	internal unsafe static void DestroyInPlace(std.ia._Node* _Ptr)
	{
	}

	internal unsafe static void DestroyInPlace(std.ik* _Ptr)
	{
		bnm((std.it*)_Ptr);
	}

	internal unsafe static void DestroyInPlace(std.im* _Ptr)
	{
		bnn((std.iu*)_Ptr);
	}

	internal unsafe static void DestroyInPlace(std.kd* _Ptr)
	{
		bph((std.ko*)_Ptr);
	}

	internal unsafe static void DestroyInPlace(std.kg* _Ptr)
	{
		bpi((std.kp*)_Ptr);
	}

	/// <summary>
	/// Runs the value cleanup, then frees the memory only when bit 0 of flags is set. The pointer
	/// is returned either way, so after a freeing call it must not be dereferenced.
	/// </summary>
	internal unsafe static void* DestroyAndMaybeFree(std.hy._Node* self, uint flags)
	{
		std.@string* text = (std.@string*)((byte*)self + 8);
		if (16u <= *(uint*)((byte*)text + 20))
		{
			delete(*(void**)text);
		}
		*(int*)((byte*)text + 20) = 15;
		*(int*)((byte*)text + 16) = 0;
		*(sbyte*)text = 0;
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* DestroyAndMaybeFree(std.ik* self, uint flags)
	{
		bnm((std.it*)self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* DestroyAndMaybeFree(std.im* self, uint flags)
	{
		bnn((std.iu*)self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* DestroyAndMaybeFree(std.kd* self, uint flags)
	{
		bph((std.ko*)self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void* DestroyAndMaybeFree(std.kg* self, uint flags)
	{
		bpi((std.kp*)self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}

	internal unsafe static void RunDestructor(std.hy._Node* self)
	{
		std.@string* text = (std.@string*)((byte*)self + 8);
		if (16u <= *(uint*)((byte*)text + 20))
		{
			delete(*(void**)text);
		}
		*(int*)((byte*)text + 20) = 15;
		*(int*)((byte*)text + 16) = 0;
		*(sbyte*)text = 0;
	}

	internal unsafe static void RunDestructor(std.ik* self)
	{
		bnm((std.it*)self);
	}

	internal unsafe static void RunDestructor(std.im* self)
	{
		bnn((std.iu*)self);
	}

	internal unsafe static void RunDestructor(std.kd* self)
	{
		bph((std.ko*)self);
	}

	internal unsafe static void RunDestructor(std.kg* self)
	{
		bpi((std.kp*)self);
	}

	/// <summary>
	/// Treats the tr1 map as std.mb, relying on identical layout, and lets bqh do the work.
	/// </summary>
	internal unsafe static void DestroyMap(std.tr1.ma* self)
	{
		bqh((std.mb*)self);
	}

	/// <summary>
	/// Assignment likewise passes both maps as std.mb to bqt.
	/// </summary>
	internal unsafe static void AssignMap(std.tr1.ma* self, std.tr1.ma* _Right)
	{
		bqt((std.mb*)self, (std.mb*)_Right);
	}

	internal static void NoOperation()
	{
	}

	/// <summary>
	/// Reports false without doing anything; ShutdownRTP below does the same.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InitRTP()
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShutdownRTP()
	{
		return false;
	}

	internal static void ShutdownSoundSystem()
	{
	}

	/// <summary>
	/// Returns codecCount cast to int.
	/// </summary>
	internal static int GetCodecCount()
	{
		return (int)codecCount;
	}

	/// <summary>
	/// The logger's filter word at offset 8 packs level in bits 0-7, facility in bits 8-23 and
	/// source in bits 24-31, as SetFilter builds it. Here only the low byte is cleared, and filter
	/// is ORed in without masking, so a value of 256 or more also sets bits in the facility or
	/// source fields.
	/// </summary>
	internal unsafe static void SetLevelFilter(IEngineLogger* self, uint filter)
	{
		int* flags = (int*)((byte*)self + 8);
		*flags = (*flags & ~0xFF) | (int)filter;
	}

	/// <summary>
	/// Replaces bits 8-23 with the low 16 bits of filter and keeps everything else; XOR with the
	/// masked difference flips exactly the bits that differ. Example: word 0x01000203 with filter 5
	/// gives 0x500 ^ 0x01000203 = 0x01000703, masked to 0x700, and 0x01000203 ^ 0x700 = 0x01000503.
	/// </summary>
	internal unsafe static void SetFacilityFilter(IEngineLogger* self, uint filter)
	{
		int* flags = (int*)((byte*)self + 8);
		*flags = *flags ^ (((int)filter << 8 ^ *flags) & 0xFFFF00);
	}

	/// <summary>
	/// Writes byte 11 of the object, the top byte of the filter word at offset 8 on little-endian
	/// layouts, so it sets the source field without touching level or facility.
	/// </summary>
	internal unsafe static void SetSourceFilter(IEngineLogger* self, uint filter)
	{
		*((sbyte*)self + 11) = (sbyte)filter;
	}

	/// <summary>
	/// Builds the whole word at once: source times 65536 plus the facility masked to 16 bits,
	/// shifted up 8, plus the level masked to 8 bits. Example: s=1, f=2, level=3 gives (65536 + 2)
	/// * 256 + 3 = 16777731, which is 0x01000203.
	/// </summary>
	internal unsafe static void SetFilter(IEngineLogger* self, uint s, uint f, uint level)
	{
		*(int*)((byte*)self + 8) = ((int)s * 65536 + ((int)f & 0xFFFF)) * 256 + ((int)level & 0xFF);
	}

	/// <summary>
	/// Clears every bit set in mask across the whole word, regardless of which field it falls in;
	/// SetFilterBits sets bits the same way.
	/// </summary>
	internal unsafe static void ClearFilterBits(IEngineLogger* self, uint mask)
	{
		int* flags = (int*)((byte*)self + 8);
		*flags = *flags & ~(int)mask;
	}

	internal unsafe static void SetFilterBits(IEngineLogger* self, uint mask)
	{
		int* flags = (int*)((byte*)self + 8);
		*flags = *flags | (int)mask;
	}

	/// <summary>
	/// Zero-filled allocation from a pjlib pool, requested as one element of size bytes through
	/// pj_pool_calloc.
	/// </summary>
	internal unsafe static void* pj_pool_zalloc(pj_pool_t* pool, uint size)
	{
		return pj_pool_calloc(pool, 1u, size);
	}

	/// <summary>
	/// Tears down the sound resources only while the flag at offset 0 is nonzero, and clears that
	/// flag first so a repeated call returns at once.
	/// </summary>
	internal unsafe static void DestroySoundData(SndData* self)
	{
		int* active = (int*)self;
		if (*active != 0)
		{
			*active = 0;
			pjmedia_snd_port** soundPort = (pjmedia_snd_port**)((byte*)self + 8);
			// The sound port is disconnected before it is destroyed, and each pointer is set to
			// null so nothing later uses a destroyed object.
			if (*soundPort != null)
			{
				pjmedia_snd_port_disconnect(*soundPort);
				pjmedia_snd_port_destroy(*soundPort);
				*soundPort = null;
			}
			pjmedia_port** port = (pjmedia_port**)((byte*)self + 12);
			if (*port != null)
			{
				pjmedia_port_destroy(*port);
				*port = null;
			}
			// The pool is released last, after both ports are destroyed; its field is cleared
			// before pj_pool_release so the structure never holds a released pool.
			pj_pool_t** pool = (pj_pool_t**)((byte*)self + 4);
			if (*pool != null)
			{
				pj_pool_t* released = *pool;
				*pool = null;
				pj_pool_release(released);
			}
		}
	}
}
