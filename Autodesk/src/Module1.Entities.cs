/*
 * Supplies low-level pointer helpers for native containers and AutoCAD database objects. These are
 * in-place initializers that reinterpret a storage pointer and hand it to another routine,
 * per-element-size buffer allocators with matching release calls, address-based ordering
 * comparators, pointer copy and exchange helpers, and a few wrappers that reach a managed object
 * through a GCHandle or read a value off text-like entities. Allocators and release calls pair up
 * by element size (8, 24, 40 or 48 bytes), and each allocator tests its count against a ceiling
 * before computing the byte size. Where a MaxCount method is given for the same allocator type, it
 * returns that same ceiling.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Treats the storage at p as std.lk and lets gpm fill it from the A_0/A_1 pair. Returning p
	/// lets the caller keep using the same address as the initialized kw; InitOjFromRange2 makes
	/// the identical call for an oj.
	/// </summary>
	internal unsafe static std.kw* InitKwFromRange(std.kw* p, std.lx* A_0, std.ly* A_1)
	{
		gpm((std.lk*)p, A_0, A_1);
		return p;
	}

	/// <summary>
	/// Same shape as InitKwFromRange: p is viewed as std.lj and gpi receives it with A_0 and A_1.
	/// </summary>
	internal unsafe static KuIterator* InitKuFromRange(KuIterator* p, LvValue* A_0, LwValue* A_1)
	{
		gpi((std.lj*)p, A_0, A_1);
		return p;
	}

	/// <summary>
	/// Returns its argument unchanged; like the other PassThrough helpers it performs no copy or
	/// check, so null comes back as null.
	/// </summary>
	internal unsafe static AcDbAttribute** PassThroughAcDbAttributePtr(AcDbAttribute** _Arg)
	{
		return _Arg;
	}

	internal unsafe static LuValue* PassThroughLu(LuValue* _Val)
	{
		return _Val;
	}

	internal unsafe static LwValue* PassThroughLw(LwValue* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The tag argument only selects this overload and is not read; grg receives p viewed as an
	/// LwValue, and the same address is returned.
	/// </summary>
	internal unsafe static std.mf* ConstructLwZeroArgs(std.mf* p, std._Zero_then_variadic_args_t A_0)
	{
		grg((LwValue*)p);
		return p;
	}

	internal unsafe static std.kv* PassThroughKv(std.kv* _Val)
	{
		return _Val;
	}

	internal unsafe static std.ly* PassThroughLy(std.ly* _Val)
	{
		return _Val;
	}

	internal unsafe static std.ly* PassThroughLyAlt(std.ly* _Val)
	{
		return _Val;
	}

	internal unsafe static std.mg* PassThroughMg(std.mg* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Initializes through grh exactly as ConstructMhZeroArgs does; _Val1 is not read, so nothing
	/// from the passed object is stored into p by this code.
	/// </summary>
	internal unsafe static std.mh* ConstructMhOneArg(std.mh* p, std._One_then_variadic_args_t __unnamed000, std.mg* _Val1)
	{
		grh((std.ly*)p);
		return p;
	}

	internal unsafe static std.mh* ConstructMhZeroArgs(std.mh* p, std._Zero_then_variadic_args_t A_0)
	{
		grh((std.ly*)p);
		return p;
	}

	/// <summary>
	/// Returns p and ignores _Al, so the result never depends on the second argument.
	/// </summary>
	internal unsafe static std.mg* ReturnFirstMg(std.mg* p, std.mg* _Al)
	{
		return p;
	}

	internal unsafe static std.lp* InitLpFromMkMl(std.lp* p, std.mk* A_0, std.ml* A_1)
	{
		gqw((std.mi*)p, A_0, A_1);
		return p;
	}

	/// <summary>
	/// Stores *_New_val into *_Val and returns what *_Val held before; *_New_val is not changed.
	/// Example: with *_Val = X and *_New_val = Y, afterward both slots hold Y and X is returned.
	/// </summary>
	internal unsafe static std.mb* SwapMbPointers(std.mb** _Val, std.mb** _New_val)
	{
		std.mb* result = *_Val;
		*_Val = *_New_val;
		return result;
	}

	internal unsafe static AcDbAttribute** PassThroughAcDbAttributePtrAlt(AcDbAttribute** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Writes _Ptr into the first eight bytes of p, so the mm layout must begin with a
	/// pointer-sized slot; the rest of p is left as it was.
	/// </summary>
	internal unsafe static std.mm* AssignMmFromPointer(std.mm* p, AcDbAttribute** _Ptr)
	{
		*(AcDbAttribute***)p = _Ptr;
		return p;
	}

	internal unsafe static AcDbText** PassThroughAcDbTextPtr(AcDbText** _Arg)
	{
		return _Arg;
	}

	internal unsafe static AcDbLine** PassThroughAcDbLinePtr(AcDbLine** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Empty body: neither argument is read or changed.
	/// </summary>
	internal unsafe static void NoOpMgAcDbLine(std.mg* __unnamed000, AcDbLine** _Ptr)
	{
	}

	internal unsafe static AcDbLine** PassThroughAcDbLinePtrAlt(AcDbLine** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.lk* PassThroughLk(std.lk* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.lx* SwapLxPointers(std.lx** _Val, std.lx** _New_val)
	{
		std.lx* result = *_Val;
		*_Val = *_New_val;
		return result;
	}

	internal unsafe static std.lz* PassThroughLz(std.lz* _Val)
	{
		return _Val;
	}

	internal unsafe static std.ml* PassThroughMl(std.ml* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies the eight bytes at p into _Obj through long pointers, which equals pointer size only
	/// in a 64-bit process; every other Copy…Pointer helper in this class uses the same pattern.
	/// </summary>
	internal unsafe static void CopyLvPointer(LvValue** _Obj, LvValue** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static LwValue* PassThroughLwAlt(LwValue* _Val)
	{
		return _Val;
	}

	internal unsafe static void CopyLxPointer(std.lx** _Obj, std.lx** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	/// <summary>
	/// A full exchange through a temporary, unlike SwapLxPointers, which overwrites *_Val and
	/// leaves *_New_val alone. If both arguments point at the same slot, its value is unchanged.
	/// </summary>
	internal unsafe static void SwapLxPointerValues(std.lx** _Left, std.lx** _Right)
	{
		std.lx* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Reinterprets the pointer without conversion; the returned address equals p.
	/// </summary>
	internal unsafe static std.ma* CastMrToMa(std.mr* p)
	{
		return (std.ma*)p;
	}

	internal unsafe static std.me* CastMfToMe(std.mf* p)
	{
		return (std.me*)p;
	}

	/// <summary>
	/// The ceiling is the largest count whose byte size fits in a ulong: 768614336404564650 × 24 =
	/// 18446744073709551600, while one more element would need 18446744073709551624 and wrap. dsc
	/// is called for larger counts before the multiply, and MaxCountMe returns the same ceiling.
	/// </summary>
	internal unsafe static LvValue* AllocateLvBuffer(std.me* p, ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			dsc();
		}
		return (LvValue*)AllocateBytes(_Count * 24uL);
	}

	internal unsafe static std.mg* CastMhToMg(std.mh* p)
	{
		return (std.mg*)p;
	}

	internal unsafe static std.mg* CastMhToMgAlt(std.mh* p)
	{
		return (std.mg*)p;
	}

	/// <summary>
	/// Same 24-byte ceiling as AllocateLvBuffer; the p argument plays no part in the size.
	/// </summary>
	internal unsafe static std.lx* AllocateLxBuffer(std.mg* p, ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			dsc();
		}
		return (std.lx*)AllocateBytes(_Count * 24uL);
	}

	internal unsafe static std.lj* PassThroughLj(std.lj* _Arg)
	{
		return _Arg;
	}

	internal unsafe static LvValue* SwapLvPointers(LvValue** _Val, LvValue** _New_val)
	{
		LvValue* result = *_Val;
		*_Val = *_New_val;
		return result;
	}

	internal unsafe static std.mt* PassThroughMt(std.mt* _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpMaAcDbLine(std.ma* __unnamed000, std.mt* _Ptr)
	{
	}

	internal unsafe static std.mm* PassThroughMm(std.mm* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards _Ptr, the piecewise tag, the key and the extra argument to ein unchanged; the ma
	/// argument is not passed on.
	/// </summary>
	internal unsafe static void ConstructMtInPlace(std.ma* __unnamed000, std.mt* _Ptr, std.piecewise_construct_t* p, std.mm* _Key, AllocatorTag* _Args)
	{
		ein(_Ptr, p, _Key, _Args);
	}

	internal unsafe static void CopyMbPointer(std.mb** _Obj, std.mb** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static AcDbText** PassThroughAcDbTextPtrAlt(AcDbText** _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpMeAcDbText(std.me* __unnamed000, AcDbText** _Ptr)
	{
	}

	/// <summary>
	/// The first argument is ignored; only the eight-byte pointer value moves from p to _Ptr.
	/// </summary>
	internal unsafe static void CopyAcDbTextPointer(std.me* __unnamed000, AcDbText** _Ptr, AcDbText** p)
	{
		*(long*)_Ptr = *(long*)p;
	}

	internal unsafe static void NoOpLxPointer(std.lx** _Obj)
	{
	}

	internal unsafe static void CopyAcDbLinePointer(std.mg* __unnamed000, AcDbLine** _Ptr, AcDbLine** p)
	{
		*(long*)_Ptr = *(long*)p;
	}

	/// <summary>
	/// The same exchange pattern on plain 64-bit values: returns the old *_Val and leaves *_New_val
	/// unchanged.
	/// </summary>
	internal unsafe static ulong SwapUlongValues(ulong* _Val, ulong* _New_val)
	{
		ulong result = *_Val;
		*_Val = *_New_val;
		return result;
	}

	internal unsafe static void CopyLxPointerAlt(std.lx** _Obj, std.lx** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static void NoOpLvPointer(LvValue** _Obj)
	{
	}

	internal unsafe static void CopyLxPointerAlt2(std.lx** _Obj, std.lx** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static std.lx* SwapLxPointersReturn(std.lx** _Val, std.lx** _New_val)
	{
		std.lx* result = *_Val;
		*_Val = *_New_val;
		return result;
	}

	internal unsafe static void CopyLvPointerAlt(LvValue** _Obj, LvValue** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static void NoOpMbPointer(std.mb** _Obj)
	{
	}

	/// <summary>
	/// Returns the ceiling AllocateLvBuffer checks, so a count sized from this value stays below
	/// the point where count × 24 overflows.
	/// </summary>
	internal unsafe static ulong MaxCountMe(std.me* A_0)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// The byte size handed to dsg is recomputed as _Count × 24, the same product AllocateLvBuffer
	/// used, so _Count must be the count the buffer was created with. Example: a buffer from
	/// AllocateLvBuffer(p, 10) is 240 bytes, and passing 10 here gives dsg 240 again.
	/// </summary>
	internal unsafe static void FreeLvBuffer(std.me* _Al, LvValue* _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 24uL);
	}

	internal unsafe static ulong MaxCountMg(std.mg* A_0)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Mirrors FreeLvBuffer for std.lx buffers from AllocateLxBuffer, also at 24 bytes per element.
	/// </summary>
	internal unsafe static void FreeLxBuffer(std.mg* _Al, std.lx* _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 24uL);
	}

	/// <summary>
	/// Orders by the numeric address held in each slot, not by any property of the attribute; two
	/// slots holding the same object compare false both ways. p is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LessThanAcDbAttribute(std.mx* p, AcDbAttribute** _Left, AcDbAttribute** _Right)
	{
		return (ulong)*_Left < (ulong)*_Right;
	}

	internal unsafe static void CopyLvPointerAlt2(LvValue** _Obj, LvValue** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static LvValue* SwapLvPointersReturn(LvValue** _Val, LvValue** _New_val)
	{
		LvValue* result = *_Val;
		*_Val = *_New_val;
		return result;
	}

	internal unsafe static std.lz* PassThroughLzAlt(std.lz* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Delegates to CopyRangeDoubleAlt, which calls ejc, so both names give the same result for the
	/// same range.
	/// </summary>
	internal unsafe static double** CopyRangeDouble(double** _First, double** _Last, double** _Dest)
	{
		return CopyRangeDoubleAlt(_First, _Last, _Dest);
	}

	internal unsafe static std.mx* CastMyToMx(std.my* p)
	{
		return (std.mx*)p;
	}

	/// <summary>
	/// Ceiling for 48-byte elements: 384307168202282325 × 48 = 18446744073709551600, the largest
	/// multiple of 48 within a ulong.
	/// </summary>
	internal unsafe static ulong MaxCountMa(std.ma* A_0)
	{
		return 384307168202282325uL;
	}

	/// <summary>
	/// Pairs with AllocateMbBuffer; both sides must use the same 48-byte element size and the same
	/// count.
	/// </summary>
	internal unsafe static void FreeMaBuffer(std.ma* _Al, std.mb* _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 48uL);
	}

	internal unsafe static std.me* CastMfToMeAlt(std.mf* p)
	{
		return (std.me*)p;
	}

	/// <summary>
	/// Ceiling for 8-byte elements: 2305843009213693951 × 8 = 18446744073709551608, which still
	/// fits in a ulong.
	/// </summary>
	internal unsafe static ulong MaxCountJw(std.jw* p)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static double** CopyRangeDoubleAlt(double** _First, double** _Last, double** _Dest)
	{
		return ejc(_First, _Last, _Dest);
	}

	internal unsafe static std.ma* CastMrToMaAlt(std.mr* p)
	{
		return (std.ma*)p;
	}

	/// <summary>
	/// Checks against the ceiling MaxCountMa returns, then requests _Count × 48 bytes.
	/// </summary>
	internal unsafe static std.mb* AllocateMbBuffer(std.ma* p, ulong _Count)
	{
		if (_Count > 384307168202282325uL)
		{
			dsc();
		}
		return (std.mb*)AllocateBytes(_Count * 48uL);
	}

	/// <summary>
	/// Empty body: nothing at A_0 or A_1 is released here.
	/// </summary>
	internal unsafe static void @delete(void* A_0, void* A_1, h.__clr_placement_new_t A_2)
	{
	}

	[SecuritySafeCritical]
	internal unsafe static Autodesk.AutoCAD.DwgIndx.IDwgIndxCoreActions GetActionsFromHandle(ng* p)
	{
		// Reads the 64-bit value at p as a GCHandle and returns its Target. The cast yields null
		// for a null target and throws InvalidCastException if the target is not an
		// IDwgIndxCoreActions.
		GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)p);
		return (Autodesk.AutoCAD.DwgIndx.IDwgIndxCoreActions)gcHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeGcHandle(ng* p)
	{
		// Frees the handle, then clears the slot to zero so p no longer holds the released
		// handle's value; converting a zero IntPtr back to a GCHandle throws
		// InvalidOperationException.
		GCHandle gcHandle = (GCHandle)new IntPtr(*(long*)p);
		gcHandle.Free();
		*(long*)p = 0L;
	}

	/// <summary>
	/// Accepts backslash and forward slash; every other character, including ':', returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsPathSeparator([MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		return _Ch == '\\' || _Ch == '/';
	}

	/// <summary>
	/// Views p as std.cp and returns gtz's result unchanged; ForwardCharsB does the same through
	/// gua.
	/// </summary>
	internal unsafe static long ForwardCharsA(std.no* p, char* _Ptr, long _Count)
	{
		return gtz((std.cp*)p, _Ptr, _Count);
	}

	internal unsafe static long ForwardCharsB(std.no* p, char* _Ptr, long _Count)
	{
		return gua((std.cp*)p, _Ptr, _Count);
	}

	/// <summary>
	/// Each Dispose helper here forwards p, reinterpreted as another type, to a single routine and
	/// returns nothing; this one goes through gxs.
	/// </summary>
	internal unsafe static void DisposeNsOw(std.ns* p)
	{
		gxs((std.ow*)p);
	}

	internal unsafe static void DisposeNv(nv* p)
	{
		gwn((om*)p);
	}

	internal unsafe static void DisposeNw(nw* p)
	{
		gwr((oo*)p);
	}

	/// <summary>
	/// Passes the segment to hac as an AcGeEntity3d; nothing is returned.
	/// </summary>
	internal unsafe static void ReleaseGeEntity(AcGeLineSeg3d* p)
	{
		hac((AcGeEntity3d*)p);
	}

	/// <summary>
	/// Runs three gzx tests in fixed order, each with a different second argument, and returns the
	/// value from the first that passes: gsd on the AcDbText cast, gzt on the AcDbMText cast, or
	/// gzq on the AcDbMLeader cast. Because the branches are else-if, a test that passes but whose
	/// cast returns null ends in 0.0 without trying later ones. An entity passing none of the tests
	/// also gets 0.0, so a zero result does not show which case occurred.
	/// </summary>
	internal unsafe static double GetTextOrLeaderHeight(AcDbEntity* pEnt)
	{
		if (gzx((AcRxObject*)pEnt, gzw()))
		{
			AcDbText* ptr = grv((AcRxObject*)pEnt);
			if (ptr != null)
			{
				return gsd(ptr);
			}
		}
		else if (gzx((AcRxObject*)pEnt, gzv()))
		{
			AcDbMText* ptr = gzu((AcRxObject*)pEnt);
			if (ptr != null)
			{
				return gzt(ptr);
			}
		}
		else if (gzx((AcRxObject*)pEnt, gzs()))
		{
			AcDbMLeader* ptr = gzr((AcRxObject*)pEnt);
			if (ptr != null)
			{
				return gzq(ptr);
			}
		}
		return 0.0;
	}

	internal unsafe static void DisposeOa(oa* p)
	{
		gwv((op*)p);
	}

	internal unsafe static void DisposeOd(od* p)
	{
		gwz((oq*)p);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IndexExtractTitleBlockText(AcDbDatabase* pDb, [MarshalAs(UnmanagedType.U1)] bool bCurSpaceOnly, em* textIds, ob* titleBlockCells)
	{
		// Forwards to IndexExtract with only the fourth flag set and the first three cleared; pDb,
		// bCurSpaceOnly and both output holders pass through, and IndexExtract's result is
		// returned.
		return IndexExtract(false, false, false, true, pDb, bCurSpaceOnly, textIds, titleBlockCells);
	}

	/// <summary>
	/// Argument order differs from the other Init helpers: gyt receives the iterator first and the
	/// destination p second.
	/// </summary>
	internal unsafe static std.oj* InitOjFromIt(std.oj* p, std.kw* _It)
	{
		gyt(_It, p);
		return p;
	}

	/// <summary>
	/// Same shape as InitKwFromRange: p is viewed as std.os and gxc receives it with A_0 and A_1.
	/// </summary>
	internal unsafe static std.oe* InitOeFromRange(std.oe* p, std.pc* A_0, std.pd* A_1)
	{
		gxc((std.os*)p, A_0, A_1);
		return p;
	}

	internal unsafe static std.og* InitOgFromRange(std.og* p, std.pe* A_0, std.pf* A_1)
	{
		gyq((std.ou*)p, A_0, A_1);
		return p;
	}

	internal unsafe static std.ny* InitNyFromRange(std.ny* p, std.pg* A_0, std.ph* A_1)
	{
		gyr((std.ps*)p, A_0, A_1);
		return p;
	}

	internal unsafe static std.nu* InitNuFromRange(std.nu* p, std.mo* A_0, std.pi* A_1)
	{
		gys((std.pu*)p, A_0, A_1);
		return p;
	}

	internal unsafe static void NoOpKwRange(std.kw* _First, std.kw* _Last)
	{
	}

	internal unsafe static std.ok* PassThroughOk(std.ok* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.pd* PassThroughPd(std.pd* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Initializes through gyv with p viewed as std.pd; the tag argument is not read.
	/// </summary>
	internal unsafe static std.pk* ConstructPkZero(std.pk* p, std._Zero_then_variadic_args_t A_0)
	{
		gyv((std.pd*)p);
		return p;
	}

	internal unsafe static AmExTemplate** PassThroughAmExTemplatePtr(AmExTemplate** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.pm* ConstructPmZero(std.pm* p, std._Zero_then_variadic_args_t A_0)
	{
		gyu((std.py*)p);
		return p;
	}

	internal unsafe static std.pp* ConstructPpZero(std.pp* p, std._Zero_then_variadic_args_t A_0)
	{
		gyw((std.pr*)p);
		return p;
	}

	/// <summary>
	/// _Val1 is not read; initialization is the same grg call ConstructLwZeroArgs makes.
	/// </summary>
	internal unsafe static std.mf* ConstructMfOne(std.mf* p, std._One_then_variadic_args_t __unnamed000, std.me* _Val1)
	{
		grg((LwValue*)p);
		return p;
	}

	internal unsafe static std.pi* PassThroughPi(std.pi* _Val)
	{
		return _Val;
	}

	internal unsafe static AcDbEntity** PassThroughAcDbEntityPtr(AcDbEntity** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.mw* ConstructMwZero(std.mw* p, std._Zero_then_variadic_args_t A_0)
	{
		gyx((std.pi*)p);
		return p;
	}

	internal unsafe static std.ox* PassThroughOx(std.ox* _Val)
	{
		return _Val;
	}

	internal unsafe static std.ov* PassThroughOv(std.ov* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns p; _Al is ignored.
	/// </summary>
	internal unsafe static std.me* ReturnMeAlloc(std.me* p, std.me* _Al)
	{
		return p;
	}

	internal unsafe static std.oj* InitOjFromRange2(std.oj* p, std.lx* A_0, std.ly* A_1)
	{
		gpm((std.lk*)p, A_0, A_1);
		return p;
	}

	internal unsafe static void CopyAcDbLinePointerAlt(std.mg* __unnamed000, AcDbLine** _Ptr, AcDbLine** p)
	{
		*(long*)_Ptr = *(long*)p;
	}

	internal unsafe static std.pe* SwapPePointers(std.pe** _Val, std.pe** _New_val)
	{
		std.pe* result = *_Val;
		*_Val = *_New_val;
		return result;
	}

	internal unsafe static AmExTemplate** PassThroughAmExTemplatePtrAlt(AmExTemplate** _Arg)
	{
		return _Arg;
	}

	internal unsafe static AcDbEntity** PassThroughAcDbEntityPtrAlt(AcDbEntity** _Arg)
	{
		return _Arg;
	}

	internal unsafe static AcDbEntity** PassThroughAcDbEntityPtrAlt2(AcDbEntity** _Arg)
	{
		return _Arg;
	}

	internal unsafe static AcDbObjectId* PassThroughObjectId(AcDbObjectId* _Arg)
	{
		return _Arg;
	}

	internal unsafe static LayoutExtractor** PassThroughLayoutExtractorPtr(LayoutExtractor** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.ox* PassThroughOxAlt(std.ox* _Val)
	{
		return _Val;
	}

	internal unsafe static std.ov* PassThroughOvAlt(std.ov* _Val)
	{
		return _Val;
	}

	internal unsafe static void CopyPcPointer(std.pc** _Obj, std.pc** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static std.pf* PassThroughPf(std.pf* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Only gyy on p is called; _Val1 and t are not read, so nothing from them is stored into p.
	/// </summary>
	internal unsafe static std.pw* ConstructPwOne(std.pw* p, std._One_then_variadic_args_t __unnamed000, std.pq* _Val1, std._Zero_then_variadic_args_t* t)
	{
		gyy((std.pf*)p);
		return p;
	}

	internal unsafe static std.ph* PassThroughPh(std.ph* _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpAmExRange(AmExTemplate** _First, AmExTemplate** _Last, std.px* _Al)
	{
	}

	internal unsafe static void CopyPnPointer(std.pn** _Obj, std.pn** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static void CopyMoPointer(std.mo** _Obj, std.mo** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static std.pj* CastPkToPj(std.pk* p)
	{
		return (std.pj*)p;
	}

	/// <summary>
	/// Ceiling for 40-byte elements: 461168601842738790 × 40 = 18446744073709551600, the largest
	/// multiple of 40 within a ulong; FreePjBuffer uses the same 40-byte size.
	/// </summary>
	internal unsafe static std.pc* AllocatePcBuffer(std.pj* p, ulong _Count)
	{
		if (_Count > 461168601842738790uL)
		{
			dsc();
		}
		return (std.pc*)AllocateBytes(_Count * 40uL);
	}

	internal unsafe static std.pl* CastPzToPl(std.pz* p)
	{
		return (std.pl*)p;
	}

	internal unsafe static std.po* CastPpToPo(std.pp* p)
	{
		return (std.po*)p;
	}

	/// <summary>
	/// Same 24-byte ceiling as AllocateLvBuffer; pairs with FreePoBuffer at 24 bytes per element.
	/// </summary>
	internal unsafe static std.pn* AllocatePnBuffer(std.po* p, ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			dsc();
		}
		return (std.pn*)AllocateBytes(_Count * 24uL);
	}

	/// <summary>
	/// Pairs with FreeMpBuffer, and MaxCountMp returns the same ceiling this check uses.
	/// </summary>
	internal unsafe static std.mo* AllocateMoBuffer(std.mp* p, ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			dsc();
		}
		return (std.mo*)AllocateBytes(_Count * 24uL);
	}

	/// <summary>
	/// Eight bytes per element, one pointer slot each, matching AllocateAmExPointerArray.
	/// </summary>
	internal unsafe static void FreeAmExBuffer(std.px* p, AmExTemplate** _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 8uL);
	}

	internal unsafe static std.oi* PassThroughOi(std.oi* _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpPjOi(std.pj* __unnamed000, std.oi* _Ptr)
	{
	}

	internal unsafe static void NoOpPlOv(std.pl* __unnamed000, std.ov* _Ptr)
	{
	}

	internal unsafe static void NoOpPePointer(std.pe** _Obj)
	{
	}

	internal unsafe static void CopyAmExPointer(AmExTemplate** _Obj, AmExTemplate** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	/// <summary>
	/// Unlike the other allocators, the count arrives through a pointer and is read once into a
	/// local before the check and the multiply. The limit keeps count × 8 within a ulong and equals
	/// what MaxCountPx returns.
	/// </summary>
	internal unsafe static AmExTemplate** AllocateAmExPointerArray(std.px* _Al, ulong* _Count)
	{
		ulong count = *_Count;
		if (count > 2305843009213693951uL)
		{
			dsc();
		}
		return (AmExTemplate**)AllocateBytes(count * 8uL);
	}

	internal unsafe static AmExTemplate** PassThroughAmExPtrAlt(AmExTemplate** _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void CopyAmExPointerAlt(std.px* __unnamed000, AmExTemplate** _Ptr, AmExTemplate** p)
	{
		*(long*)_Ptr = *(long*)p;
	}

	internal unsafe static AcDbLayout** PassThroughAcDbLayoutPtr(AcDbLayout** _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpPoLayout(std.po* __unnamed000, AcDbLayout** _Ptr)
	{
	}

	internal unsafe static AcDbEntity** PassThroughAcDbEntityPtrAlt3(AcDbEntity** _Val)
	{
		return _Val;
	}

	internal unsafe static void CopyAcDbEntityPointer(std.mp* __unnamed000, AcDbEntity** _Ptr, AcDbEntity** p)
	{
		*(long*)_Ptr = *(long*)p;
	}

	internal unsafe static void CopyAcDbEntityPointerAlt(std.mp* __unnamed000, AcDbEntity** _Ptr, AcDbEntity** p)
	{
		*(long*)_Ptr = *(long*)p;
	}

	internal unsafe static void NoOpPcPointer(std.pc** _Obj)
	{
	}

	internal unsafe static void NoOpPnPointer(std.pn** _Obj)
	{
	}

	internal unsafe static void NoOpMoPointer(std.mo** _Obj)
	{
	}

	internal unsafe static void** PassThroughVoidPtr(void** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyMoPointerAlt(std.mo** _Obj, std.mo** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static void NoOpMpEntity(std.mp* __unnamed000, AcDbEntity** _Ptr)
	{
	}

	internal unsafe static std.pf* PassThroughPf2(std.pf* _Val)
	{
		return _Val;
	}

	internal unsafe static std.ph* PassThroughPh2(std.ph* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Reinterprets ok storage as a slot holding an AcDbBlockTableRecord pointer; nothing checks
	/// what the storage holds.
	/// </summary>
	internal unsafe static AcDbBlockTableRecord** CastOkToBlockRecordPtr(std.ok* _Val)
	{
		return (AcDbBlockTableRecord**)_Val;
	}

	internal unsafe static std.px* CastPmToPx(std.pm* p)
	{
		return (std.px*)p;
	}

	internal unsafe static void FreePjBuffer(std.pj* _Al, std.pc* _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 40uL);
	}

	internal unsafe static void FreePlBuffer(std.pl* _Al, std.pe* _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 48uL);
	}

	/// <summary>
	/// Address order like LessThanAcDbAttribute, so block records sort by memory location, with no
	/// relation to their names or contents.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LessThanBlockRecord(std.pq* p, AcDbBlockTableRecord** _Left, AcDbBlockTableRecord** _Right)
	{
		return (ulong)*_Left < (ulong)*_Right;
	}

	internal unsafe static void FreePoBuffer(std.po* _Al, std.pn* _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 24uL);
	}

	internal unsafe static std.mp* CastMwToMp(std.mw* p)
	{
		return (std.mp*)p;
	}

	internal unsafe static ulong MaxCountMp(std.mp* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static void FreeMpBuffer(std.mp* _Al, std.mo* _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 24uL);
	}

	/// <summary>
	/// The same unsigned address comparison applied to entities; p is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LessThanAcDbEntity(std.qc* p, AcDbEntity** _Left, AcDbEntity** _Right)
	{
		return (ulong)*_Left < (ulong)*_Right;
	}

	/// <summary>
	/// Forwards _Ptr and p to esn; the pl argument is not passed on.
	/// </summary>
	internal unsafe static void ForwardOvToEsn(std.pl* __unnamed000, std.ov* _Ptr, std.ok* p)
	{
		esn(_Ptr, p);
	}

	internal unsafe static void CopyPePointer(std.pe** _Obj, std.pe** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static void CopyPePointerAlt(std.pe** _Obj, std.pe** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static ulong MaxCountPx(std.px* A_0)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static std.pq* CastPwToPq(std.pw* p)
	{
		return (std.pq*)p;
	}

	/// <summary>
	/// 48-byte ceiling matching MaxCountPl; pairs with FreePlBuffer.
	/// </summary>
	internal unsafe static std.pe* AllocatePeBuffer(std.pl* p, ulong _Count)
	{
		if (_Count > 384307168202282325uL)
		{
			dsc();
		}
		return (std.pe*)AllocateBytes(_Count * 48uL);
	}

	internal unsafe static std.qc* CastQeToQc(std.qe* p)
	{
		return (std.qc*)p;
	}

	internal unsafe static std.mp* CastMwToMpAlt(std.mw* p)
	{
		return (std.mp*)p;
	}

	internal unsafe static std.px* CastPmToPxAlt(std.pm* p)
	{
		return (std.px*)p;
	}

	internal unsafe static ulong MaxCountPl(std.pl* A_0)
	{
		return 384307168202282325uL;
	}

	internal unsafe static std.pl* CastPzToPlAlt(std.pz* p)
	{
		return (std.pl*)p;
	}

	/// <summary>
	/// Returns the pointer, not the value; on a tie the left pointer wins because the test is
	/// &gt;=. Example: with 5 and 5, _Left is returned; with 3 and 7, _Right.
	/// </summary>
	internal unsafe static int* MaxIntPointer(int* _Left, int* _Right)
	{
		if (*_Left >= *_Right)
		{
			return _Left;
		}
		return _Right;
	}

	internal unsafe static int SafeMemmove(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		// A zero-length request succeeds before the null checks, so null pointers with size 0
		// return 0.
		if (_SourceSize == 0)
		{
			return 0;
		}
		// A null destination or source sets errno to 22 (EINVAL in the C runtime), reports through
		// _invalid_parameter_noinfo and returns the same code without copying.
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
		// Copying 16 bytes into an 8-byte destination sets errno to 34 (ERANGE) and returns 34;
		// equal sizes pass.
		if (_DestinationSize < _SourceSize)
		{
			*_errno() = 34;
			_invalid_parameter_noinfo();
			return 34;
		}
		// memmove copies correctly even when the source and destination ranges overlap.
		memmove(_Destination, _Source, _SourceSize);
		return 0;
	}

	internal unsafe static AmExEntitySelector* PassThroughAmExSelector(AmExEntitySelector* p)
	{
		return p;
	}

	internal unsafe static void NoOpAmExSelector(AmExEntitySelector* p)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EraseEntities(AmExEntitySelector* p, std.ln* rEntityList, AcDbExtents* crExtent, std.ln* rSubEntityList, [MarshalAs(UnmanagedType.U1)] bool isErase)
	{
		// p is not passed on; etl receives both entity lists, the extent and the isErase flag, and
		// its result is returned.
		return etl(rEntityList, crExtent, rSubEntityList, isErase);
	}

	internal unsafe static std.qg* ForwardQgQqQr(std.qg* p, std.qq* A_0, std.qr* A_1)
	{
		// ForwardQgQqQr and ForwardQuQqQr both run hba on p viewed as std.qo, while ForwardQhMbLz
		// and ForwardQtMbLz both run hau on std.qn.
		hba((std.qo*)p, A_0, A_1);
		return p;
	}

	internal unsafe static std.qh* ForwardQhMbLz(std.qh* p, std.mb* A_0, std.lz* A_1)
	{
		hau((std.qn*)p, A_0, A_1);
		return p;
	}

	internal unsafe static std.qk* PassThroughQk(std.qk* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.pi* PassThroughPiAlt(std.pi* _Val)
	{
		return _Val;
	}

	internal unsafe static std.qp* PassThroughQp(std.qp* _Val)
	{
		return _Val;
	}

	internal unsafe static std.mt* PassThroughMtAlt(std.mt* _Val)
	{
		return _Val;
	}

	internal unsafe static std.qt* ForwardQtMbLz(std.qt* p, std.mb* A_0, std.lz* A_1)
	{
		hau((std.qn*)p, A_0, A_1);
		return p;
	}

	internal unsafe static std.qu* ForwardQuQqQr(std.qu* p, std.qq* A_0, std.qr* A_1)
	{
		hba((std.qo*)p, A_0, A_1);
		return p;
	}

	internal unsafe static AcDbCircle** PassThroughAcDbCirclePtr(AcDbCircle** _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpQsCircle(std.qs* __unnamed000, AcDbCircle** _Ptr)
	{
	}

	internal unsafe static AcDbCircle** PassThroughAcDbCirclePtrAlt(AcDbCircle** _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.qp* PassThroughQpAlt(std.qp* _Val)
	{
		return _Val;
	}

	internal unsafe static std.qr* PassThroughQr(std.qr* _Val)
	{
		return _Val;
	}

	internal unsafe static LuValue* PassThroughLuAlt(LuValue* _Val)
	{
		return _Val;
	}

	internal unsafe static std.qs* CastQzToQs(std.qz* p)
	{
		return (std.qs*)p;
	}

	/// <summary>
	/// Body is empty despite the name; *_Obj and whatever it points to are untouched.
	/// </summary>
	internal unsafe static void FreeLtPointer(LtValue** _Obj)
	{
	}

	internal unsafe static void CopyAcDbCirclePointer(std.qs* __unnamed000, AcDbCircle** _Ptr, AcDbCircle** p)
	{
		*(long*)_Ptr = *(long*)p;
	}

	internal unsafe static void NoOpQwOx(std.qw* __unnamed000, std.ox* _Ptr)
	{
	}

	internal unsafe static void NoOpQxQp(std.qx* __unnamed000, std.qp* _Ptr)
	{
	}

	internal unsafe static AcDbSolid** PassThroughAcDbSolidPtr(AcDbSolid** _Val)
	{
		return _Val;
	}

	internal unsafe static void NoOpQyAcDbSolid(std.qy* __unnamed000, AcDbSolid** _Ptr)
	{
	}

	internal unsafe static AcDbSolid** PassThroughAcDbSolidPtrAlt(AcDbSolid** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyLtPointer(LtValue** _Obj, LtValue** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static std.qr* PassThroughQrAlt(std.qr* _Val)
	{
		return _Val;
	}

	internal unsafe static std.ml* PassThroughMlAlt(std.ml* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Reinterprets qk storage as a slot holding an AcDbText pointer without checking its contents.
	/// </summary>
	internal unsafe static AcDbText** CastQkToAcDbText(std.qk* _Val)
	{
		return (AcDbText**)_Val;
	}

	internal unsafe static std.qw* CastRcToQw(std.rc* p)
	{
		return (std.qw*)p;
	}

	internal unsafe static std.qy* CastRdToQy(std.rd* p)
	{
		return (std.qy*)p;
	}

	internal unsafe static ulong MaxCountQs(std.qs* A_0)
	{
		return 768614336404564650uL;
	}

	/// <summary>
	/// Pairs with AllocateLtBuffer at 24 bytes per element; _Count must be the count the buffer was
	/// created with.
	/// </summary>
	internal unsafe static void FreeQsBuffer(std.qs* _Al, LtValue* _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 24uL);
	}

	internal unsafe static std.qx* CastReToQx(std.re* p)
	{
		return (std.qx*)p;
	}

	/// <summary>
	/// The same address ordering as the other LessThan helpers, applied to text objects.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LessThanAcDbText(std.rf* p, AcDbText** _Left, AcDbText** _Right)
	{
		return (ulong)*_Left < (ulong)*_Right;
	}

	/// <summary>
	/// Forwards to evu with _Ptr first and p second; the qx argument is not used.
	/// </summary>
	internal unsafe static void ForwardQxToEvu(std.qx* __unnamed000, std.qp* _Ptr, std.qk* p)
	{
		evu(_Ptr, p);
	}

	internal unsafe static void CopyQqPointer(std.qq** _Obj, std.qq** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	internal unsafe static void NoOpPgPointer(std.pg** _Obj)
	{
	}

	internal unsafe static void NoOpQqPointer(std.qq** _Obj)
	{
	}

	internal unsafe static void NoOpMkPointer(std.mk** _Obj)
	{
	}

	internal unsafe static void CopyAcDbSolidPointer(std.qy* __unnamed000, AcDbSolid** _Ptr, AcDbSolid** p)
	{
		*(long*)_Ptr = *(long*)p;
	}

	internal unsafe static void CopyMkPointer(std.mk** _Obj, std.mk** p)
	{
		*(long*)_Obj = *(long*)p;
	}

	/// <summary>
	/// Sizes the dsg call at 48 bytes per std.pg element, so _Count must be the element count the
	/// buffer was created with.
	/// </summary>
	internal unsafe static void FreeQwBuffer(std.qw* _Al, std.pg* _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 48uL);
	}

	internal unsafe static ulong MaxCountQy(std.qy* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static void FreeQyBuffer(std.qy* _Al, std.mk* _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 24uL);
	}

	internal unsafe static std.qs* CastQzToQsAlt(std.qz* p)
	{
		return (std.qs*)p;
	}

	/// <summary>
	/// Same 24-byte ceiling that MaxCountQs returns; pairs with FreeQsBuffer.
	/// </summary>
	internal unsafe static LtValue* AllocateLtBuffer(std.qs* p, ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			dsc();
		}
		return (LtValue*)AllocateBytes(_Count * 24uL);
	}

	internal unsafe static std.rf* CastRiToRf(std.ri* p)
	{
		return (std.rf*)p;
	}

	internal unsafe static void FreeQxBuffer(std.qx* _Al, std.qq* _Ptr, ulong _Count)
	{
		dsg((void*)_Ptr, _Count * 48uL);
	}

	internal unsafe static std.qy* CastRdToQyAlt(std.rd* p)
	{
		return (std.qy*)p;
	}

	/// <summary>
	/// Checks against the ceiling MaxCountQy returns before sizing at 24 bytes per element; pairs
	/// with FreeQyBuffer.
	/// </summary>
	internal unsafe static std.mk* AllocateMkBuffer(std.qy* p, ulong _Count)
	{
		if (_Count > 768614336404564650uL)
		{
			dsc();
		}
		return (std.mk*)AllocateBytes(_Count * 24uL);
	}

	internal unsafe static ulong MaxCountQx(std.qx* A_0)
	{
		return 384307168202282325uL;
	}

	internal unsafe static std.qx* CastReToQxAlt(std.re* p)
	{
		return (std.qx*)p;
	}

	/// <summary>
	/// 48-byte elements, checked against the ceiling MaxCountQx returns; pairs with FreeQxBuffer.
	/// </summary>
	internal unsafe static std.qq* AllocateQqBuffer(std.qx* p, ulong _Count)
	{
		if (_Count > 384307168202282325uL)
		{
			dsc();
		}
		return (std.qq*)AllocateBytes(_Count * 48uL);
	}

	internal unsafe static void DisposeQf(std.qf* p)
	{
		// Forwards to hbz on p viewed as std.qm; DisposeLc does the same through hbx.
		hbz((std.qm*)p);
	}

	internal unsafe static void DisposeLc(std.lc* p)
	{
		hbx((std.lh*)p);
	}
}
