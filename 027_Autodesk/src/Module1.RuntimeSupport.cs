/*
 * Static helpers on Module1 connect managed code to native memory. Most of them read or write the
 * leading field of a native layout through a pointer cast, return the pointer they were given so
 * calls can chain, or hand a layout to one shared teardown routine. Allocation helpers sit on
 * @new/delete and evcm/evcl. Destroy routines tear an object down and free it only when bit 0 of
 * their flags is set. Converters map managed objects to native pointers under
 * ManagedToNativeParameter rules, and argument checks throw ArgumentException before the native
 * work that follows them. EnterCriticalBlock must run before LeaveCriticalBlock on the same block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using digInt = System.UInt64;
using ElementTypeKey = global::Autodesk.Revit.DB.ElementTypeKey;

internal partial class Module1
{
    /// <summary>
    /// Categories are compared by address only, so two distinct category objects never compare
    /// equal, whatever their contents.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ErrorCategoriesEqual(Native.Layouts.error_category* self, Native.Layouts.error_category* _Right) => self == _Right;
    
    /// <summary>
    /// Reads the first four bytes of the native error_code as its int value. This relies on the
    /// value being the first member of the layout.
    /// </summary>
    internal static unsafe int ErrorCodeValue(Native.Layouts.error_code* self) => *(int*) self;
    
    internal static unsafe int ErrorConditionValue(Native.Layouts.error_condition* self) => *(int*) self;
    
    /// <summary>
    /// Both this and DisposeIosFailure cast to the exception layout and reuse its teardown, evod,
    /// which requires the exception base to sit at offset zero.
    /// </summary>
    internal static unsafe void DisposeSystemError(Native.Layouts.system_error* self) => evod((Native.Layouts.exception*) self);
    
    internal static unsafe void DisposeIosFailure(Native.Layouts.ios_base.failure* self) => evod((Native.Layouts.exception*) self);
    
    [SpecialName]
    internal static unsafe bii* AssignBii(bii* self, bii* other) => self;
    
    internal static unsafe UVInitGarbage* UVInitGarbageAddress(UVInitGarbage* self) => self;
    
    /// <summary>
    /// A negative HRESULT is a failure and is handed to _com_issue_error. Zero and positive codes,
    /// including success-with-information codes, return silently.
    /// </summary>
    internal static void ThrowIfFailed2(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }
    
    /// <summary>
    /// Copy-assignment for _variant_t, done through the COM VARIANT API on the same memory viewed
    /// as tagVARIANT.
    /// </summary>
    [SpecialName]
    internal static unsafe _variant_t* CopyVariant(_variant_t* self, _variant_t* varSrc)
    {
        tagVARIANT* destination = (tagVARIANT*) self;
        // VariantCopy first clears whatever the destination holds. Initializing it beforehand
        // means it never tries to release garbage left in the memory.
        VariantInit(destination);
        tagVARIANT* source = (tagVARIANT*) varSrc;
        // A negative result is passed to _com_issue_error. Only a successful copy reaches the
        // return of self.
        int hr = VariantCopy(destination, source);
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
        return self;
    }
    
    internal static unsafe void InitializeBhr(Native.Layouts.bhr* self) => csxf(self, true, 0UL);
    
    internal static unsafe FieldLocation* ReadFieldLocation(bjy* self) => *(FieldLocation**) self;
    
    internal static unsafe digInt FixedSizeEight(bjz* self) => 8UL;
    
    internal static unsafe digInt FixedSizeTwentyFour(bjz* self) => 24UL;
    
    internal static unsafe NativeCppValue* WqAddress(NativeCppValue* self) => self;
    
    [SpecialName]
    internal static unsafe NativeCppValue* AssignWq(NativeCppValue* self, NativeCppValue* other) => self;
    
    internal static unsafe Native.Layouts.bkz* BkzAddress(Native.Layouts.bkz* self) => self;
    
    internal static unsafe Native.Layouts.blb* BlbFromBla(Native.Layouts.bla* self, Native.Layouts.blb* target) => target;
    
    internal static unsafe Native.Layouts.blb* BlbAddress(Native.Layouts.blb* self) => self;
    
    internal static unsafe void FreeBlbBuffer(Native.Layouts.blb* self, sbyte* _Ptr, digInt _Count) => delete((void*) _Ptr);
    
    [SpecialName]
    internal static unsafe Native.Layouts.bkz* AssignBkz(Native.Layouts.bkz* self, Native.Layouts.bkz* other) => self;
    
    internal static unsafe void FreeBkzBuffer(Native.Layouts.bkz* self, sbyte* _Ptr, digInt count) => delete((void*) _Ptr);
    
    [SpecialName]
    internal static unsafe Native.Layouts.blj* AssignBlj(Native.Layouts.blj* self, Native.Layouts.blj* other) => self;
    
    internal static unsafe digInt MaxSizeBhr(Native.Layouts.bhr* self) => 18446744073709551614UL;
    
    internal static unsafe sbyte* AllocateBlb(Native.Layouts.blb* self, digInt _Count)
    {
        void* buffer = null;
        if (_Count != 0UL)
        {
            buffer = @new(_Count);
            // When allocation fails, evoe is called, and the null return only happens if evoe
            // comes back.
            if (buffer == null)
            {
                evoe();
                return null;
            }
        }
        return (sbyte*) buffer;
    }
    
    internal static unsafe digInt MaxSizeBlb(Native.Layouts.blb* self) => ulong.MaxValue;
    
    internal static unsafe sbyte* AllocateBkz(Native.Layouts.bkz* self, digInt _Count)
    {
        void* buffer = null;
        if (_Count != 0UL)
        {
            buffer = @new(_Count);
            if (buffer == null)
            {
                evoe();
                return null;
            }
        }
        return (sbyte*) buffer;
    }
    
    internal static unsafe digInt MaxSizeBkzAllocator(Native.Layouts.bkz* _Al) => ulong.MaxValue;
    
    internal static unsafe digInt MaxSizeBkz(Native.Layouts.bkz* self) => ulong.MaxValue;
    
    internal static unsafe void ConstructBlbPointer(Native.Layouts.blb* self, sbyte** _Ptr, sbyte** _V0)
    {
        // This is a placement form, so the returned slot is expected to be _Ptr itself rather than
        // fresh memory.
        sbyte** slot = (sbyte**) @new(8UL, (void*) _Ptr);
        bool constructed = false;
        try
        {
            if (slot != null)
            {
                *slot = *_V0;
            }
            // The flag is set only after the store, so the finally block releases the slot through
            // placement delete only if the store did not complete.
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*) slot, (void*) _Ptr);
        }
    }
    
    internal static unsafe void DestroyBlbPointer(Native.Layouts.blb* self, sbyte** _Ptr)
    {
    }
    
    internal static unsafe sbyte* ReturnPointer(sbyte* _Val) => _Val;
    
    /// <summary>
    /// Follows the same rule as AllocateBlb and AllocateBkz: count 0 gives null and no allocation.
    /// The hint parameter is ignored.
    /// </summary>
    internal static unsafe sbyte* AllocateBytes(digInt _Count, sbyte* hint)
    {
        void* buffer = null;
        if (_Count != 0UL)
        {
            buffer = @new(_Count);
            if (buffer == null)
            {
                evoe();
                return null;
            }
        }
        return (sbyte*) buffer;
    }
    
    internal static unsafe sbyte** PointerAddress(sbyte** _Arg) => _Arg;
    
    internal static unsafe void ConstructBkzPointer(Native.Layouts.bkz* _Al, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** slot = (sbyte**) @new(8UL, (void*) _Ptr);
        bool constructed = false;
        try
        {
            if (slot != null)
            {
                *slot = *_V0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*) slot, (void*) _Ptr);
        }
    }
    
    internal static unsafe void DestroyBkzPointer(Native.Layouts.bkz* _Al, sbyte** _Ptr)
    {
    }
    
    internal static unsafe void ConstructBkzPointerChecked(Native.Layouts.bkz* self, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** slot = (sbyte**) @new(8UL, (void*) _Ptr);
        bool constructed = false;
        try
        {
            if (slot != null)
            {
                *slot = *_V0;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*) slot, (void*) _Ptr);
        }
    }
    
    internal static unsafe void DestroyBkzPointerChecked(Native.Layouts.bkz* self, sbyte** _Ptr)
    {
    }
    
    internal static unsafe void ReadAStringToManaged(AString* nativeObj, ref string managedObj)
    {
        managedObj = new string(evcw(nativeObj));
    }
    
    /// <summary>
    /// The first int of the native id is its integer value, and it is wrapped in a new managed
    /// ElementId, so later changes to the native id are not seen by the managed copy.
    /// </summary>
    internal static unsafe void ReadElementIdToManaged(ElementId* nativeObj, ref Autodesk.Revit.DB.ElementId managedObj)
    {
        int id = *(int*) nativeObj;
        managedObj = new Autodesk.Revit.DB.ElementId(id);
    }
    
    /// <summary>
    /// DisposeFf and DisposeFg share cumw, DisposeFo and DisposeFr share cund. Each pair depends on
    /// both handle types having the matching layout at offset zero.
    /// </summary>
    internal static unsafe void DisposeFf(Native.FfHandle* self) => cumw((Native.Layouts.jd*) self);
    
    internal static unsafe void DisposeFg(Native.NativeBlock039* self) => cumw((Native.Layouts.jd*) self);
    
    internal static unsafe void DisposeFo(Native.NativeKnoll* self) => cund((Native.Layouts.jw*) self);
    
    internal static unsafe void DisposeFr(Native.fr* self) => cund((Native.Layouts.jw*) self);
    
    internal static unsafe void ConvertLinkElementIdToNative(Autodesk.Revit.DB.LinkElementId managedObj, HostOrLinkElementId* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_hostorlinkelementid tag)
    {
        cszn(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Copies the DoubleArray into a new List&lt;double&gt; through the non-generic enumerator,
    /// unboxing each element. An empty array yields an empty list.
    /// </summary>
    internal static System.Collections.Generic.IList<double> ToDoubleList(Autodesk.Revit.DB.DoubleArray vals)
    {
        System.Collections.Generic.List<double> values = new System.Collections.Generic.List<double>();
        System.Collections.IEnumerator enumerator = vals.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                double value = (double)enumerator.Current;
                values.Add(value);
            }
        }
        finally
        {
            // The enumerator is disposed only if it implements IDisposable, matching what a
            // foreach over a non-generic collection does.
            System.IDisposable disposable = enumerator as System.IDisposable;
            if (disposable != null)
                disposable.Dispose();
        }
        return values;
    }
    
    internal static unsafe API.IData* GetApiData(MFCApp* pRevitObject) => getMFCAppAPIData(pRevitObject);
    
    /// <summary>
    /// The critical section pointer is stored in the block's first field before the section is
    /// entered. LeaveCriticalBlock reads it back from there, so it must be called on the same block
    /// after this returns.
    /// </summary>
    internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* self, _RTL_CRITICAL_SECTION* cs)
    {
        *((_RTL_CRITICAL_SECTION**) self) = cs;
        // EnterCriticalSection blocks until the calling thread owns the section. Because Win32
        // critical sections are recursive, the same thread may enter again.
        EnterCriticalSection(cs);
        return self;
    }
    
    internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* self) => LeaveCriticalSection(*((_RTL_CRITICAL_SECTION**) self));
    
    internal static unsafe void NoOpRelease(void* pointer)
    {
    }
    
    internal static unsafe void DisposeCmo(Native.NativeQuill* self) => cums((Native.Layouts.csc*) self);
    
    internal static unsafe void DisposeCmp(Native.cmp* self) => cums((Native.Layouts.csc*) self);
    
    /// <summary>
    /// Copies the 8-byte value at the start of source into self and returns self for chaining.
    /// </summary>
    [SpecialName]
    internal static unsafe ARuntimeClassRef* AssignRuntimeClassRef(ARuntimeClassRef* self, ARuntimeClassRef* source)
    {
        *((long*) self) = *((long*) source);
        return self;
    }
    
    internal static unsafe void DisposeCmr(Native.NativeAmber* self) => cuof((Native.Layouts.cst*) self);
    
    /// <summary>
    /// Assignment is delegated to AssignCst on the shared layout. AssignCmt follows the same
    /// pattern with AssignCsu.
    /// </summary>
    internal static unsafe Native.NativeAmber* AssignCmr(Native.NativeAmber* self, Native.NativeAmber* other)
    {
        AssignCst((Native.Layouts.cst*) self, (Native.Layouts.cst*) other);
        return self;
    }
    
    internal static unsafe void DisposeCms(Native.CmsHandle* self) => cuof((Native.Layouts.cst*) self);
    
    internal static unsafe void DisposeCmt(Native.CmtHandle* self) => cuoi((Native.Layouts.csu*) self);
    
    internal static unsafe Native.CmtHandle* AssignCmt(Native.CmtHandle* self, Native.CmtHandle* other)
    {
        AssignCsu((Native.Layouts.csu*) self, (Native.Layouts.csu*) other);
        return self;
    }
    
    internal static unsafe void DisposeCmu(Native.CmuHandle* self) => cuoi((Native.Layouts.csu*) self);
    
    /// <summary>
    /// These setters write a single leading field and return self, so a call can be used as an
    /// expression. Each one relies on that field being at offset zero.
    /// </summary>
    internal static unsafe ElementStreamId* SetElementStreamId(ElementStreamId* self, int id)
    {
        *(int*) self = id;
        return self;
    }
    [SpecialName]
    internal static unsafe ElementStreamId* AssignElementStreamId(ElementStreamId* self, ElementStreamId* rhs)
    {
        *(int*) self = *(int*) rhs;
        return self;
    }
    /// <summary>
    /// The uint is stored as an int with its bit pattern kept. For example, 4294967295 is stored as
    /// -1.
    /// </summary>
    internal static unsafe SlogData.SessionID* SetSessionId(SlogData.SessionID* self, uint sid)
    {
        *(int*) self = (int) sid;
        return self;
    }
    /// <summary>
    /// Writes the condition as a 2-byte char, which is also how it is marshaled.
    /// </summary>
    internal static unsafe BlockTimerCondition* SetBlockTimerCondition(BlockTimerCondition* self, [MarshalAs(UnmanagedType.U2)] char condition)
    {
        *(char*) self = condition;
        return self;
    }
    internal static void releaseApplicationSingletons() => Autodesk.Revit.ApplicationServices.Application.ReleaseApplicationSingleton();
    
    /// <summary>
    /// Advances a curve-loop iterator. When evqn reports false, the iterator is set up with
    /// evqo(true) and evqm(0); otherwise evqj is called. The result is the negation of evql, so
    /// true means a current item is available.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MoveNextCurveLoop(CurveLoopCIter* pCurveLoopCIter)
    {
        if (!evqn(pCurveLoopCIter))
        {
            evqo(pCurveLoopCIter, true);
            evqm(pCurveLoopCIter, 0);
        }
        else
        {
            evqj(pCurveLoopCIter);
        }
        return !evql(pCurveLoopCIter);
    }
    
    /// <summary>
    /// Calls the same two setters as the first branch of MoveNextCurveLoop, in reverse order and
    /// with false. After this, the next MoveNextCurveLoop takes its setup branch again.
    /// </summary>
    internal static unsafe void ResetCurveLoop(CurveLoopCIter* pCurveLoopCIter)
    {
        evqm(pCurveLoopCIter, 0);
        evqo(pCurveLoopCIter, false);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRevitFamilyLoadOptions(global::Autodesk.Revit.IFamilyLoadOptions options) => options is Autodesk.Revit.DB.RevitUIFamilyLoadOptions;
    
    /// <summary>
    /// A name is valid only if it is non-empty and contains none of the platform's invalid file
    /// name characters. Null and "" both give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValidFileName(string name) => (!string.IsNullOrEmpty(name) && (name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) == -1));
    
    /// <summary>
    /// Strips invalid file name characters one at a time until none remain. For example, "a:b?c"
    /// loses ':' and then '?' and becomes "abc". An empty string comes back unchanged.
    /// </summary>
    internal static string RemoveInvalidFileNameChars(string name)
    {
        if (!IsValidFileName(name))
        {
            char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
            // This check keeps names that fail only for being empty away from the loop, because
            // IndexOfAny returns -1 for them.
            if (name.IndexOfAny(invalidChars) != -1)
            {
                do
                {
                    name = name.Remove(name.IndexOfAny(invalidChars), 1);
                }
                while (name.IndexOfAny(invalidChars) != -1);
            }
        }
        return name;
    }
    
    internal static void Check3DViewForDwgImport(Autodesk.Revit.DB.View aView)
    {
        // The type test also matches subclasses of View3D. A null view fails the test and passes
        // the check.
        if (aView is Autodesk.Revit.DB.View3D)
        {
            throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDocument_ImportExport.cpp", 558, "`anonymous-namespace'::check3DViewForDWGImport"), "ThisViewOnly can not be true when  importing a DWG drawing into a 3D view", "options");
        }
    }
    
    /// <summary>
    /// The filter flag is the first byte of the native struct, and any nonzero value reads as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetPrintFilter(PrintFilters* self) => (*(byte*) self != 0);
    
    internal static unsafe void SetPrintFilter(PrintFilters* self, [MarshalAs(UnmanagedType.U1)] bool bb) => *(bool*) self = bb;
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasElementRecordAccess(ElemRecAccess* era, ControlledConstDocAccess* docAccess)
    {
        ARuntimeClass* nclass = ewag();
        return ewbl(era, nclass);
    }
    
    /// <summary>
    /// Packs the fill settings into the flag word at the start of the render node: bit 25 marks a
    /// color fill, bit 30 marks a stencil, and bit 31 marks an inverse stencil.
    /// </summary>
    internal static unsafe void SetElementColorFill(GRenderNode* pNode, global::Autodesk.Revit.DB.ElementColorFillType fillType, global::Autodesk.Revit.DB.ElementColorFillStencilType stencilType)
    {
        // A nonzero fill type sets bit 25 and clears bits 30 and 31 (mask 1040187391), so a fill
        // never carries stencil bits.
        if (fillType != 0)
        {
            *(int*) pNode = (*(int*) pNode & 1040187391) | 33554432;
        }
        else
        {
            *(int*) pNode = *(int*) pNode & -33554433;
            // At this point bit 25 has been cleared, and the remaining bits are kept for the
            // stencil step.
            uint flags = (uint) *(int*) pNode;
            // With any nonzero stencil type, bit 30 is set. Bit 31 is then set only for Inverse:
            // Inverse gives 0xC0000000 in the top bits, and any other nonzero type gives
            // 0x40000000.
            if (stencilType != 0)
            {
                uint withStencil = flags | 1073741824U;
                *(int*) pNode = (int) withStencil;
                byte inverse = (stencilType == global::Autodesk.Revit.DB.ElementColorFillStencilType.Inverse) ? (byte) 1 : (byte) 0;
                *(int*) pNode = (inverse << 31) | ((int) withStencil & int.MaxValue);
            }
            else
            {
                *(int*) pNode = ((int) flags & 1073741823);
            }
        }
    }
    
    internal static unsafe void DisposeXc(Native.NativeZenith* self) => curf((Native.Layouts.cwv*) self);
    
    internal static unsafe void DisposeCol(Native.col* self) => curf((Native.Layouts.cwv*) self);
    
    /// <summary>
    /// Resets the whole 4-byte flag word to zero and returns self.
    /// </summary>
    internal static unsafe GContextFlags* ClearContextFlags(GContextFlags* self)
    {
        *(int*) self = 0;
        return self;
    }
    
    internal static void EmptyInitializer()
    {
    }
    
    internal static unsafe sbyte* ReturnNullPointer(void* pointer) => null;
    
    /// <summary>
    /// Allocation goes through evcm with 1U and a null name. Each of the later numbered sets
    /// repeats this same family of allocate, debug-allocate, free, placement-new and
    /// placement-delete helpers unchanged.
    /// </summary>
    internal static unsafe void* AllocateMemory(digInt nSize) => evcm(1U, nSize, (sbyte*)null);
    
    internal static unsafe void FreeMemory(void* p) => evcl(p);
    
    /// <summary>
    /// Passes the caller's file name and line to ewyh, whereas the matching free, FreeDebugMemory,
    /// ignores both and calls evcl.
    /// </summary>
    internal static unsafe void* AllocateDebugMemory(digInt nSize, sbyte* lpszFileName, int nLine) => ewyh(1U, nSize, null, lpszFileName, nLine);
    
    internal static unsafe void FreeDebugMemory(void* p, sbyte* fileName, int line) => evcl(p);
    
    /// <summary>
    /// Placement new does no allocation and returns the supplied address. Its placement delete
    /// partner below is a no-op, because nothing was allocated.
    /// </summary>
    internal static unsafe void* ReturnPlacementPointer(digInt size, void* p) => p;
    
    internal static unsafe void NoOpPlacementFree(void* pointer, void* place)
    {
    }
    
    /// <summary>
    /// The WithFill argument is not used, and the memory is released through evcl like every other
    /// free in this family.
    /// </summary>
    internal static unsafe void FreeWithFill(void* p, WithFill* fill) => evcl(p);
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJoistSystemDisabled(JoistSystemBase* self) => false;
    
    internal static unsafe sbyte* ReturnNullPointerAlt(void* pointer) => null;
    
    internal static unsafe void* AllocateMemoryAlt(digInt nSize) => evcm(1U, nSize, (sbyte*)null);
    
    internal static unsafe void FreeMemoryAlt(void* p) => evcl(p);
    
    internal static unsafe void* AllocateDebugMemoryAlt(digInt nSize, sbyte* lpszFileName, int nLine) => ewyh(1U, nSize, null, lpszFileName, nLine);
    
    internal static unsafe void FreeDebugMemoryAlt(void* p, sbyte* fileName, int line) => evcl(p);
    
    internal static unsafe void* ReturnPlacementPointerAlt(digInt size, void* p) => p;
    
    internal static unsafe void NoOpPlacementFreeAlt(void* pointer, void* place)
    {
    }
    
    internal static unsafe void FreeWithFillAlt(void* p, WithFill* fill) => evcl(p);
    
    internal static unsafe void DisposeAfn(Native.NativeBrine* self) => cumm((Native.Layouts.ajf*) self);
    
    internal static unsafe void DisposeAfp(Native.afp* self) => cumm((Native.Layouts.ajf*) self);
    
    internal static unsafe void FreeMemorySet2(void* p) => evcl(p);
    
    internal static unsafe void* ReturnPlacementPointerSet2(digInt size, void* p) => p;
    
    internal static unsafe void NoOpPlacementFreeSet2(void* pointer, void* place)
    {
    }
    
    /// <summary>
    /// The option is the first int of the options struct, converted straight to the enum without a
    /// range check.
    /// </summary>
    internal static unsafe RigidLinksOptions.Enum ReadRigidLinksOption(AnalyticalModelOptions* self) => (RigidLinksOptions.Enum)(*(int*) self);
    
    internal static void EmptyInitializerAlt()
    {
    }
    
    internal static unsafe sbyte* ReturnNullPointerSet3(void* pointer) => null;
    
    internal static unsafe void* AllocateMemorySet3(digInt nSize) => evcm(1U, nSize, (sbyte*)null);
    
    internal static unsafe void FreeMemorySet3(void* p) => evcl(p);
    
    internal static unsafe void* AllocateDebugMemorySet3(digInt nSize, sbyte* lpszFileName, int nLine) => ewyh(1U, nSize, null, lpszFileName, nLine);
    
    internal static unsafe void FreeDebugMemorySet3(void* p, sbyte* fileName, int line) => evcl(p);
    
    internal static unsafe void* ReturnPlacementPointerSet3(digInt size, void* p) => p;
    
    internal static unsafe void NoOpPlacementFreeSet3(void* pointer, void* place)
    {
    }
    
    internal static unsafe void FreeWithFillSet3(void* p, WithFill* fill) => evcl(p);
    
    /// <summary>
    /// Assignment is delegated to evxi on the AObject view of both objects, and self is returned
    /// for chaining.
    /// </summary>
    internal static unsafe HeldInstanceInfo* AssignHeldInstanceInfo(HeldInstanceInfo* self, HeldInstanceInfo* other)
    {
        evxi((AObject*) self, (AObject*) other);
        return self;
    }
    
    /// <summary>
    /// Runs the teardown and then frees the memory only when bit 0 of flags is set. For example,
    /// flags = 1 frees the object, while flags = 0 only tears it down, which suits objects whose
    /// storage belongs to someone else.
    /// </summary>
    internal static unsafe void* DestroyHeldInstanceInfo(HeldInstanceInfo* self, uint flags)
    {
        ewro(self);
        if ((flags & 1U) != 0U)
        {
            evcl((void*) self);
        }
        return (void*) self;
    }
    
    internal static unsafe sbyte* ReturnNullPointerSet4(void* pointer) => null;
    
    internal static unsafe void* AllocateMemorySet4(digInt nSize) => evcm(1U, nSize, (sbyte*)null);
    
    internal static unsafe void FreeMemorySet4(void* p) => evcl(p);
    
    internal static unsafe void* AllocateDebugMemorySet4(digInt nSize, sbyte* lpszFileName, int nLine) => ewyh(1U, nSize, null, lpszFileName, nLine);
    
    internal static unsafe void FreeDebugMemorySet4(void* p, sbyte* fileName, int line) => evcl(p);
    
    internal static unsafe void* ReturnPlacementPointerSet4(digInt size, void* p) => p;
    
    internal static unsafe void NoOpPlacementFreeSet4(void* pointer, void* place)
    {
    }
    
    internal static unsafe void FreeWithFillSet4(void* p, WithFill* fill) => evcl(p);
    
    /// <summary>
    /// The held instance info pointer is read from the first field of the held element.
    /// </summary>
    internal static unsafe HeldInstanceInfo* ReadHeldElementInstance(HeldElement* self) => *(HeldInstanceInfo**) self;
    
    internal static void EmptyInitializerSet2()
    {
    }
    
    internal static unsafe sbyte* ReturnNullPointerSet5(void* pointer) => null;
    
    internal static unsafe void* AllocateMemorySet5(digInt nSize) => evcm(1U, nSize, (sbyte*)null);
    
    internal static unsafe void FreeMemorySet5(void* p) => evcl(p);
    
    internal static unsafe void* AllocateDebugMemorySet5(digInt nSize, sbyte* lpszFileName, int nLine) => ewyh(1U, nSize, null, lpszFileName, nLine);
    
    internal static unsafe void FreeDebugMemorySet5(void* p, sbyte* fileName, int line) => evcl(p);
    
    internal static unsafe void* ReturnPlacementPointerSet5(digInt size, void* p) => p;
    
    internal static unsafe void NoOpPlacementFreeSet5(void* pointer, void* place)
    {
    }
    
    internal static unsafe void FreeWithFillSet5(void* p, WithFill* fill) => evcl(p);
    
    /// <summary>
    /// These ElementSystemBase members return constant false or do nothing, whatever their
    /// arguments.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ElementSystemHasNoId(ElementSystemBase* self, global::Autodesk.Revit.DB.ElementId id) => false;
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsElementSystemEmpty(ElementSystemBase* self) => false;
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsElementSystemDisabled(ElementSystemBase* self) => false;
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasElementTypeKey(ElementSystemBase* self, ElementTypeKey type) => false;
    
    internal static unsafe void NoOpElementSystemSet(ElementSystemBase* self, fa* value)
    {
    }
    
    internal static unsafe void NoOpElementSystemClear(ElementSystemBase* self, fa* value)
    {
    }
    
    internal static unsafe void DisposeBcj(Native.bcj* self) => cuql((Native.Layouts.cvt*) self);
    
    internal static unsafe void DisposeCpw(Native.cpw* self) => cuql((Native.Layouts.cvt*) self);
    
    /// <summary>
    /// Appends to the list the caller passes in and does not clear it first, so existing entries
    /// are kept. Size is read again on each pass, and a profile of size 0 adds nothing.
    /// </summary>
    internal static void CopyCurveArrayToList(Autodesk.Revit.DB.CurveArray profile, ref System.Collections.Generic.IList<Autodesk.Revit.DB.Curve> curves)
    {
        int index = 0;
        if (0 < profile.Size)
        {
            do
            {
                curves.Add(profile[index]);
                index++;
            }
            while (index < profile.Size);
        }
    }
    
    /// <summary>
    /// Same pattern as DestroyHeldInstanceInfo: ewnv always runs, and evwx frees the memory only
    /// when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroySketchPlane(SketchPlane* self, uint flags)
    {
        ewnv(self);
        if ((flags & 1U) != 0U)
        {
            evwx((void*) self);
        }
        return (void*) self;
    }
    
    /// <summary>
    /// Throws when the connector's domain differs from the expected one. The argument name passed
    /// in is reported as the offending parameter.
    /// </summary>
    internal static void CheckConnectorDomain(Autodesk.Revit.DB.Domain domain, Autodesk.Revit.DB.Connector conn1, string argName)
    {
        if (domain != conn1.Domain)
        {
            throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDocumentCreate.cpp", 4101, "`anonymous-namespace'::checkDomain"), "The connector has an invalid domain.", argName);
        }
    }
    
    /// <summary>
    /// Every coordinate must pass cred. The checks stop at the first coordinate that fails, and any
    /// failure throws with argName.
    /// </summary>
    internal static void CheckXyzValid(Autodesk.Revit.DB.XYZ p, string argName)
    {
        if (!cred(p.X) || (!cred(p.Y) || !cred(p.Z)))
        {
            throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDocumentCreate.cpp", 4112, "`anonymous-namespace'::isXYZValid"), "The XYZ has an invalid value.", argName);
        }
    }
    
    /// <summary>
    /// Returns false for a null connector or one that is not an End connector. Otherwise it
    /// disconnects from the first End reference owned by a different element and returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DisconnectEndConnectorRefs(Autodesk.Revit.DB.Connector connector)
    {
        if (connector == null || connector.ConnectorType != Autodesk.Revit.DB.ConnectorType.End)
        {
            return false;
        }
        System.Collections.IEnumerator enumerator = connector.AllRefs.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                Autodesk.Revit.DB.Connector reference = (Autodesk.Revit.DB.Connector)enumerator.Current;
                // Owners are compared by their integer id values. References that point back to
                // the connector's own element are skipped.
                if (reference.ConnectorType == Autodesk.Revit.DB.ConnectorType.End && (reference.Owner.Id.IntegerValue != connector.Owner.Id.IntegerValue))
                {
                    connector.DisconnectFrom(reference);
                    // Returning inside the loop means at most one reference is disconnected per
                    // call. The finally block still disposes the enumerator.
                    return true;
                }
            }
        }
        finally
        {
            System.IDisposable disposable = enumerator as System.IDisposable;
            if (disposable != null)
                disposable.Dispose();
        }
        return false;
    }
    
    /// <summary>
    /// Same destroy pattern as the other destroy routines: teardown with evxo, then ewuk only when
    /// bit 0 of flags is set. DestroyRbsDuctCurve follows it with ewml and evwb.
    /// </summary>
    internal static unsafe void* DestroyGLine(GLine* self, uint flags)
    {
        evxo(self);
        if ((flags & 1U) != 0U)
        {
            ewuk((void*) self);
        }
        return (void*) self;
    }
    
    internal static unsafe void* DestroyRbsDuctCurve(RbsDuctCurve* self, uint flags)
    {
        ewml(self);
        if ((flags & 1U) != 0U)
        {
            evwb((void*) self);
        }
        return (void*) self;
    }
    
    /// <summary>
    /// conn1 and conn2 are required, and conn3 and conn4 are optional and checked only when they
    /// are non-null. Owners are compared by object identity through the object casts.
    /// </summary>
    internal static void CheckConnectorOwner(Autodesk.Revit.DB.Connector conn1, Autodesk.Revit.DB.Connector conn2, Autodesk.Revit.DB.Connector conn3, Autodesk.Revit.DB.Connector conn4)
    {
        if ((object)conn1.Owner == (object)conn2.Owner || (null != conn3 && (object)conn1.Owner == (object)conn3.Owner) || (null != conn4 && (object)conn1.Owner == (object)conn4.Owner))
        {
            throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDocumentCreate.cpp", 4720, "`anonymous-namespace'::checkConnectorOwner"), "The connectors can not be from the same element.", string.Empty);
        }
    }
    
    /// <summary>
    /// Every non-null connector must have the same shape as conn1. conn2 is always compared.
    /// </summary>
    internal static void CheckConnectorShape(Autodesk.Revit.DB.Connector conn1, Autodesk.Revit.DB.Connector conn2, Autodesk.Revit.DB.Connector conn3, Autodesk.Revit.DB.Connector conn4)
    {
        if (conn1.Shape != conn2.Shape || null != conn3 && conn1.Shape != conn3.Shape || null != conn4 && conn1.Shape != conn4.Shape)
        {
            throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDocumentCreate.cpp", 4733, "`anonymous-namespace'::checkConnectorShape"), "The connectors are not the same shape.", string.Empty);
        }
    }
    
    /// <summary>
    /// Same rule for domains, evaluated in a different order: conn3 and conn4 are checked when
    /// present, and conn2 is checked last.
    /// </summary>
    internal static void CheckConnectorDomains(Autodesk.Revit.DB.Connector conn1, Autodesk.Revit.DB.Connector conn2, Autodesk.Revit.DB.Connector conn3, Autodesk.Revit.DB.Connector conn4)
    {
        if (null != conn3 && conn1.Domain != conn3.Domain || null != conn4 && conn1.Domain != conn4.Domain || conn1.Domain != conn2.Domain)
        {
            throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDocumentCreate.cpp", 4746, "`anonymous-namespace'::checkConnectorDomain"), "The connectors are not the same domain.", string.Empty);
        }
    }
    
    internal static void CheckOwnerIsCYVEVIACurve(Autodesk.Revit.DB.Connector conn, string argName)
    {
        // The as-cast yields null for any owner that is not an CYVEVIACurve, and that case throws.
        Autodesk.Revit.DB.CYVEVIACurve curve = conn.Owner as Autodesk.Revit.DB.CYVEVIACurve;
        if (null == curve)
        {
            throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDocumentCreate.cpp", 4754, "`anonymous-namespace'::checkOwnerIsCYVEVIACurve"), "The owner should be (flex) duct or pipe.", argName);
        }
    }
    
    internal static unsafe void DisposeCqb(Native.cqb* self) => cusr((Native.Layouts.daz*) self);
    
    internal static unsafe void DisposeCqc(Native.cqc* self) => cusr((Native.Layouts.daz*) self);
    
    /// <summary>
    /// Teardown runs through cuoa, and delete frees the object only when bit 0 of flags is set.
    /// DisposeBym and DisposeCqd run the same teardown without freeing.
    /// </summary>
    internal static unsafe void* DestroyBym(Native.BymHandle* self, uint flags)
    {
        cuoa((Native.Layouts.NativeDocumentCollection*) self);
        if ((flags & 1U) != 0U)
        {
            delete((void*) self);
        }
        return (void*) self;
    }
    
    internal static unsafe void DisposeBym(Native.BymHandle* self) => cuoa((Native.Layouts.NativeDocumentCollection*) self);
    
    internal static unsafe void DisposeCqd(Native.NativeBlock112* self) => cuoa((Native.Layouts.NativeDocumentCollection*) self);
    
    /// <summary>
    /// A null native pointer maps to a null managed object. Otherwise a new DuctSizes wrapper is
    /// built over the same native pointer with false as its second argument.
    /// </summary>
    internal static unsafe void ConvertDuctSizesToManaged(RbsDuctSizes* nativeObj, ref Autodesk.Revit.DB.Mechanical.DuctSizes managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.DB.Mechanical.DuctSizes(nativeObj, false);
        }
    }
    
    internal static unsafe void ReadEntityToManaged(ESEntity* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.Entity managedObj) => cthw(nativeObj, ref managedObj);
    
    /// <summary>
    /// A non-null entity stores its native pointer. A null entity stores null when NullAllowed is
    /// set and throws ArgumentNullException with the parameter's name otherwise. When convParam
    /// itself is null, *nativeObj is left unchanged.
    /// </summary>
    internal static unsafe void ConvertEntityToNative(Autodesk.Revit.DB.ExtensibleStorage.Entity managedObj, ESEntity** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIESEntityTypeConverter.h", 72, "APIESEntityTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsESEntity();
        }
    }
    
    /// <summary>
    /// Follows the same null rules as ConvertEntityToNative, with getNativeObjectAsESField
    /// supplying the pointer for a non-null field.
    /// </summary>
    internal static unsafe void ConvertFieldToNative(Autodesk.Revit.DB.ExtensibleStorage.Field managedObj, ESField** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIESFieldTypeConverter.h", 77, "APIESFieldTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsESField();
        }
    }
    
    /// <summary>
    /// Follows the same null rules again, with getNativeObjectAsExportFontKey supplying the pointer
    /// for a non-null key.
    /// </summary>
    internal static unsafe void ConvertExportFontKeyToNative(Autodesk.Revit.DB.ExportFontKey managedObj, ExportFontKey** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedToNativeOption.NullAllowed)
                {
                    *nativeObj = null;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIExportFontKeyTypeConverter.h", 75, "APIExportFontKeyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsExportFontKey();
        }
    }
}
