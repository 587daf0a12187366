/*
 * Backs native container code with typed allocate/deallocate pairs, pointer assign, exchange and
 * forward helpers, and constructors that hand a container to a lower routine and return its
 * address. Each allocator rejects counts above a fixed bound before multiplying by its element
 * size, and its deallocator frees the same element size times the count. Standalone utilities sit
 * alongside: a bounds-checked memory move with errno-style codes, GCHandle accessors that rebuild
 * a handle from a 64-bit slot, and order-independent array hashes. There is also a length-banded
 * tolerance table, digit parsing for bases 8, 10 and 16, open-mode bit mapping and a property type
 * code map. A GCHandle slot must be read before it is freed, because freeing zeroes it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void ReleaseStorage(std.nx* self)
    {
        // The cast only reinterprets the address as an oz; no data is copied or adjusted before
        // hbw receives it.
        hbw((std.oz*)self);
    }

    internal static unsafe std.rl* ForwardPointer(std.rl* _Arg)
    {
        // Returns the argument unchanged; the pointee is not copied.
        return _Arg;
    }

    internal static unsafe std.rd* InitializeEmpty(std.rd* self, std._Zero_then_variadic_args_t tag)
    {
        // The tag argument is ignored. Initialization goes through hck with self viewed as an ml,
        // and the same address is returned.
        hck((std.ml*)self);
        return self;
    }

    internal static unsafe std.qz* InitializeEmptyList(std.qz* self, std._Zero_then_variadic_args_t tag)
    {
        // Same pattern as InitializeEmpty: the tag is ignored, hcl works on self viewed as a
        // LuValue, and self is returned.
        hcl((std.LuValue*)self);
        return self;
    }

    internal static unsafe std.pg* ExchangePointer(std.pg** _Val, std.pg** _New_val)
    {
        // The old value is read before the slot is overwritten so it can be returned. The slot
        // behind _New_val is read but left as it was, so afterwards both slots hold the same
        // pointer.
        std.pg* result = *_Val;
        *_Val = *_New_val;
        return result;
    }

    internal static unsafe std.qq* ExchangeHandle(std.qq** _Val, std.qq** _New_val)
    {
        // Same exchange as ExchangePointer for qq handles: it returns the previous value, and the
        // source slot keeps its pointer.
        std.qq* result = *_Val;
        *_Val = *_New_val;
        return result;
    }

    internal static unsafe std.qe* ConstructFromPair(std.qe* self, std._One_then_variadic_args_t tag, std.qc* _Val1, std._Zero_then_variadic_args_t* args)
    {
        // Dereferences args only to read the tag and discards the value. Construction itself goes
        // through hcm with self viewed as a ph.
        _ = *args;
        hcm((std.ph*)self);
        return self;
    }

    internal static unsafe std.my* ConstructFromRange(std.my* self, std._One_then_variadic_args_t tag, std.mx* _Val1, std._Zero_then_variadic_args_t* args)
    {
        _ = *args;
        hcn((std.lz*)self);
        return self;
    }

    internal static unsafe std.ri* ConstructFromSource(std.ri* self, std._One_then_variadic_args_t tag, std.rf* _Val1, std._Zero_then_variadic_args_t* args)
    {
        _ = *args;
        hco((std.qr*)self);
        return self;
    }

    /// <summary>
    /// Copies the pointer value only; the object it points to is neither copied nor released.
    /// </summary>
    internal static unsafe void AssignPointer(std.mk** _Obj, std.mk** source)
    {
        *_Obj = *source;
    }

    internal static unsafe void AssignLinkPointer(std.LtValue** _Obj, std.LtValue** source)
    {
        *_Obj = *source;
    }

    internal static unsafe AcDbEntity** AsEntityHandle(std.rl* _Val)
    {
        // Reinterprets the element address as a slot holding an entity pointer, without reading or
        // changing what is stored there.
        return (AcDbEntity**)_Val;
    }

    internal static unsafe void ConstructElement(std.qw* allocator, std.ox* _Ptr, std.rl* value)
    {
        // The allocator argument is not consulted; the slot and value go straight to eya.
        eya((std.ox*)_Ptr, (std.rl*)value);
    }

    internal static unsafe void AssignNodePointer(std.pg** _Obj, std.pg** source)
    {
        *_Obj = *source;
    }

    internal static unsafe void AssignNodeLink(std.pg** _Obj, std.pg** source)
    {
        *_Obj = *source;
    }

    internal static unsafe void AssignBlockPointer(std.mb** _Obj, std.mb** source)
    {
        *_Obj = *source;
    }

    internal static unsafe void AssignIteratorPointer(std.qq** _Obj, std.qq** source)
    {
        *_Obj = *source;
    }

    internal static unsafe std.pg* AllocateNodes(std.qw* self, ulong _Count)
    {
        // The bound keeps the byte size within 64 bits: 384307168202282325 * 48 is just under
        // 2^64, so a larger count would wrap the product to a small number. Counts above it go to
        // dsc before the multiplication.
        if (_Count > 384307168202282325uL)
        {
            dsc();
        }

        return (std.pg*)AllocateBytes(_Count * 48);
    }

    internal static unsafe ulong MaxNodeCount(std.qw* allocator)
    {
        // Same bound that AllocateNodes checks, so a count at or below this maximum never reaches
        // dsc.
        return 384307168202282325uL;
    }

    internal static unsafe std.qw* CastToAllocator(std.rc* self)
    {
        return (std.qw*)self;
    }

    internal static unsafe void ReleaseArcGeometry(AcGeCircArc3d* self)
    {
        // Reinterprets the arc as its 3D-entity view for hac; no adjustment of the address is
        // made.
        hac((AcGeEntity3d*)self);
    }

    internal static unsafe std.rr* ConstructRange(std.rr* self, std.ru* first, std.rv* last)
    {
        // Self and both range ends go to hcr, with self viewed as an rs, and the same address is
        // returned.
        hcr((std.rs*)self, (std.ru*)first, (std.rv*)last);
        return self;
    }

    internal static unsafe std.rv* ForwardIterator(std.rv* _Val)
    {
        return _Val;
    }

    internal static unsafe std.rx* InitializeIterator(std.rx* self, std._Zero_then_variadic_args_t tag)
    {
        // The tag is ignored; hde receives self viewed as an rv.
        hde((std.rv*)self);
        return self;
    }

    internal static unsafe AcDbArc** ForwardArcHandle(AcDbArc** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The element is a raw pointer, so there is nothing to destroy and the arc it refers to is not
    /// touched.
    /// </summary>
    internal static unsafe void DestroyArcSlot(std.rw* allocator, AcDbArc** _Ptr)
    {

    }

    internal static unsafe AcDbArc** IdentityArcHandle(AcDbArc** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignVertexPointer(std.ru** _Obj, std.ru** source)
    {
        *_Obj = *source;
    }

    internal static unsafe std.rv* ForwardVertexIterator(std.rv* _Val)
    {
        return _Val;
    }

    internal static unsafe std.rw* CastToArcAllocator(std.rx* self)
    {
        return (std.rw*)self;
    }

    internal static unsafe std.ru* AllocateArcs(std.rw* self, ulong _Count)
    {
        // 768614336404564650 * 24 = 18446744073709551600, the largest multiple of 24 below 2^64,
        // so for any accepted count the byte size on the next line cannot wrap.
        if (_Count > 768614336404564650uL)
        {
            dsc();
        }

        // The 24-byte element size must match DeallocateArcs, which frees _Count * 24 bytes.
        return (std.ru*)AllocateBytes(_Count * 24);
    }

    /// <summary>
    /// A vertex handle is a plain pointer with no cleanup, so the body is empty.
    /// </summary>
    internal static unsafe void DestroyVertexSlot(std.ru** _Obj)
    {

    }

    /// <summary>
    /// Copies the stored arc pointer into the slot; the allocator is not used and the arc object is
    /// not copied.
    /// </summary>
    internal static unsafe void AssignArcValue(std.rw* allocator, AcDbArc** _Ptr, AcDbArc** value)
    {
        *_Ptr = *value;
    }

    internal static unsafe void AssignVertexHandle(std.ru** _Obj, std.ru** source)
    {
        *_Obj = *source;
    }

    internal static unsafe ulong MaxArcCount(std.rw* allocator)
    {
        // Equals the limit AllocateArcs checks, so callers can test against it before allocating.
        return 768614336404564650uL;
    }

    internal static unsafe void DeallocateArcs(std.rw* _Al, std.ru* _Ptr, ulong _Count)
    {
        // The caller must pass the same count that was used at allocation, since the byte size
        // handed to dsg is recomputed from it.
        dsg((void*)_Ptr, _Count * 24);
    }

    internal static unsafe std.rw* CastToArcBase(std.rx* self)
    {
        return (std.rw*)self;
    }

    internal static unsafe void delete(void* pointer, void* place, e.__clr_placement_new_t tag)
    {

    }

    internal static unsafe AmExTransformer* ForwardTransformer(AmExTransformer* self)
    {
        return self;
    }

    internal static unsafe void DestroyTransformer(AmExTransformer* self)
    {

    }

    internal static unsafe void ReleaseIteratorIfActive(AmExPropertyIterator* self)
    {
        // hik is called only when him reports nonzero, so for an iterator whose him result is zero
        // this does nothing.
        if (him((std.sd*)self) != 0)
        {
            hik((std.sd*)self);
        }
    }

    internal static unsafe std.sb* ConstructRangeInto(std.sb* self, std.se* first, std.sf* last)
    {
        // The container receives the range through hid, with self viewed as an sc, and self is
        // returned.
        hid((std.sc*)self, (std.se*)first, (std.sf*)last);
        return self;
    }

    internal static unsafe std.sf* ForwardSourceIterator(std.sf* _Val)
    {
        return _Val;
    }

    internal static unsafe std.sh* InitializeBuffer(std.sh* self, std._Zero_then_variadic_args_t tag)
    {
        // The tag is ignored; hir initializes self viewed as an sf.
        hir((std.sf*)self);
        return self;
    }

    internal static unsafe AcDbBlockReference** ForwardBlockReference(AcDbBlockReference** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignEntryPointer(std.se** _Obj, std.se** source)
    {
        *_Obj = *source;
    }

    internal static unsafe std.sg* CastToEntryAllocator(std.sh* self)
    {
        return (std.sg*)self;
    }

    internal static unsafe std.se* AllocateEntries(std.sg* self, ulong _Count)
    {
        // Same 24-byte bound as AllocateArcs: counts above 768614336404564650 go to dsc before the
        // size is computed.
        if (_Count > 768614336404564650uL)
        {
            dsc();
        }

        return (std.se*)AllocateBytes(_Count * 24);
    }

    internal static unsafe AcDbBlockReference** PassBlockReference(AcDbBlockReference** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Block reference slots hold raw pointers, so destroying a slot leaves the referenced object
    /// alone.
    /// </summary>
    internal static unsafe void DestroyBlockReferenceSlot(std.sg* allocator, AcDbBlockReference** _Ptr)
    {

    }

    /// <summary>
    /// Only the pointer value is copied into the slot.
    /// </summary>
    internal static unsafe void AssignBlockReference(std.sg* allocator, AcDbBlockReference** _Ptr, AcDbBlockReference** value)
    {
        *_Ptr = *value;
    }

    internal static unsafe void DestroyEntryHandle(std.se** _Obj)
    {

    }

    internal static unsafe void AssignEntryHandle(std.se** _Obj, std.se** source)
    {
        *_Obj = *source;
    }

    internal static unsafe ulong MaxEntryCount(std.sg* allocator)
    {
        // Same limit that AllocateEntries checks.
        return 768614336404564650uL;
    }

    internal static unsafe void DeallocateEntries(std.sg* _Al, std.se* _Ptr, ulong _Count)
    {
        // Frees 24 bytes per entry, matching AllocateEntries for the same _Count.
        dsg((void*)_Ptr, _Count * 24);
    }

    internal static unsafe std.sg* CastToEntryBase(std.sh* self)
    {
        return (std.sg*)self;
    }

    internal static unsafe std.sm* ConstructMapNode(std.sm* self, std.ss* first, std.st* last)
    {
        // Map, set and list node construction each pass self and the two range ends to their own
        // routine (hje, hji, gpe), and each returns self.
        hje((std.so*)self, (std.ss*)first, (std.st*)last);
        return self;
    }

    internal static unsafe std.sk* ConstructSetNode(std.sk* self, std.su* first, std.sv* last)
    {
        hji((std.sp*)self, (std.su*)first, (std.sv*)last);
        return self;
    }

    internal static unsafe std.sj* ConstructListNode(std.sj* self, std.lr* first, std.ls* last)
    {
        gpe((std.lg*)self, (std.lr*)first, (std.ls*)last);
        return self;
    }

    internal static unsafe std.st* ForwardMapIterator(std.st* _Val)
    {
        return _Val;
    }

    internal static unsafe std.sx* InitializeTreeNode(std.sx* self, std._Zero_then_variadic_args_t tag)
    {
        // The tag is ignored; hkd initializes self viewed as an st.
        hkd((std.st*)self);
        return self;
    }

    internal static unsafe std.sv* ForwardSetIterator(std.sv* _Val)
    {
        return _Val;
    }

    internal static unsafe std.sz* InitializeSetNode(std.sz* self, std._Zero_then_variadic_args_t tag)
    {
        hke((std.sv*)self);
        return self;
    }

    internal static unsafe std.ls* ForwardListIterator(std.ls* _Val)
    {
        return _Val;
    }

    internal static unsafe std.md* InitializeListNode(std.md* self, std._Zero_then_variadic_args_t tag)
    {
        hkf((std.ls*)self);
        return self;
    }

    internal static unsafe void AssignMapNodePointer(std.ss** _Obj, std.ss** source)
    {
        *_Obj = *source;
    }

    internal static unsafe void AssignSetNodePointer(std.su** _Obj, std.su** source)
    {
        *_Obj = *source;
    }

    internal static unsafe void AssignListNodePointer(std.lr** _Obj, std.lr** source)
    {
        *_Obj = *source;
    }

    internal static unsafe std.sw* CastToMapAllocator(std.sx* self)
    {
        return (std.sw*)self;
    }

    internal static unsafe std.ss* AllocateMapNodes(std.sw* self, ulong _Count)
    {
        // Map, set and list buffers all use 24-byte elements under the same bound. Even so, each
        // Allocate call must be paired with the Deallocate of the same kind.
        if (_Count > 768614336404564650uL)
        {
            dsc();
        }

        return (std.ss*)AllocateBytes(_Count * 24);
    }

    internal static unsafe std.sy* CastToSetAllocator(std.sz* self)
    {
        return (std.sy*)self;
    }

    internal static unsafe std.su* AllocateSetNodes(std.sy* self, ulong _Count)
    {
        if (_Count > 768614336404564650uL)
        {
            dsc();
        }

        return (std.su*)AllocateBytes(_Count * 24);
    }

    internal static unsafe std.mn* CastToListAllocator(std.md* self)
    {
        return (std.mn*)self;
    }

    internal static unsafe std.lr* AllocateListNodes(std.mn* self, ulong _Count)
    {
        if (_Count > 768614336404564650uL)
        {
            dsc();
        }

        return (std.lr*)AllocateBytes(_Count * 24);
    }

    internal static unsafe AmItemCellTemp** ForwardItemCell(AmItemCellTemp** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Item, header and title cell slots are raw pointers, so their destroy helpers have no work to
    /// do.
    /// </summary>
    internal static unsafe void DestroyItemCellSlot(std.sw* allocator, AmItemCellTemp** _Ptr)
    {

    }

    internal static unsafe AmHeaderCellTemp** ForwardHeaderCell(AmHeaderCellTemp** _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyHeaderCellSlot(std.sy* allocator, AmHeaderCellTemp** _Ptr)
    {

    }

    internal static unsafe AmTitleCellTemp** ForwardTitleCell(AmTitleCellTemp** _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyTitleCellSlot(std.mn* allocator, AmTitleCellTemp** _Ptr)
    {

    }

    /// <summary>
    /// Node handles are plain pointers; destroying one releases nothing.
    /// </summary>
    internal static unsafe void DestroyMapNodeHandle(std.ss** _Obj)
    {

    }

    internal static unsafe void DestroySetNodeHandle(std.su** _Obj)
    {

    }

    internal static unsafe void DestroyListNodeHandle(std.lr** _Obj)
    {

    }

    internal static unsafe void DeallocateMapNodes(std.sw* _Al, std.ss* _Ptr, ulong _Count)
    {
        // Frees 24 bytes per map node, the size AllocateMapNodes used.
        dsg((void*)_Ptr, _Count * 24);
    }

    internal static unsafe void DeallocateSetNodes(std.sy* _Al, std.su* _Ptr, ulong _Count)
    {
        // Frees 24 bytes per set node, the size AllocateSetNodes used.
        dsg((void*)_Ptr, _Count * 24);
    }

    internal static unsafe void DeallocateListNodes(std.mn* _Al, std.lr* _Ptr, ulong _Count)
    {
        // Frees 24 bytes per list node, the size AllocateListNodes used.
        dsg((void*)_Ptr, _Count * 24);
    }

    internal static unsafe IndexErrorMessage** ForwardErrorMessage(IndexErrorMessage** _Arg)
    {
        return _Arg;
    }

    internal static unsafe int SafeMemoryMove(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        // An empty copy succeeds before any pointer is checked, so _SourceSize 0 returns 0 even
        // when both pointers are null.
        if (_SourceSize == 0uL)
        {
            return 0;
        }

        // On an error path, errno is set and the same code is returned: 22 for a null pointer,
        // checked for destination before source.
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }

        // The size check comes last. Example: _DestinationSize 8 and _SourceSize 16 return 34, and
        // nothing is copied.
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }

        // memmove allows the two regions to overlap. Exactly _SourceSize bytes are moved, never
        // _DestinationSize.
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    internal static unsafe void ReleaseWritableObject(WritableAcDbObject* self)
    {
        fdt((WritableAcDbObject*)self);
    }

    internal static unsafe std.td* EmplaceIntoContainer(std.td* self, std.tb* _Cont)
    {
        // Argument order is reversed here: the container goes first and self second to hkm. Self
        // is then returned.
        hkm((std.tc*)_Cont, (std.td*)self);
        return self;
    }

    internal static unsafe long* ForwardLongPointer(long* _Arg)
    {
        return _Arg;
    }

    internal static unsafe LayoutIdMap.StringPair* ForwardStringPair(LayoutIdMap.StringPair* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ti* ForwardTreeIterator(std.ti* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Only the long key pointer is returned; pair is not read.
    /// </summary>
    internal static unsafe long* SelectKeyPointer(long* _Val, LayoutIdMap.StringPair* pair)
    {
        return _Val;
    }

    internal static unsafe void ReleaseNodeStorage(tn* self)
    {
        fet((tn*)self);
    }

    internal static unsafe std.td* ConstructHashNode(std.td* self, std.tl* first, std.tp* last)
    {
        // ConstructHashBucket calls the same hkn routine with the same th view, so nodes and
        // buckets are built the same way.
        hkn((std.th*)self, (std.tl*)first, (std.tp*)last);
        return self;
    }

    internal static unsafe std.ti* ForwardHashIterator(std.ti* _Val)
    {
        return _Val;
    }

    internal static unsafe void ConstructHashEntry(std.tk* allocator, std.ti* _Ptr, long* key, LayoutIdMap.StringPair* pair)
    {
        // The allocator is unused; slot, key and pair go directly to ffn.
        ffn((std.ti*)_Ptr, (long*)key, (LayoutIdMap.StringPair*)pair);
    }

    /// <summary>
    /// Bucket entries need no per-element cleanup, so the range is left as is.
    /// </summary>
    internal static unsafe void DestroyHashRange(std.tq* _First, std.tq* _Last)
    {

    }

    internal static unsafe std.tp* ForwardHashValue(std.tp* _Val)
    {
        return _Val;
    }

    internal static unsafe void AssignHashNodePointer(std.tl** _Obj, std.tl** source)
    {
        *_Obj = *source;
    }

    internal static unsafe std.tt* CastToHashBase(std.ts* self)
    {
        return (std.tt*)self;
    }

    internal static unsafe void DeallocateHashBuckets(std.tt* self, std.tq* _Ptr, ulong _Count)
    {
        // Buckets are 8 bytes each, matching AllocateHashBuckets.
        dsg((void*)_Ptr, _Count * 8);
    }

    internal static unsafe std.tk* CastToHashAllocator(std.tu* self)
    {
        return (std.tk*)self;
    }

    internal static unsafe std.tv* CastToHashNodeAllocator(std.tr* self)
    {
        return (std.tv*)self;
    }

    internal static unsafe ulong HashKey(long* _Keyval)
    {
        // Keys are hashed by ffo. AreKeysEqual compares the same long values, so keys that compare
        // equal must produce equal hashes here for lookups to find them.
        return ffo(_Keyval);
    }

    internal static unsafe std.tq* ConstructHashBucket(std.tq* self, std.tl* first, std.tp* last)
    {
        hkn((std.th*)self, (std.tl*)first, (std.tp*)last);
        return self;
    }

    internal static unsafe void DestroyHashNodeHandle(std.tl** _Obj)
    {

    }

    internal static unsafe std.tp* ForwardHashPayload(std.tp* _Val)
    {
        return _Val;
    }

    internal static unsafe std.tq* AllocateHashBuckets(std.tt* self, ulong _Count)
    {
        // 2305843009213693951 is 2^61 - 1, the largest count whose 8-byte size still fits in 64
        // bits.
        if (_Count > 2305843009213693951uL)
        {
            dsc();
        }

        return (std.tq*)AllocateBytes(_Count * 8);
    }

    internal static unsafe ulong MaxHashNodeCount(std.tk* allocator)
    {
        // 177372539170284150 * 104 = 18446744073709551600, below 2^64, so the 104-byte node size
        // never wraps for an accepted count.
        return 177372539170284150uL;
    }

    internal static unsafe void DeallocateHashNodes(std.tk* _Al, std.tl* _Ptr, ulong _Count)
    {
        // Frees 104 bytes per node, the size AllocateHashNodes used.
        dsg((void*)_Ptr, _Count * 104);
    }

    internal static unsafe std.tl* AllocateHashNodes(std.tk* self, ulong _Count)
    {
        if (_Count > 177372539170284150uL)
        {
            dsc();
        }

        // The 104-byte size must match DeallocateHashNodes and MaxHashNodeCount.
        return (std.tl*)AllocateBytes(_Count * 104);
    }

    internal static unsafe std.tx* CastToHashTableBase(std.tw* self)
    {
        return (std.tx*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreKeysEqual(std.tx* self, long* _Left, long* _Right)
    {
        // Compares the pointed-to values, not the addresses, so two distinct slots both holding 5
        // count as equal.
        return *_Left == *_Right;
    }

    internal static unsafe void DestroyHashTableNode(std.ty* self)
    {

    }

    internal static unsafe std.tt* CastToHashBucketBase(std.ts* self)
    {
        return (std.tt*)self;
    }

    internal static unsafe ulong MaxHashBucketCount(std.tt* allocator)
    {
        // Same limit that AllocateHashBuckets checks.
        return 2305843009213693951uL;
    }

    internal static unsafe std.tk* CastToHashNodeBase(std.tu* self)
    {
        return (std.tk*)self;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe c.ExtractorSettings GetExtractorSettings(ue* self)
    {
        // The first 8 bytes of self hold the integer form of a GCHandle. Rebuilding the handle
        // from it does not change or free it.
        nint target = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)target;
        // The cast throws InvalidCastException if the handle's target is some other non-null type.
        return (c.ExtractorSettings)gCHandle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeExtractorSettingsHandle(ue* self)
    {
        // Reads the handle value the same way GetExtractorSettings does, so the two must agree on
        // the slot layout.
        nint target = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)target;
        // After Free the target can be collected. The slot is zeroed right after, so later readers
        // see 0 instead of the freed handle value.
        gCHandle.Free();
        *(long*)self = 0L;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Runtime.Serialization.Json.DataContractJsonSerializer GetJsonSerializer(uf* self)
    {
        nint target = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)target;
        // Same handle recovery as GetExtractorSettings, cast to the JSON serializer instead.
        return (System.Runtime.Serialization.Json.DataContractJsonSerializer)gCHandle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeJsonSerializerHandle(uf* self)
    {
        nint target = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)target;
        // Frees the serializer handle; the slot is zeroed right after, so the stale handle value
        // is never read again.
        gCHandle.Free();
        *(long*)self = 0L;
    }

    internal static int ComputeByteArrayHash(byte[] list)
    {
        // num sums the element hash codes and num2 counts the elements. Because it is a sum, {1,
        // 2} and {2, 1} hash the same.
        int num = 0;
        int num2 = 0;
        // A null list throws when GetEnumerator is called.
        System.Collections.IEnumerator enumerator = list.GetEnumerator();
        if (enumerator.MoveNext())
        {
            do
            {
                // The non-generic enumerator boxes each byte, and byte.GetHashCode is the byte
                // value itself. The int addition wraps on overflow unless checked arithmetic is
                // enabled.
                num += enumerator.Current.GetHashCode();
                num2++;
            }
            while (enumerator.MoveNext());
        }

        // Example: {1, 2} gives num = 3 and num2 = 2, so the result is 2 + 3 * 31 = 95. An empty
        // array gives 0.
        return num2.GetHashCode() + num * 31;
    }

    internal static int ComputePropertyArrayHash(Autodesk.AutoCAD.DwgIndx.Property[] list)
    {
        int num = 0;
        int num2 = 0;
        System.Collections.IEnumerator enumerator = list.GetEnumerator();
        if (enumerator.MoveNext())
        {
            do
            {
                // Same scheme as ComputeByteArrayHash, but each element contributes whatever
                // Property.GetHashCode returns. A null element throws here.
                num += enumerator.Current.GetHashCode();
                num2++;
            }
            while (enumerator.MoveNext());
        }

        return num2.GetHashCode() + num * 31;
    }

    internal static unsafe void FreeUnicodeString(StringToUnicode* self)
    {
        // The first 8 bytes of self are taken as an HGlobal pointer. The slot is left unchanged
        // after freeing, so this must run at most once per allocation.
        nint ptr = new IntPtr(*(long*)self);
        Marshal.FreeHGlobal(ptr);
    }

    internal static unsafe int ut_utf8_from_unicode(char* Wtext, ulong in_size, sbyte* str_out, int out_size)
    {
        // in_size counts UTF-16 chars, and doubling it gives the byte length EncodeUTF8 receives;
        // for example, 5 chars become 10 bytes.
        return EncodeUTF8(Wtext, in_size * 2, str_out, (ulong)out_size);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetFlatLinePoint(AcDbLine* cpLine, AcGePoint3d* rMaxPoint, AcGePoint3d* rMinPoint)
    {
        // A null line returns false and leaves both output points untouched. Otherwise the
        // four-argument overload does the work, using the vertical flag from IsVerticalLine.
        if (cpLine == null)
        {
            return false;
        }

        return GetFlatLinePoint(cpLine, rMaxPoint, rMinPoint, IsVerticalLine(cpLine));
    }

    internal static unsafe void ReleaseLineList(std.kv* rLineList)
    {
        // Each Release*List hands its list to its own routine (fgb through fgf), which differ only
        // by list type.
        fgb((std.kv*)rLineList);
    }

    internal static unsafe void ReleaseTextList(std.ky* rTextList)
    {
        fgc((std.ky*)rTextList);
    }

    internal static unsafe void ReleaseCircleList(std.lm* rCircleList)
    {
        fgd((std.lm*)rCircleList);
    }

    internal static unsafe void ReleaseSolidList(std.lf* rSolidList)
    {
        fge((std.lf*)rSolidList);
    }

    internal static unsafe void ReleaseEntityList(std.ln* rEntityList)
    {
        fgf((std.ln*)rEntityList);
    }

    internal static unsafe void MergeSolidList(std.lf* rSolidList, std.lf* rSubSolidList, [MarshalAs(UnmanagedType.U1)] bool isErase)
    {
        // The main list comes first, the sub-list second, and isErase is passed through unchanged
        // to fgg.
        fgg((std.lf*)rSolidList, (std.lf*)rSubSolidList, isErase);
    }

    internal static unsafe void SetTextProperty(AcDbText* pText, AcDbObjectId textStyle, double height, double rotation, double widthFactor, AcDb.TextVertMode verMode, AcDb.TextHorzMode horMode, [MarshalAs(UnmanagedType.U1)] bool mirrorInX, [MarshalAs(UnmanagedType.U1)] bool mirrorInY, [MarshalAs(UnmanagedType.U1)] bool isSetHorMode)
    {
        // A null text object makes the call a no-op. Properties are applied in a fixed order:
        // style, height, rotation, width factor, vertical mode, optional horizontal mode, then X
        // and Y mirroring.
        if (pText != null)
        {
            hlx(pText, textStyle);
            hhy(pText, height);
            hlw(pText, rotation);
            hlv(pText, widthFactor);
            hlu(pText, verMode);
            // horMode is written only when isSetHorMode is true; otherwise it is ignored and the
            // text keeps its current horizontal mode.
            if (isSetHorMode)
            {
                hlt(pText, horMode);
            }

            hls(pText, mirrorInX);
            hlr(pText, mirrorInY);
        }
    }

    /// <summary>
    /// *tolerance is always overwritten, so callers need not initialize it.
    /// </summary>
    internal static unsafe void CalculateTolerance(double length, double range, [MarshalAs(UnmanagedType.U1)] bool isMetric, [MarshalAs(UnmanagedType.U1)] bool isFrame, double* tolerance)
    {
        *tolerance = 0.5;

        // Imperial lengths are first converted to millimetres, so one table serves both unit
        // systems; the result is converted back below.
        if (!isMetric)
        {
            length *= 25.4;
        }

        // Outside the frame path, lengths up to 30 scale linearly as length * 0.001 (so zero or
        // negative lengths give zero or negative tolerance). Then (30,90] gives 0.2, (90,150] 0.3,
        // (150,210] 0.5, and anything larger 0.6.
        if (isFrame)
        {
            // Frame bands: (0,15] 0.05, (15,60] 0.2, (60,100] 0.3, (100,1200] 0.5, above 1200 0.6.
            // A length of zero or less matches no band and keeps the initial 0.5.
            if (length > 0 && length <= 15)
            {
                *tolerance = 0.05;
            }
            else if (length > 15 && length <= 60)
            {
                *tolerance = 0.2;
            }
            else if (length > 60 && length <= 100)
            {
                *tolerance = 0.3;
            }
            else if (length > 100 && length <= 1200)
            {
                *tolerance = 0.5;
            }
            else if (length > 1200)
            {
                *tolerance = 0.6;
            }
        }
        else if (length <= 30)
        {
            *tolerance = length * 0.001;
        }
        else if (length > 30 && length <= 90)
        {
            *tolerance = 0.2;
        }
        else if (length > 90 && length <= 150)
        {
            *tolerance = 0.3;
        }
        else if (length > 150 && length <= 210)
        {
            *tolerance = 0.5;
        }
        else
        {
            *tolerance = 0.6;
        }
        // Example: non-metric frame length 2 becomes 50.8 mm, falls in band 0.2, converts back to
        // 0.2 / 25.4 ≈ 0.00787, and range 0.5 multiplies it by 1. Metric non-frame length 100 with
        // range 1 gives 0.3 * 2 = 0.6.
        if (!isMetric)
        {
            *tolerance /= 25.4;
        }

        *tolerance *= range * 2;
    }

    internal static unsafe std.ky* ForwardTextIterator(std.ky* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Entries of this type are swapped by nothing here; both operands keep their contents.
    /// </summary>
    internal static unsafe void SwapEntries(std.me* _Left, std.me* _Right)
    {

    }

    internal static unsafe std.lj* ForwardCircleIterator(std.lj* _It)
    {
        return _It;
    }

    internal static unsafe void ClearCircleRange(std.lj* _First, std.lj* _Last)
    {

    }

    internal static unsafe void ReleaseVectorStorage(std.jv* self)
    {
        fgy((std.jw*)self);
    }

    internal static unsafe void* FreeAcStringIfOwned(AcString* self, uint flags)
    {
        // gll runs on every call. Bit 1 of flags then decides whether the memory is also freed,
        // and bit 4 chooses the 48-byte sized delete over gro. With flags 0 only gll runs. The
        // same address is returned in every case, even after it has been freed.
        gll((AcString*)self);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) != 0)
            {
                delete(self, 48uL);
            }
            else
            {
                gro((void*)self);
            }
        }

        return (void*)self;
    }

    internal static int ConvertOpenMode(int _Mode)
    {
        int num = 0;
        // Clear bit 1 yields 4, clear bit 2 adds 2, bit 8 passes through as 8, bit 4 becomes 0x10,
        // and other bits are dropped. Examples: 0 gives 6, 3 gives 0, 4 gives 22, 9 gives 10.
        num = ((_Mode & 1) == 0) ? 4 : 0;
        if ((_Mode & 2) == 0)
        {
            num |= 2;
        }

        if ((_Mode & 8) != 0)
        {
            num |= 8;
        }

        if ((_Mode & 4) != 0)
        {
            num |= 0x10;
        }

        return num;
    }

    internal static unsafe AcString* ForwardAcString(AcString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.PathBuffer* CastToFileSystemPath(std.filesystem.FilePath* self)
    {
        return (std.PathBuffer*)self;
    }

    internal static unsafe void delete(void* pointer, Storage* location)
    {

    }

    internal static unsafe int ParseDigitValue(std.vx* self, sbyte _Ch, int _Base)
    {
        // Base 8 accepts only '0' to '7' and rejects '8' and '9'.
        if (_Base == 8)
        {
            if (_Ch >= 48 && _Ch <= 55)
            {
                return _Ch - 48;
            }

            return -1;
        }

        // Any base other than 8 accepts the decimal digits here, base 16 included.
        if (_Ch >= 48 && _Ch <= 57)
        {
            return _Ch - 48;
        }

        // Only base 16 adds letters. For example, 'c' (99) - 87 = 12 and 'C' (67) - 55 = 12.
        if (_Base == 16)
        {
            if (_Ch >= 97 && _Ch <= 102)
            {
                return _Ch - 87;
            }

            if (_Ch >= 65 && _Ch <= 70)
            {
                return _Ch - 55;
            }
        }

        // -1 marks a character that is not a digit for the base. A negative sbyte always ends up
        // with -1.
        return -1;
    }

    internal static unsafe void ReleaseVyResources(std.vy* self)
    {
        hqs((std.yb*)self);
    }

    internal static unsafe void ReleaseVzResources(std.vz* self)
    {
        hql((std.xz*)self);
    }

    internal static unsafe void ReleaseWbResources(std.wb* self)
    {
        gkv((std.BsPointer*)self);
    }

    internal static unsafe int GetPropertyTypeCode(DwgIndexingPropertyDbData* self, object obj)
    {
        // GetType throws on a null obj. Matching is by exact type, so only these seven types are
        // recognised and anything else yields 0; string, long and DateTime share code 20.
        Type type = obj.GetType();
        int result = 0;
        if (type == typeof(string))
        {
            result = 20;
        }
        else if (type == typeof(bool))
        {
            result = 1;
        }
        else if (type == typeof(int))
        {
            result = 2;
        }
        else if (type == typeof(long))
        {
            result = 20;
        }
        else if (type == typeof(double))
        {
            result = 3;
        }
        else if (type == typeof(DateTime))
        {
            result = 20;
        }
        else if (type == typeof(Bitmap))
        {
            result = 10;
        }

        return result;
    }

    internal static unsafe void ReleaseWhResources(std.wh* self)
    {
        hpz((std.xv*)self);
    }

    internal static unsafe void ReleaseWgResources(std.wg* self)
    {
        hps((std.xt*)self);
    }

    internal static unsafe void ReleaseViewDataString(ViewData3D* self)
    {
        // Self is reinterpreted as its AcString part and passed to gll, the same routine
        // FreeAcStringIfOwned calls first.
        gll((AcString*)self);
    }

    internal static unsafe void ReleaseXaResources(xa* self)
    {
        hos((xo*)self);
    }

    internal static unsafe void ReleaseXbResources(xb* self)
    {
        hov((xp*)self);
    }

    internal static unsafe void ReleaseXcResources(xc* self)
    {
        gwn((om*)self);
    }

    internal static unsafe void ReleaseBoxedValue(AcRxBoxedValueOnStack* self)
    {
        hwh((AcRxObject*)self);
    }

    internal static unsafe AcString* GetContainerString(uk* _Cont)
    {
        return jmi(_Cont);
    }

    internal static unsafe AcString* GetContainerText(uk* _Cont)
    {
        return hsy(_Cont);
    }

    internal static unsafe AcString* DereferenceStringHandle(AcString** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Stores the raw iterator pointer in the first 8 bytes of self, replacing any previous pointer
    /// without releasing it.
    /// </summary>
    internal static unsafe std.wu* AssignDictionaryIterator(std.wu* self, AcDbDictionaryIterator* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe std.wv* ConstructSetIteratorRange(std.wv* self, std.wt* _Cont)
    {
        // The container goes first and self second to hso, the same order EmplaceIntoContainer
        // uses.
        hso((std.xk*)_Cont, (std.wv*)self);
        return self;
    }

    internal static unsafe std.wv* EraseSetRange(std.wv* self, std.wt* _Cont)
    {
        hsp((std.xk*)_Cont, (std.wv*)self);
        return self;
    }

    internal static unsafe std.xm* EraseSetIterator(std.xm* self, std.wv* _It)
    {
        hsn((std.wv*)_It, (std.xm*)self);
        return self;
    }

    internal static unsafe AcString* GetContainerFirstString(uk* _Cont)
    {
        return hsa(_Cont);
    }

    internal static unsafe AcString* GetContainerLastString(uk* _Cont)
    {
        return jml(_Cont);
    }

    internal static unsafe AcString* DereferenceStringIterator(AcString** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Zeroes the stored pointer without releasing the metadata it referred to.
    /// </summary>
    internal static unsafe std.wy* ResetDesignMetadataHandle(std.wy* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe std.wy* MoveDesignMetadata(std.wy* self, std.wy* _Right)
    {
        // The pointer is read from _Right, and _Right is zeroed before fqv receives it, so
        // afterwards _Right no longer holds it. Even when self and _Right are the same, the value
        // read first still reaches fqv.
        autodesk.cloudplatform.designmetadata.DesignMetadata* designMetadata = *(autodesk.cloudplatform.designmetadata.DesignMetadata**)_Right;
        *(long*)_Right = 0L;
        fqv((std.wy*)self, designMetadata);
        return self;
    }

    internal static unsafe autodesk.cloudplatform.designmetadata.DesignMetadata* GetDesignMetadata(std.wy* self)
    {
        return *(autodesk.cloudplatform.designmetadata.DesignMetadata**)self;
    }

    /// <summary>
    /// Reads the same stored pointer as GetDesignMetadata; neither getter changes it.
    /// </summary>
    internal static unsafe autodesk.cloudplatform.designmetadata.DesignMetadata* GetDesignMetadataValue(std.wy* self)
    {
        return *(autodesk.cloudplatform.designmetadata.DesignMetadata**)self;
    }

    internal static unsafe AcDbDictionaryIterator* GetDictionaryIterator(std.wu* self)
    {
        return *(AcDbDictionaryIterator**)self;
    }

    internal static unsafe std.wv* ConstructSetRange(std.wv* self, std.yj* first, std.yk* last)
    {
        // The range ends are passed without casts; only self is viewed as a zv for hsm.
        hsm((std.zv*)self, first, last);
        return self;
    }

    internal static unsafe void ReleaseYlResources(yl* self)
    {
        hsk((zt*)self);
    }

    internal static unsafe std.xf* ConstructXfRange(std.xf* self, std.ym* first, std.yn* last)
    {
        hsl((std.zu*)self, first, last);
        return self;
    }

    internal static unsafe std.wk* ConstructWkRange(std.wk* self, std.yo* first, std.yp* last)
    {
        hss((std.zy*)self, first, last);
        return self;
    }

    internal static unsafe std.wi* ConstructWiRange(std.wi* self, std.yq* first, std.yr* last)
    {
        hst((std.zz*)self, first, last);
        return self;
    }

    internal static unsafe std.xw* ConstructXwRange(std.xw* self, std.ys* first, std.yt* last)
    {
        hsr((std.zh*)self, first, last);
        return self;
    }

    internal static unsafe std.wx* ConstructWxRange(std.wx* self, std.yu* first, std.yv* last)
    {
        hsu((std.xx*)self, first, last);
        return self;
    }

    internal static unsafe std.yc* ConstructYcRange(std.yc* self, std.yw* first, std.yx* last)
    {
        hsv((std.aab*)self, first, last);
        return self;
    }

    internal static unsafe std.ye* ConstructYeRange(std.ye* self, std.yz* first, std.za* last)
    {
        hsq((std.zn*)self, first, last);
        return self;
    }

    internal static unsafe std.wn* ConstructWnRange(std.wn* self, std.yo* first, std.yp* last)
    {
        // Uses the same hss routine and zy view as ConstructWkRange, so wn and wk ranges are built
        // identically.
        hss((std.zy*)self, first, last);
        return self;
    }

    internal static unsafe std.wb* ForwardWbHandle(std.wb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.wc* ForwardWcHandle(std.wc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.wj* ForwardWjHandle(std.wj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.wl* ForwardWlHandle(std.wl* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// String handles are raw pointers, so clearing the range leaves the strings themselves alone.
    /// </summary>
    internal static unsafe void ClearStringRange(AcString** _First, AcString** _Last)
    {

    }

    internal static unsafe Autodesk.AutoCAD.DwgIndx.NativeRecords.NativeRecord* ForwardWrHandle(Autodesk.AutoCAD.DwgIndx.NativeRecords.NativeRecord* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* ForwardIntPointer(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe uk* ForwardContainerHandle(uk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ClearSetIteratorRange(std.wv* _First, std.wv* _Last)
    {

    }

    internal static unsafe void ClearStringHandleRange(AcString** _First, AcString** _Last)
    {

    }

    internal static unsafe Autodesk.AutoCAD.DwgIndx.NativeLayouts.NativeLayout* ForwardWwHandle(Autodesk.AutoCAD.DwgIndx.NativeLayouts.NativeLayout* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yt* ForwardYtHandle(std.yt* _Val)
    {
        return _Val;
    }

    internal static unsafe std.wd* ForwardWdHandle(std.wd* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapZgEntries(std.zg* _Left, std.zg* _Right)
    {

    }

    internal static unsafe std.zh* ForwardZhIterator(std.zh* _It)
    {
        return _It;
    }

    internal static unsafe std.zi* InitializeZiNode(std.zi* self, std._Zero_then_variadic_args_t tag)
    {
        // The tag is ignored; htj initializes self viewed as a yt.
        htj((std.yt*)self);
        return self;
    }

    internal static unsafe std.PathBuffer* ForwardPathHandle(std.PathBuffer* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.gl* ForwardGlHandle(std.gl* _Val)
    {
        return _Val;
    }

    internal static unsafe std.fa* ForwardFaHandle(std.fa* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapGhEntries(std.gh* _Left, std.gh* _Right)
    {

    }

    internal static unsafe std.zl* InitializeZlNode(std.zl* self, std._Zero_then_variadic_args_t tag)
    {
        // The tag is ignored; hth initializes self viewed as an HwValue, and the same address is
        // returned.
        hth((std.HwValue*)self);
        return self;
    }
}
