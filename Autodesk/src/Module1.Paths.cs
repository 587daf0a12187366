internal partial class Module1
{
    internal static unsafe void ReleasePath(std.filesystem.FilePath* p)
    {
        gkt((std.PathBuffer*)p);
    }

    internal static unsafe std.filesystem.FilePath* AssignPath(std.filesystem.FilePath* p, std.filesystem.FilePath* A_0)
    {
            jlw((std.PathBuffer*)p, (std.PathBuffer*)A_0);
            return p;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.filesystem.FilePath* AppendPath(std.filesystem.FilePath* p, std.filesystem.FilePath* A_0)
    {
            gkp((std.PathBuffer*)p, (std.PathBuffer*)A_0);
            return p;
    }

    internal static unsafe char* DereferenceCharIterator(char** _It)
    {
            return *(char**)_It;
        }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
            // A zero count from any typed helper ends here, so callers must accept a null result
            // for an empty array.
            if (_Bytes == 0)
            {
                return nint.Zero.ToPointer();
            }

            // The boundary is inclusive: a request of exactly 4096 bytes takes the dsd route.
            if (_Bytes >= 4096)
            {
                return dsd(_Bytes);
            }

            return @new(_Bytes);
        }

    /// <summary>
    /// Reads the first pointer-sized slot of the handle as the metadata pointer. HasValue tests the
    /// same slot, so the two agree on whether the handle is empty.
    /// </summary>
    internal static unsafe autodesk.cloudplatform.designmetadata.DesignMetadata* ReadMetadataPointer(std.MetadataHandle* p)
    {
            return *(autodesk.cloudplatform.designmetadata.DesignMetadata**)p;
        }

    /// <summary>
    /// Treats the handle as set when its first 8 bytes are non-zero, so a handle whose pointer slot
    /// is null reports false. The U1 attribute marshals the result as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasValue(std.MetadataHandle* p)
    {
            return *((long*)p) != 0;
        }

    /// <summary>
    /// Returns its argument unchanged, with no copy and no null check, like the other Identity
    /// helpers in this class.
    /// </summary>
    internal static unsafe sbyte** IdentitySbytePtrPtr(sbyte** _Arg)
    {
            return _Arg;
        }

    internal static unsafe void ReleaseRefCountBase(std._Ref_count_base* p)
    {
    }

    /// <summary>
    /// Fills the iterator at p from _Cont through gmf and returns p, so the caller can construct
    /// and use the iterator in one expression. The container is passed first and the iterator
    /// second.
    /// </summary>
    internal static unsafe std.ContainerIteratorA* InitFromContainerA(std.ContainerIteratorA* p, std.ContainerA* _Cont)
    {
        gmf(_Cont, p);
        return p;
    }

    /// <summary>
    /// Twin of InitFromContainerA over the same types; the only difference is that glt fills the
    /// iterator instead of gmf.
    /// </summary>
    internal static unsafe std.ContainerIteratorA* InitFromContainerB(std.ContainerIteratorA* p, std.ContainerA* _Cont)
    {
        glt(_Cont, p);
        return p;
    }

    /// <summary>
    /// Same init-and-return pattern for UiPathname containers, filling the iterator through glx.
    /// </summary>
    internal static unsafe std.UiPathnameIterator* InitFromContainerC(std.UiPathnameIterator* p, std.UiPathnameContainer* _Cont)
    {
        glx(_Cont, p);
        return p;
    }

    /// <summary>
    /// Counterpart of InitFromContainerC that fills the iterator through glw.
    /// </summary>
    internal static unsafe std.UiPathnameIterator* InitFromContainerD(std.UiPathnameIterator* p, std.UiPathnameContainer* _Cont)
    {
        glw(_Cont, p);
        return p;
    }

    /// <summary>
    /// Returns whatever UiPathname pointer gls yields for this iterator.
    /// </summary>
    internal static unsafe CAdUiPathname* GetUiPathnameIterator(std.UiPathnameIterator* _It)
    {
        return gls(_It);
    }

    /// <summary>
    /// Hands the container to glv viewed as a FoBlock at the same address, so the resource
    /// container must begin with that block's layout.
    /// </summary>
    internal static unsafe std.ResourceIteratorA* InitFromContainerE(std.ResourceIteratorA* p, std.ResourceContainerA* _Cont)
    {
        glv((std.FoBlock*)_Cont, p);
        return p;
    }

    /// <summary>
    /// Same init-and-return pattern for resource-node containers, through gme. InitFromContainerG
    /// below is its twin through gmd.
    /// </summary>
    internal static unsafe std.ResourceNodeIterator* InitFromContainerF(std.ResourceNodeIterator* p, std.ResourceNodeContainer* _Cont)
    {
            gme(_Cont, p);
            return p;
        }

    internal static unsafe std.ResourceNodeIterator* InitFromContainerG(std.ResourceNodeIterator* p, std.ResourceNodeContainer* _Cont)
    {
            gmd(_Cont, p);
            return p;
        }

    /// <summary>
    /// The result from gma points at a node-pointer slot, so one more dereference is needed to
    /// reach the node itself.
    /// </summary>
    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** GetResourceNodeIterator(std.ResourceNodeIterator* _It)
    {
            return gma(_It);
        }

    /// <summary>
    /// View2d counterpart of InitFromContainerF, through gmc. InitFromContainerI below uses gmb
    /// instead.
    /// </summary>
    internal static unsafe std.View2dIterator* InitFromContainerH(std.View2dIterator* p, std.View2dContainer* _Cont)
    {
            gmc(_Cont, p);
            return p;
        }

    internal static unsafe std.View2dIterator* InitFromContainerI(std.View2dIterator* p, std.View2dContainer* _Cont)
    {
            gmb(_Cont, p);
            return p;
        }

    /// <summary>
    /// As with GetResourceNodeIterator, the result from glz addresses a node-pointer slot rather
    /// than a node.
    /// </summary>
    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** GetView2dNodeIterator(std.View2dIterator* _It)
    {
            return glz(_It);
        }

    /// <summary>
    /// Passes p to glu viewed as an FzBlock at the same address, followed by the pointer and the
    /// value, and returns p so the call can be chained.
    /// </summary>
    internal static unsafe std.ResourceIteratorA* InitFromRange(std.ResourceIteratorA* p, std.FpPointer* A_0, std.FqValue* A_1)
    {
            glu((std.FzBlock*)p, A_0, A_1);
            return p;
        }

    internal static unsafe NativeHandles.NativeHandle* IdentityFbPtr(NativeHandles.NativeHandle* _Arg)
    {
            return _Arg;
        }

    internal static unsafe CAdUiPathname* IdentityUiPathnamePtr(CAdUiPathname* _Arg)
    {
            return _Arg;
        }

    internal static unsafe void DestroyUiPathnameRange(std.UiPathnameIterator* _First, std.UiPathnameIterator* _Last)
    {
    }

    internal static unsafe CAdUiPathname* IdentityUiPathnameTarget(CAdUiPathname* _Ptr)
    {
            return _Ptr;
        }

    internal static unsafe void DestroyResourceNodeRange(std.ResourceNodeIterator* _First, std.ResourceNodeIterator* _Last)
    {
    }

    internal static unsafe void DestroyView2dNodeRange(std.View2dIterator* _First, std.View2dIterator* _Last)
    {
    }

    /// <summary>
    /// The tag argument only selects this overload. The block is set up by gmh, which sees it as a
    /// GeValue at the same address, and p is returned.
    /// </summary>
    internal static unsafe std.GdBlock* ConstructZeroedA(std.GdBlock* p, std._Zero_then_variadic_args_t A_0)
    {
            gmh((std.GeValue*)p);
            return p;
        }

    internal static unsafe std.View2dContainer* IdentityFePtr(std.View2dContainer* _Val)
    {
            return _Val;
        }

    /// <summary>
    /// The body is empty, so swapping two of these allocators leaves both as they were.
    /// </summary>
    internal static unsafe void SwapNoOpA(std.FtAllocator* _Left, std.FtAllocator* _Right)
    {
    }

    /// <summary>
    /// Same pattern as ConstructZeroedA, with gmj setting up the block as a GfBlock.
    /// </summary>
    internal static unsafe std.FuBlock* ConstructZeroedB(std.FuBlock* p, std._Zero_then_variadic_args_t A_0)
    {
            gmj((std.GfBlock*)p);
            return p;
        }

    internal static unsafe std.ResourceNodeContainer* IdentityFcPtr(std.ResourceNodeContainer* _Val)
    {
            return _Val;
        }

    internal static unsafe void SwapNoOpB(std.FvAllocator* _Left, std.FvAllocator* _Right)
    {
    }

    /// <summary>
    /// Same pattern as ConstructZeroedA, with gmk setting up the block as a GgBlock.
    /// </summary>
    internal static unsafe std.FwBlock* ConstructZeroedC(std.FwBlock* p, std._Zero_then_variadic_args_t A_0)
    {
            gmk((std.GgBlock*)p);
            return p;
        }

    internal static unsafe std.FyValue* IdentityFyPtr(std.FyValue* _Val)
    {
            return _Val;
        }

    internal static unsafe std.FnValue* IdentityFnPtr(std.FnValue* _Val)
    {
            return _Val;
        }

    internal static unsafe std.BsPointer** IdentityBsPtrPtr(std.BsPointer** _Arg)
    {
            return _Arg;
        }

    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeView2dNode*** IdentityView2dNodePtrPtrPtr(autodesk.cloudplatform.designmetadata.DesignTreeView2dNode*** _Arg)
    {
            return _Arg;
        }

    /// <summary>
    /// Delegates to dut with the source start, the element count and the destination, and returns
    /// dut's result unchanged.
    /// </summary>
    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** CopyView2dNodes(autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** _First, ulong _Count, autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** _Dest)
    {
            return dut(_First, _Count, _Dest);
        }

    internal static unsafe void DestroyView2dNodes(autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** _First, autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** _Last, std.FtAllocator* _Al)
    {
    }

    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** IdentityView2dNodePtr(autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** _Arg)
    {
            return _Arg;
        }

    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeResourceNode*** IdentityResourceNodePtrPtrPtr(autodesk.cloudplatform.designmetadata.DesignTreeResourceNode*** _Arg)
    {
            return _Arg;
        }

    /// <summary>
    /// Resource-node counterpart of CopyView2dNodes, going through duz.
    /// </summary>
    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** CopyResourceNodes(autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** _First, ulong _Count, autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** _Dest)
    {
            return duz(_First, _Count, _Dest);
        }

    internal static unsafe void DestroyResourceNodes(autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** _First, autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** _Last, std.FvAllocator* _Al)
    {
    }

    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** IdentityResourceNodePtr(autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** _Arg)
    {
            return _Arg;
        }

    internal static unsafe AcString* IdentityAcStringPtr(AcString* _Arg)
    {
            return _Arg;
        }

    /// <summary>
    /// Stores t into the holder's first pointer slot and returns the holder. Whatever pointer was
    /// there before is overwritten as is.
    /// </summary>
    internal static unsafe std.StringHolder* SetStringPointer(std.StringHolder* p, AcString* t)
    {
            *(AcString**)p = t;
            return p;
        }

    internal static unsafe std.FqValue* IdentityFqPtrA(std.FqValue* _Val)
    {
            return _Val;
        }

    internal static unsafe std.FqValue* IdentityFqPtrB(std.FqValue* _Val)
    {
            return _Val;
        }

    /// <summary>
    /// Copies the tag out of t, then sets up the holder through gml viewed as an FqValue at the
    /// same address, and returns p for chaining.
    /// </summary>
    internal static unsafe std.PairHolder* ConstructFromArgs(std.PairHolder* p, std._One_then_variadic_args_t _One_then_variadic_args_t, std.PairValue* _Val1, std._Zero_then_variadic_args_t* t)
    {
            std._Zero_then_variadic_args_t _Val2 = *t;
            gml((std.FqValue*)p);
            return p;
        }

    internal static unsafe std.GeValue* IdentityGePtr(std.GeValue* _Val)
    {
            return _Val;
        }

    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** IdentityView2dNodeTarget(autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** _Ptr)
    {
            return _Ptr;
        }

    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** IdentityResourceNodeTarget(autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** _Ptr)
    {
            return _Ptr;
        }

    internal static unsafe std.GfBlock* IdentityGfPtr(std.GfBlock* _Val)
    {
            return _Val;
        }

    internal static unsafe std.GgBlock* IdentityGgPtr(std.GgBlock* _Val)
    {
            return _Val;
        }

    /// <summary>
    /// Reinterprets the block as its allocator with no offset applied, so the allocator must sit at
    /// the start of the block. CastToFrFromGkAlt below does the same.
    /// </summary>
    internal static unsafe std.FrAllocator* CastToFrFromGk(std.FrBlock* p)
    {
        return (std.FrAllocator*)p;
    }

    /// <summary>
    /// Releases the array through dsg with a byte size of _Count times 48, the same element size
    /// AllocateUiPathnames multiplies by; the two must stay matched. For 3 elements, dsg receives
    /// 144 bytes.
    /// </summary>
    internal static unsafe void FreeUiPathnames(std.GdAllocator* p, CAdUiPathname* _Ptr, ulong _Count)
    {
        dsg(_Ptr, _Count * 48);
    }

    internal static unsafe std.FtAllocator* CastToFtFromFu(std.FuBlock* p)
    {
        return (std.FtAllocator*)p;
    }

    internal static unsafe std.FtAllocator* CastToFtFromFuAlt(std.FuBlock* p)
    {
        return (std.FtAllocator*)p;
    }

    internal static unsafe std.FvAllocator* CastToFvFromFw(std.FwBlock* p)
    {
        return (std.FvAllocator*)p;
    }

    internal static unsafe std.FvAllocator* CastToFvFromFwAlt(std.FwBlock* p)
    {
        return (std.FvAllocator*)p;
    }

    /// <summary>
    /// The byte size is _Count times 8, one pointer per node, matching AllocateView2dNodes; 10
    /// nodes give 80 bytes.
    /// </summary>
    internal static unsafe void FreeView2dNodes(std.FtAllocator* p, autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** _Ptr, ulong _Count)
    {
        dsg(_Ptr, _Count * 8);
    }

    /// <summary>
    /// Uses the same 8-byte element size as AllocateResourceNodes, so the freed size matches the
    /// allocated size.
    /// </summary>
    internal static unsafe void FreeResourceNodes(std.FvAllocator* p, autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** _Ptr, ulong _Count)
    {
        dsg(_Ptr, _Count * 8);
    }

    internal static unsafe std.GjBlock* IdentityGjPtr(std.GjBlock* p)
    {
        return p;
    }

    internal static unsafe CAdUiPathname* IdentityUiPathnameSource(CAdUiPathname* _Ptr)
    {
            return _Ptr;
        }

    /// <summary>
    /// Hands the destination _Ptr and the source p to ecp, in that order.
    /// </summary>
    internal static unsafe void AssignUiPathname(std.GdAllocator* _0, CAdUiPathname* _Ptr, CAdUiPathname* p)
    {
        ecp(_Ptr, p);
    }

    /// <summary>
    /// Reads the requested count, sends any count above 384307168202282325 to dsc, then allocates
    /// count times 48 bytes through AllocateBytes. The limit is the largest count whose product
    /// with 48 fits in a ulong: 384307168202282325 times 48 is 18446744073709551600, just under
    /// 2^64. A count of zero yields a null pointer.
    /// </summary>
    internal static unsafe CAdUiPathname* AllocateUiPathnames(std.GdAllocator* _Al, ulong* _Count)
    {
            ulong _Unsigned_count = *_Count;
            // The check comes before the multiplication it guards.
            if (_Unsigned_count > 384307168202282325u)
            {
                dsc();
            }

            return (CAdUiPathname*)AllocateBytes(_Unsigned_count * 48);
        }

    /// <summary>
    /// Stores *_New_val into *_Val and returns the previous value, moving both as raw 8-byte words.
    /// If _Val held A and _New_val holds B, _Val ends up holding B and A is returned; _New_val
    /// keeps B.
    /// </summary>
    internal static unsafe std.FpPointer* ExchangeFpPointer(std.FpPointer** _Val, std.FpPointer** _New_val)
    {
            ulong _Result = (ulong) * ((ulong*)_Val);
            *((ulong*)_Val) = *((ulong*)_New_val);
            return (std.FpPointer*)_Result;
        }

    internal static unsafe void DestroyFpPointer(std.FpPointer** _Obj)
    {
    }

    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** IdentityView2dNodeSource(autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** _Ptr)
    {
            return _Ptr;
        }

    /// <summary>
    /// Copies the node pointer held at p into _Obj; only the pointer moves, and the node itself is
    /// not duplicated.
    /// </summary>
    internal static unsafe void AssignView2dNodePointer(autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** _Obj, autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** p)
    {
            *_Obj = *p;
        }

    /// <summary>
    /// Follows the same guard-then-allocate pattern with an 8-byte element. 2305843009213693951 is
    /// 2^61 minus 1, and multiplied by 8 it gives 18446744073709551608, the largest multiple of 8
    /// that fits in a ulong.
    /// </summary>
    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** AllocateView2dNodes(std.FtAllocator* _Al, ulong* _Count)
    {
            ulong _Unsigned_count = *_Count;
            if (_Unsigned_count > 2305843009213693951u)
            {
                dsc();
            }

            return (autodesk.cloudplatform.designmetadata.DesignTreeView2dNode**)AllocateBytes(_Unsigned_count * 8);
        }

    /// <summary>
    /// Writes the node pointer read from p into the array slot at _Ptr.
    /// </summary>
    internal static unsafe void AssignView2dNodeElement(std.FtAllocator* _0, autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** _Ptr, autodesk.cloudplatform.designmetadata.DesignTreeView2dNode** p)
    {
        *_Ptr = *p;
    }

    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** IdentityResourceNodeSource(autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** _Ptr)
    {
            return _Ptr;
        }

    internal static unsafe void AssignResourceNodePointer(autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** _Obj, autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** p)
    {
            *_Obj = *p;
        }

    /// <summary>
    /// Uses the same limit and 8-byte element size as AllocateView2dNodes, and MaxSizeFv returns
    /// that same bound.
    /// </summary>
    internal static unsafe autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** AllocateResourceNodes(std.FvAllocator* _Al, ulong* _Count)
    {
            ulong _Unsigned_count = *_Count;
            if (_Unsigned_count > 2305843009213693951u)
            {
                dsc();
            }

            return (autodesk.cloudplatform.designmetadata.DesignTreeResourceNode**)AllocateBytes(_Unsigned_count * 8);
        }

    internal static unsafe void AssignResourceNodeElement(std.FvAllocator* _0, autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** _Ptr, autodesk.cloudplatform.designmetadata.DesignTreeResourceNode** p)
    {
        *_Ptr = *p;
    }

    internal static unsafe std.FnValue* IdentityFnPtrB(std.FnValue* _Val)
    {
            return _Val;
        }

    internal static unsafe std.StringHolder* IdentityGbPtr(std.StringHolder* _Arg)
    {
            return _Arg;
        }

    /// <summary>
    /// Forwards the target, the piecewise tag, the holder and the tag to dxj in the same order.
    /// </summary>
    internal static unsafe void ConstructPiecewise(std.FrAllocator* _0, std.FnValue* _Ptr, std.piecewise_construct_t* p, std.StringHolder* t, std.AllocatorTag* _Types)
    {
        dxj(_Ptr, p, t, _Types);
    }

    internal static unsafe void AssignFpPointer(std.FpPointer** _Obj, std.FpPointer** p)
    {
        *_Obj = *p;
    }

    /// <summary>
    /// Constructs the value at _Ptr by calling dxw with zero as its second argument.
    /// </summary>
    internal static unsafe void ConstructDefaultFn(std.FrAllocator* _0, std.FnValue* _Ptr)
    {
        dxw(_Ptr, 0U);
    }

    internal static unsafe NativeHandles.NativeHandle* IdentityFbPtrB(NativeHandles.NativeHandle* _Val)
    {
            return _Val;
        }

    internal static unsafe _WIN32_FIND_DATAW* IdentityFindDataPtr(_WIN32_FIND_DATAW* _Arg)
    {
            return _Arg;
        }

    /// <summary>
    /// Returns glr's answer for the handle and the find data, marshaled as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MatchFindData(NativeHandles.NativeHandle* _Obj, _WIN32_FIND_DATAW* _Arg1)
    {
            return glr(_Obj, _Arg1);
        }

    internal static unsafe NativeHandles.NativeHandle* IdentityFbPtrC(NativeHandles.NativeHandle* _Arg)
    {
            return _Arg;
        }

    internal static unsafe std.BsPointer* IdentityBsPtr(std.BsPointer* _Ptr)
    {
            return _Ptr;
        }

    /// <summary>
    /// The byte size is _Count times 96, matching AllocateFpArray; 2 elements free 192 bytes.
    /// </summary>
    internal static unsafe void FreeFpArray(std.FrAllocator* _Al, std.FpPointer* _Ptr, ulong _Count)
    {
        dsg(_Ptr, _Count * 96);
    }

    internal static unsafe std.GdAllocator* CastToGdFromFs(std.GdBlock* p)
    {
        return (std.GdAllocator*)p;
    }

    /// <summary>
    /// Only the two strings reach gmm, and its result is returned unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareStrings(std.PairValue* p, AcString* _Left, AcString* _Right)
    {
        return gmm(_Left, _Right);
    }

    internal static unsafe NativeHandles.NativeHandle* IdentityFbPtrD(NativeHandles.NativeHandle* _Arg)
    {
            return _Arg;
        }

    /// <summary>
    /// Has the same effect as AssignFpPointer, but copies the slot as a 64-bit integer.
    /// </summary>
    internal static unsafe void AssignFpPointerAlt(std.FpPointer** _Obj, std.FpPointer** p)
    {
            *((long*)_Obj) = *((long*)p);
        }

    internal static unsafe std.PairValue* CastToGaFromGc(std.PairHolder* p)
    {
            return (std.PairValue*)p;
        }

    /// <summary>
    /// Returns the same bound that AllocateFpArray checks: 192153584101141162 times 96 is
    /// 18446744073709551552, the largest multiple of 96 within a ulong.
    /// </summary>
    internal static unsafe ulong MaxSizeFr(std.FrAllocator* _0)
    {
            return 192153584101141162;
        }

    /// <summary>
    /// Takes the count by value, unlike the Allocate helpers that read it through a pointer. Counts
    /// above the bound go to dsc before the multiplication.
    /// </summary>
    internal static unsafe std.FpPointer* AllocateFpArray(std.FrAllocator* p, ulong _Count)
    {
            if (_Count > 192153584101141162u)
            {
                dsc();
            }

            return (std.FpPointer*)AllocateBytes(_Count * 96);
        }

    /// <summary>
    /// Equals the limit checked in AllocateUiPathnames and AllocateThumbnailInfos, both of which
    /// use 48-byte elements.
    /// </summary>
    internal static unsafe ulong MaxSizeGd(std.GdAllocator* _0)
    {
            return 384307168202282325;
        }

    /// <summary>
    /// 2^61 minus 1 is the limit for 8-byte elements, and MaxSizeFv returns the same value.
    /// </summary>
    internal static unsafe ulong MaxSizeFt(std.FtAllocator* _0)
    {
            return 2305843009213693951;
        }

    internal static unsafe ulong MaxSizeFv(std.FvAllocator* _0)
    {
            return 2305843009213693951;
        }

    internal static unsafe std.FrAllocator* CastToFrFromGkAlt(std.FrBlock* p)
    {
            return (std.FrAllocator*)p;
        }

    internal static unsafe std.GdAllocator* CastToGdFromFsAlt(std.GdBlock* p)
    {
            return (std.GdAllocator*)p;
        }

    /// <summary>
    /// Forwards to FindCharTrivial, which performs the actual search.
    /// </summary>
    internal static unsafe char* FindChar(char* _First, char* _Last, char* _Val)
    {
            return FindCharTrivial(_First, _Last, _Val);
        }

    /// <summary>
    /// Sets up a path-container iterator through gmz. InitFromContainerK below is its twin through
    /// gmy.
    /// </summary>
    internal static unsafe std.PathIterator* InitFromContainerJ(std.PathIterator* p, std.PathContainer* _Cont)
    {
            gmz(_Cont, p);
            return p;
        }

    internal static unsafe std.PathIterator* InitFromContainerK(std.PathIterator* p, std.PathContainer* _Cont)
    {
            gmy(_Cont, p);
            return p;
        }

    /// <summary>
    /// Returns the FilePath pointer that gmp yields for the iterator.
    /// </summary>
    internal static unsafe std.filesystem.FilePath* GetPathIterator(std.PathIterator* _It)
    {
            return gmp(_It);
        }

    /// <summary>
    /// Reinterprets the container as an HbContainer at the same address before gmu fills the
    /// iterator. InitFromContainerM does the same through gmt.
    /// </summary>
    internal static unsafe std.GxIterator* InitFromContainerL(std.GxIterator* p, std.GxContainer* _Cont)
    {
            gmu((std.HbContainer*)_Cont, p);
            return p;
        }

    internal static unsafe std.GxIterator* InitFromContainerM(std.GxIterator* p, std.GxContainer* _Cont)
    {
            gmt((std.HbContainer*)_Cont, p);
            return p;
        }

    /// <summary>
    /// Builds the block from an existing iterator. Here gms takes the iterator first and the block
    /// second.
    /// </summary>
    internal static unsafe std.GyBlock* InitFromIterator(std.GyBlock* p, std.GxIterator* _It)
    {
            gms(_It, p);
            return p;
        }

    /// <summary>
    /// Sets up thumbnail iterators through gmx. InitFromContainerO below uses gmw.
    /// </summary>
    internal static unsafe std.ThumbnailIterator* InitFromContainerN(std.ThumbnailIterator* p, std.ThumbnailContainer* _Cont)
    {
            gmx(_Cont, p);
            return p;
        }

    internal static unsafe std.ThumbnailIterator* InitFromContainerO(std.ThumbnailIterator* p, std.ThumbnailContainer* _Cont)
    {
            gmw(_Cont, p);
            return p;
        }

    /// <summary>
    /// Returns the ThumbnailInfo pointer that gmq yields for the iterator.
    /// </summary>
    internal static unsafe DWFThumbnailMap.ThumbnailInfo* GetThumbnailIterator(std.ThumbnailIterator* _It)
    {
        return gmq(_It);
    }

    /// <summary>
    /// Passes the node to gna viewed as an HmNode at the same address.
    /// </summary>
    internal static unsafe void ReleaseHdNode(std.HdNode* p)
    {
        gna((std.HmNode*)p);
    }

    /// <summary>
    /// Same range-init pattern as InitFromRange, through gmv with p viewed as an HlBlock.
    /// </summary>
    internal static unsafe std.GvBlock* InitFromRangeB(std.GvBlock* p, std.HePointer* A_0, std.HfValue* A_1)
    {
            gmv((std.HlBlock*)p, A_0, A_1);
            return p;
        }

    /// <summary>
    /// Reads the UTF-16 code unit at _Val as a 16-bit value and hands it, with the bounds, to the
    /// C++ standard library's trivial find routine over the half-open range from _First to _Last.
    /// The result is cast back to char*. _Val must point at a readable char.
    /// </summary>
    internal static unsafe char* FindCharTrivial(char* _First, char* _Last, char* _Val)
    {
            ushort _Trivial_val = *(ushort*)_Val;
            return (char*)__std_find_trivial_2(_First, _Last, _Trivial_val);
        }

    internal static unsafe void DestroyPathRange(std.PathIterator* _First, std.PathIterator* _Last)
    {
    }

    internal static unsafe std.filesystem.FilePath* IdentityPathPtr(std.filesystem.FilePath* _Ptr)
    {
            return _Ptr;
        }

    internal static unsafe std.filesystem.FilePath* IdentityPathArg(std.filesystem.FilePath* _Arg)
    {
            return _Arg;
        }

    internal static unsafe uint* IdentityUintPtr(uint* _Arg)
    {
            return _Arg;
        }

    internal static unsafe void DestroyGxRange(std.GxIterator* _First, std.GxIterator* _Last)
    {
    }

    internal static unsafe void DestroyHaRange(std.ThumbnailIterator* _First, std.ThumbnailIterator* _Last)
    {
    }

    internal static unsafe DWFThumbnailMap.ThumbnailInfo* IdentityThumbnailPtrA(DWFThumbnailMap.ThumbnailInfo* _Ptr)
    {
            return _Ptr;
        }

    internal static unsafe std.HcValue* IdentityHcPtr(std.HcValue* _Val)
    {
            return _Val;
        }

    /// <summary>
    /// InitFromRangeC and InitFromRangeD both call gng with p viewed as a GyBlock; they differ only
    /// in the declared type of p.
    /// </summary>
    internal static unsafe std.HpBlock* InitFromRangeC(std.HpBlock* p, std.HqPointer* A_0, std.HhValue* A_1)
    {
            gng((std.GyBlock*)p, A_0, A_1);
            return p;
        }

    internal static unsafe std.GxIterator* InitFromRangeD(std.GxIterator* p, std.HqPointer* A_0, std.HhValue* A_1)
    {
            gng((std.GyBlock*)p, A_0, A_1);
            return p;
        }

    /// <summary>
    /// Reinterprets the cursor's own address as a char pointer without reading anything through it,
    /// in contrast with DereferenceCharIterator.
    /// </summary>
    internal static unsafe char* CastToCharPtr(Iterators.CharCursor* _It)
    {
        return (char*)_It;
    }

    internal static unsafe Json.Value* IdentityJsonValuePtr(Json.Value* _Arg)
    {
            return _Arg;
        }

    internal static unsafe std.HcValue* IdentityHcPtrB(std.HcValue* _Val)
    {
            return _Val;
        }

    internal static unsafe std.ThumbnailContainer* IdentityGuPtr(std.ThumbnailContainer* _Val)
    {
            return _Val;
        }

    internal static unsafe std.HhValue* IdentityHhPtr(std.HhValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the tag out of t, then sets up the block through gnh as an HhValue, and returns p.
    /// </summary>
    internal static unsafe std.HsBlock* ConstructHsFromArgs(std.HsBlock* p, std._One_then_variadic_args_t _One_then_variadic_args_t, std.HkValue* _Val1, std._Zero_then_variadic_args_t* t)
    {
            std._Zero_then_variadic_args_t _Val2 = *t;
            gnh((std.HhValue*)p);
            return p;
        }

    internal static unsafe std.HfValue* IdentityHfPtrA(std.HfValue* _Val)
    {
            return _Val;
        }

    internal static unsafe std.HfValue* IdentityHfPtrB(std.HfValue* _Val)
    {
            return _Val;
        }

    /// <summary>
    /// Same as ConstructHsFromArgs, except the block is set up through gni as an HfValue.
    /// </summary>
    internal static unsafe std.HtBlock* ConstructHtFromArgs(std.HtBlock* p, std._One_then_variadic_args_t _One_then_variadic_args_t, std.HkValue* _Val1, std._Zero_then_variadic_args_t* t)
    {
            std._Zero_then_variadic_args_t _Val2 = *t;
            gni((std.HfValue*)p);
            return p;
        }

    internal static unsafe std.HvValue* IdentityHvPtr(std.HvValue* _Val)
    {
            return _Val;
        }

    internal static unsafe std.HwValue* IdentityHwPtr(std.HwValue* _Val)
    {
            return _Val;
        }

    /// <summary>
    /// Cast with no offset: the allocator view starts where the block starts.
    /// </summary>
    internal static unsafe std.HiAllocator* CastToHiFromHz(std.HzBlock* p)
    {
            return (std.HiAllocator*)p;
        }

    internal static unsafe std.HjAllocator* CastToHjFromIa(std.IaBlock* p)
    {
            return (std.HjAllocator*)p;
        }

    internal static unsafe DWFThumbnailMap.ThumbnailInfo* IdentityThumbnailPtrB(DWFThumbnailMap.ThumbnailInfo* _Ptr)
    {
            return _Ptr;
        }

    /// <summary>
    /// Reads the three uint arguments through their pointers and passes the values, together with
    /// the path, to gmo to build the entry at _Ptr. All three pointers must be valid to read.
    /// </summary>
    internal static unsafe void ConstructThumbnailInfo(std.ThumbnailAllocator* _0, DWFThumbnailMap.ThumbnailInfo* _Ptr, std.filesystem.FilePath* p, uint* t, uint* _Perm_flag, uint* so)
    {
            gmo(_Ptr, p, *t, *_Perm_flag, *so);
        }

    /// <summary>
    /// Uses the same 48-byte element size and bound as AllocateUiPathnames, and MaxSizeIb returns
    /// that same bound.
    /// </summary>
    internal static unsafe DWFThumbnailMap.ThumbnailInfo* AllocateThumbnailInfos(std.ThumbnailAllocator* _Al, ulong* _Count)
    {
            ulong _Unsigned_count = *_Count;
            if (_Unsigned_count > 384307168202282325u)
            {
                dsc();
            }

            return (DWFThumbnailMap.ThumbnailInfo*)AllocateBytes(_Unsigned_count * 48);
        }

    /// <summary>
    /// Same exchange as ExchangeFpPointer: the old value of *_Val is returned and *_New_val is
    /// stored in its place.
    /// </summary>
    internal static unsafe std.HqPointer* ExchangeHqPointer(std.HqPointer** _Val, std.HqPointer** _New_val)
    {
            ulong _Result = (ulong) * ((ulong*)_Val);
            *((ulong*)_Val) = *((ulong*)_New_val);
            return (std.HqPointer*)_Result;
        }

    internal static unsafe void DestroyHqPointer(std.HqPointer** _Obj)
    {
    }

    /// <summary>
    /// Same exchange, applied to HePointer slots.
    /// </summary>
    internal static unsafe std.HePointer* ExchangeHePointer(std.HePointer** _Val, std.HePointer** _New_val)
    {
            ulong _Result = (ulong) * ((ulong*)_Val);
            *((ulong*)_Val) = *((ulong*)_New_val);
            return (std.HePointer*)_Result;
        }

    internal static unsafe void DestroyHePointer(std.HePointer** _Obj)
    {
    }

    internal static unsafe std.filesystem.FilePath* IdentityPathArgB(std.filesystem.FilePath* _Arg)
    {
            return _Arg;
        }

    /// <summary>
    /// Stores the path pointer into the block's first slot and returns the block; the path itself
    /// is not duplicated.
    /// </summary>
    internal static unsafe std.IcBlock* AssignIcPath(std.IcBlock* p, std.filesystem.FilePath* t)
    {
            *(std.filesystem.FilePath**)p = t;
            return p;
        }

    /// <summary>
    /// Frees a fixed 16 bytes through dsg; no count is taken.
    /// </summary>
    internal static unsafe void FreeContainerProxy(std.HxAllocator* _Al, std._Container_proxy* _Ptr)
    {
        dsg(_Ptr, 16);
    }

    internal static unsafe std.HhValue* IdentityHhPtrB(std.HhValue* _Val)
    {
        return _Val;
    }

    internal static unsafe std.filesystem.FilePath* IdentityPathFromJson(std.filesystem.FilePath* _Val, Json.Value* _0)
    {
            return _Val;
        }

    /// <summary>
    /// The byte size is _Count times 104, matching AllocateHqArray.
    /// </summary>
    internal static unsafe void FreeHqArray(std.HiAllocator* _Al, std.HqPointer* _Ptr, ulong _Count)
    {
        dsg(_Ptr, _Count * 104);
    }

    /// <summary>
    /// The byte size is _Count times 88, matching AllocateHeArray.
    /// </summary>
    internal static unsafe void FreeHeArray(std.HjAllocator* _Al, std.HePointer* _Ptr, ulong _Count)
    {
        dsg(_Ptr, _Count * 88);
    }

    internal static unsafe std.GzValue* IdentityGzPtr(std.GzValue* _Val)
    {
            return _Val;
        }

    /// <summary>
    /// Passes the target, the path and the JSON value to ebl to build the element at _Ptr.
    /// </summary>
    internal static unsafe void ConstructGzFromJson(std.HiAllocator* _0, std.GzValue* _Ptr, std.filesystem.FilePath* p, Json.Value* t)
    {
        ebl(_Ptr, p, t);
    }

    internal static unsafe void AssignHqPointer(std.HqPointer** _Obj, std.HqPointer** p)
    {
            *((long*)_Obj) = *((long*)p);
        }

    /// <summary>
    /// Tears down the element through ebm. DestroyHcElement below uses ebn.
    /// </summary>
    internal static unsafe void DestroyGzElement(std.HiAllocator* _0, std.GzValue* _Ptr)
    {
        ebm(_Ptr);
    }

    internal static unsafe void DestroyHcElement(std.HjAllocator* _0, std.HcValue* _Ptr)
    {
        ebn(_Ptr);
    }

    internal static unsafe std.IcBlock* IdentityIcPtr(std.IcBlock* _Arg)
    {
            return _Arg;
        }

    /// <summary>
    /// Forwards the target, the piecewise tag, the block and the tag to ebo.
    /// </summary>
    internal static unsafe void ConstructHcPiecewise(std.HjAllocator* _0, std.HcValue* _Ptr, std.piecewise_construct_t* p, std.IcBlock* t, std.AllocatorTag* _Types)
    {
        ebo(_Ptr, p, t, _Types);
    }

    /// <summary>
    /// This helper and the Alt assignment helpers around it each copy one 8-byte slot from p into
    /// _Obj.
    /// </summary>
    internal static unsafe void AssignHePointer(std.HePointer** _Obj, std.HePointer** p)
    {
            *((long*)_Obj) = *((long*)p);
        }

    internal static unsafe void AssignHqPointerAlt(std.HqPointer** _Obj, std.HqPointer** p)
    {
            *((long*)_Obj) = *((long*)p);
        }

    internal static unsafe void AssignHePointerAlt(std.HePointer** _Obj, std.HePointer** p)
    {
            *((long*)_Obj) = *((long*)p);
        }

    internal static unsafe std.ThumbnailAllocator* CastToIbFromIl(std.IlBlock* p)
    {
            return (std.ThumbnailAllocator*)p;
        }

    internal static unsafe ulong MaxSizeIb(std.ThumbnailAllocator* _0)
    {
            return 384307168202282325;
        }

    /// <summary>
    /// The bound 177372539170284150 times 104 is 18446744073709551600, so the product stays within
    /// a ulong. Larger counts go to dsc first.
    /// </summary>
    internal static unsafe std.HqPointer* AllocateHqArray(std.HiAllocator* p, ulong _Count)
    {
            if (_Count > 177372539170284150u)
            {
                dsc();
            }

            return (std.HqPointer*)AllocateBytes(_Count * 104);
        }

    internal static unsafe std.HkValue* CastToHkFromHt(std.HtBlock* p)
    {
            return (std.HkValue*)p;
        }

    /// <summary>
    /// The bound 209622091746699450 times 88 is 18446744073709551600, with the same
    /// check-then-allocate order.
    /// </summary>
    internal static unsafe std.HePointer* AllocateHeArray(std.HjAllocator* p, ulong _Count)
    {
            if (_Count > 209622091746699450u)
            {
                dsc();
            }

            return (std.HePointer*)AllocateBytes(_Count * 88);
        }

    /// <summary>
    /// The byte size is _Count times 48, matching AllocateThumbnailInfos.
    /// </summary>
    internal static unsafe void FreeThumbnailInfos(std.ThumbnailAllocator* p, DWFThumbnailMap.ThumbnailInfo* _Ptr, ulong _Count)
    {
        dsg(_Ptr, _Count * 48);
    }

    internal static unsafe DWFThumbnailMap.ThumbnailInfo* IdentityThumbnailPtrC(DWFThumbnailMap.ThumbnailInfo* _Arg)
    {
            return _Arg;
        }

    internal static unsafe std.ThumbnailAllocator* CastToIbFromIlAlt(std.IlBlock* p)
    {
            return (std.ThumbnailAllocator*)p;
        }

    internal static unsafe std.HkValue* CastToHkFromHs(std.HsBlock* p)
    {
            return (std.HkValue*)p;
        }

    /// <summary>
    /// Returns the same bound that AllocateHqArray checks for its 104-byte elements.
    /// </summary>
    internal static unsafe ulong MaxSizeHi(std.HiAllocator* _0)
    {
            return 177372539170284150;
        }

    /// <summary>
    /// Returns the same bound that AllocateHeArray checks for its 88-byte elements.
    /// </summary>
    internal static unsafe ulong MaxSizeHj(std.HjAllocator* _0)
    {
            return 209622091746699450;
        }

    /// <summary>
    /// Hands the destination _Ptr and the source p to ecb.
    /// </summary>
    internal static unsafe void AssignThumbnailInfo(std.ThumbnailAllocator* _0, DWFThumbnailMap.ThumbnailInfo* _Ptr, DWFThumbnailMap.ThumbnailInfo* p)
    {
        ecb(_Ptr, p);
    }

    internal static unsafe std.HiAllocator* CastToHiFromHzAlt(std.HzBlock* p)
    {
            return (std.HiAllocator*)p;
        }

    internal static unsafe std.HjAllocator* CastToHjFromIaAlt(std.IaBlock* p)
    {
            return (std.HjAllocator*)p;
        }

    /// <summary>
    /// Same tag-only pattern as ConstructZeroedA, setting up the block through gnl as an HvValue.
    /// </summary>
    internal static unsafe std.IlBlock* ConstructZeroedD(std.IlBlock* p, std._Zero_then_variadic_args_t A_0)
    {
            gnl((std.HvValue*)p);
            return p;
        }

    /// <summary>
    /// Returns 0 and has no other effect. Terminate below behaves the same way.
    /// </summary>
    internal static int Initialize()
    {
        return 0;
    }

    internal static int Terminate()
    {
        return 0;
    }

    /// <summary>
    /// Calls ecr with true as its last argument. bubbleGetGuid differs only by passing false, so
    /// any difference between the two lies in how ecr treats that flag. The bool result is ecr's,
    /// marshaled as one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bubbleCreateOrGetGuid(std.PathBuffer* result, AcDbDatabase* pDb, std.PathBuffer* name)
    {
        return ecr(result, pDb, name, true);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool bubbleGetGuid(std.PathBuffer* result, AcDbDatabase* pDb, std.PathBuffer* name)
    {
        return ecr(result, pDb, name, false);
    }

    /// <summary>
    /// Views the container as a KeContainer before goo fills the block at p.
    /// </summary>
    internal static unsafe std.KdBlock* InitFromContainerP(std.KdBlock* p, std.KdContainer* _Cont)
    {
        goo((std.KeContainer*)_Cont, p);
        return p;
    }

    /// <summary>
    /// Returns the sbyte pointer that gnz yields for the iterator.
    /// </summary>
    internal static unsafe sbyte* GetCharIterator(std.CharIterator* _It)
    {
            return gnz(_It);
        }

    /// <summary>
    /// Range init through gon, with p viewed as a KmBlock, and returns p.
    /// </summary>
    internal static unsafe std.KdBlock* InitFromRangeE(std.KdBlock* p, std.KiPointer* A_0, std.KjValue* A_1)
    {
            gon((std.KmBlock*)p, A_0, A_1);
            return p;
        }

    internal static unsafe void DestroyCharRange(std.CharIterator* _First, std.CharIterator* _Last)
    {
    }

    internal static unsafe std.KbValue* IdentityKbPtr(std.KbValue* _Arg)
    {
            return _Arg;
        }

    internal static unsafe void DestroyBwRange(std.BwRange* _First, std.BwRange* _Last)
    {
    }

    internal static unsafe char* IdentityCharPtr(char* _Ptr)
    {
            return _Ptr;
        }

    internal static unsafe std.KgValue* IdentityKgPtrA(std.KgValue* _Val)
    {
            return _Val;
        }

    internal static unsafe sbyte** IdentitySbytePtrPtrAlt(sbyte** _Arg)
    {
            return _Arg;
        }

    internal static unsafe std.KgValue* IdentityKgPtrB(std.KgValue* _Val)
    {
            return _Val;
        }

    internal static unsafe std.KjValue* IdentityKjPtr(std.KjValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the tag out of t, then sets up the block through got as a KjValue.
    /// </summary>
    internal static unsafe std.KoBlock* ConstructKoFromArgs(std.KoBlock* p, std._One_then_variadic_args_t _One_then_variadic_args_t, std.KnValue* _Val1, std._Zero_then_variadic_args_t* t)
    {
            std._Zero_then_variadic_args_t _Val2 = *t;
            got((std.KjValue*)p);
            return p;
        }

    /// <summary>
    /// Swaps through a temporary. If both arguments address the same slot, its value is left
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapCharPointers(char** _Left, char** _Right)
    {
            char* _Tmp = *_Left;
            *_Left = *_Right;
            *_Right = _Tmp;
        }

    /// <summary>
    /// Same three-step swap, applied to ulong values.
    /// </summary>
    internal static unsafe void SwapULongs(ulong* _Left, ulong* _Right)
    {
            ulong _Tmp = *_Left;
            *_Left = *_Right;
            *_Right = _Tmp;
        }

    internal static unsafe std.KbValue* IdentityKbPtrB(std.KbValue* _Val, std.PathBuffer* _0)
    {
            return _Val;
        }

    internal static unsafe std.KlAllocator* CastToKlFromKq(std.KqBlock* p)
    {
        return (std.KlAllocator*)p;
    }

    /// <summary>
    /// Forwards the target, the value and the buffer to eep.
    /// </summary>
    internal static unsafe void ConstructKgFromArgs(std.KlAllocator* _0, std.KgValue* _Ptr, std.KbValue* p, std.PathBuffer* t)
    {
            eep(_Ptr, p, t);
        }

    internal static unsafe void AssignKiPointer(std.KiPointer** _Obj, std.KiPointer** p)
    {
            *((long*)_Obj) = *((long*)p);
        }

    /// <summary>
    /// Exchange for KiPointer slots: returns the old value and stores the new one.
    /// </summary>
    internal static unsafe std.KiPointer* ExchangeKiPointer(std.KiPointer** _Val, std.KiPointer** _New_val)
    {
            ulong _Result = (ulong) * ((ulong*)_Val);
            *((ulong*)_Val) = *((ulong*)_New_val);
            return (std.KiPointer*)_Result;
        }

    internal static unsafe void DestroyKiPointer(std.KiPointer** _Obj)
    {
    }

    /// <summary>
    /// Tears down the element through eei.
    /// </summary>
    internal static unsafe void DestroyKgElement(std.KlAllocator* _0, std.KgValue* _Ptr)
    {
        eei(_Ptr);
    }

    internal static unsafe std.KjValue* IdentityKjPtrB(std.KjValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The byte size is _Count times 104, matching AllocateKiArray.
    /// </summary>
    internal static unsafe void FreeKiArray(std.KlAllocator* _Al, std.KiPointer* _Ptr, ulong _Count)
    {
        dsg(_Ptr, _Count * 104);
    }

    /// <summary>
    /// Reads the first 8-byte slot. A zero slot means gpa is skipped; otherwise gpa receives the
    /// stored value.
    /// </summary>
    internal static unsafe void ReleaseKsBuffer(std.KsBuffer* p)
    {
            ulong _Orphan_me = *((ulong*)p);
            if (_Orphan_me != 0)
            {
                gpa(_Orphan_me);
            }
        }

    internal static unsafe void AssignKiPointerAlt(std.KiPointer** _Obj, std.KiPointer** p)
    {
            *((long*)_Obj) = *((long*)p);
        }

    internal static unsafe std.KnValue* CastToKnFromKo(std.KoBlock* p)
    {
            return (std.KnValue*)p;
        }

    internal static unsafe ulong MaxSizeKl(std.KlAllocator* _0)
    {
            return 177372539170284150;
        }

    /// <summary>
    /// Uses the same 104-byte bound as AllocateHqArray, and MaxSizeKl returns it.
    /// </summary>
    internal static unsafe std.KiPointer* AllocateKiArray(std.KlAllocator* p, ulong _Count)
    {
            if (_Count > 177372539170284150u)
            {
                dsc();
            }

            return (std.KiPointer*)AllocateBytes(_Count * 104);
        }

    internal static unsafe std.KlAllocator* CastToKlFromKqAlt(std.KqBlock* p)
    {
            return (std.KlAllocator*)p;
        }

    /// <summary>
    /// Reads the sbyte pointer held at _It.
    /// </summary>
    internal static unsafe sbyte* DereferenceSbyteIterator(sbyte** _It)
    {
            return *(sbyte**)_It;
        }

    internal static unsafe void DestroySbyteRange(sbyte** _First, sbyte** _Last)
    {
    }

    /// <summary>
    /// Returns the negation of gpn on the two iterators viewed as KtIterators, so the result is
    /// true exactly when gpn reports false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualKx(std.KxIterator* _Left, std.KxIterator* _Right)
    {
        return !(bool)gpn((std.KtIterator*)_Left, (std.KtIterator*)_Right);
    }

    /// <summary>
    /// Same negation pattern over gpj, with both values viewed as KuIterators.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualLb(std.LbValue* _Left, std.LbValue* _Right)
    {
        return !(bool)gpj((std.KuIterator*)_Left, (std.KuIterator*)_Right);
    }

    /// <summary>
    /// Range init through gra, with p viewed as an MjBlock. InitFromRangeG below uses gpi and an
    /// LjBlock.
    /// </summary>
    internal static unsafe std.LeBlock* InitFromRangeF(std.LeBlock* p, std.LtValue* A_0, std.LuValue* A_1)
    {
            gra((std.MjBlock*)p, A_0, A_1);
            return p;
        }

    internal static unsafe std.LaBlock* InitFromRangeG(std.LaBlock* p, std.LvValue* A_0, std.LwValue* A_1)
    {
            gpi((std.LjBlock*)p, A_0, A_1);
            return p;
        }
}
