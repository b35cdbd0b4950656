/*
 * Bridges managed lighting, line-pattern, link-load and structural-load values to native heap
 * objects reached through one-pointer holder blocks, and the first eight bytes of each holder are
 * the only holder state these helpers read or write. Enum values cross in both directions by
 * reinterpreting the same 32-bit integer, and managed reference classes go native by delegating to
 * Convert helpers. Owning holders pass their pointer on by taking it and zeroing the source,
 * through the Move and Release helpers. The owner-tagged ToManaged helpers either zero the holder
 * and hand its pointer to a new wrapper, or pass the holder on to another routine. Dispose and
 * Clear helpers run a type-specific destroy routine before deleting, and small iterator helpers
 * step through contiguous storage with fixed strides.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Links the block, treated as a ProxyLink, to the proxy. A null proxy skips evbu and goes to
    /// evbv as a null target, so the same call also points the link at nothing. The block address
    /// is returned so calls can chain.
    /// </summary>
    internal unsafe static NativeBlock0324* AttachProxyLink(NativeBlock0324* e, LightGroupProxy* ptr)
    {
        ReferenceableClass* target = ptr != null ? evbu((ReferenceableClass*)ptr) : null;
        evbv((ProxyLink*)e, target);
        return e;
    }

    /// <summary>
    /// Reads the link's current target through evbq and reinterprets it as a proxy pointer, undoing
    /// what AttachProxyLink stored.
    /// </summary>
    internal unsafe static LightGroupProxy* DetachProxyLink(NativeBlock0324* e)
    {
        return (LightGroupProxy*)evbq((ProxyLink*)e);
    }

    internal unsafe static void ReleaseBuffer2(ulong count, void* buffer)
    {
    }

    /// <summary>
    /// The four Dispose link helpers share one shape: release the link first, then free the block
    /// only when bit 0 of flags is set. For example, flags 1 or 3 release and free, while flags 0
    /// or 2 release only and leave the memory to its owner. The incoming address is returned
    /// unchanged in both cases.
    /// </summary>
    internal unsafe static void* DisposeNevLink(NativeBlock0303* e, uint flags)
    {
        // The link is released while the block's memory is still valid, which is why this step
        // comes before delete.
        ReleaseProxyLink((ProxyLink*)e);
        if ((flags & 1u) != 0u)
        {
            delete(e); // free mem from native heap
        }
        return e;
    }

    internal unsafe static void* DisposeNexLink(NativeBlock0344* e, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)e);
        if ((flags & 1u) != 0u)
        {
            delete(e); // free mem from native heap
        }
        return e;
    }

    internal unsafe static void* DisposeNeyLink(NativeBlock0313* e, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)e);
        if ((flags & 1u) != 0u)
        {
            delete(e); // free mem from native heap
        }
        return e;
    }

    internal unsafe static void* DisposeNezLink(NativeBlock0324* e, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)e);
        if ((flags & 1u) != 0u)
        {
            delete(e); // free mem from native heap
        }
        return e;
    }

    /// <summary>
    /// Each Clear helper does only the release half of the matching Dispose helper and never frees
    /// the block itself.
    /// </summary>
    internal unsafe static void ClearNevLink(NativeBlock0303* e)
    {
        ReleaseProxyLink((ProxyLink*)e);
    }

    internal unsafe static void ClearNexLink(NativeBlock0344* e)
    {
        ReleaseProxyLink((ProxyLink*)e);
    }

    internal unsafe static void ClearNeyLink(NativeBlock0313* e)
    {
        ReleaseProxyLink((ProxyLink*)e);
    }

    internal unsafe static void ClearNezLink(NativeBlock0324* e)
    {
        ReleaseProxyLink((ProxyLink*)e);
    }

    /// <summary>
    /// True when the holder's first word is nonzero; the memory the pointer refers to is not
    /// examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNativeHandle(Native.Layouts.NativeHolder* e)
    {
        return *(long*)e != 0L;
    }

    /// <summary>
    /// Returns the allocator unchanged; NoOpNhgRelease, its partner, does no work either.
    /// </summary>
    internal unsafe static Native.BufferAllocator* PassThroughNhg(Native.BufferAllocator* e)
    {
        return e;
    }

    internal unsafe static void NoOpNhgRelease(Native.BufferAllocator* e)
    {
    }

    /// <summary>
    /// Only the pointer reaches evcl; the allocator and the count are ignored, so freeing does not
    /// depend on how many elements were requested.
    /// </summary>
    internal unsafe static void ReleaseMemory(Native.BufferAllocator* e, void* p, uint count)
    {
        evcl(p);
    }

    /// <summary>
    /// The proxy pointer is read from the block's first word before anything is freed, and a null
    /// pointer skips destruction, so an empty holder can be disposed. fehf runs on the proxy before
    /// its memory is deleted, and the holder block itself is deleted only when bit 0 of flags is
    /// set.
    /// </summary>
    internal unsafe static void* DisposeProxyHandle(NativeBlock532* e, uint flags)
    {
        LightGroupProxy* handlePtr = *(LightGroupProxy**)e;
        if (handlePtr != null)
        {
            fehf(handlePtr); // destroy native struct
            delete(handlePtr); // free mem from native heap
        }
        if ((flags & 1u) != 0u)
        {
            delete(e);
        }
        return e;
    }

    /// <summary>
    /// Same null check and destroy-then-delete of the held proxy as DisposeProxyHandle, but the
    /// holder block is never freed.
    /// </summary>
    internal unsafe static void ClearProxyHandle(NativeBlock532* e)
    {
        LightGroupProxy* handlePtr = *(LightGroupProxy**)e;
        if (handlePtr != null)
        {
            fehf(handlePtr); // destroy native struct
            delete(handlePtr); // free mem from native heap
        }
    }

    /// <summary>
    /// Each IsNull helper tests only the holder's first word for zero; the second argument is never
    /// read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullNfm(NativeBlock502* x, void* unused)
    {
        return *(long*)x == 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullNfn(NativeBlock512* x, void* unused)
    {
        return *(long*)x == 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullNfo(NativeBlock572* x, void* unused)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// The 32 bits are reinterpreted with no range check. Native value 3 becomes the managed member
    /// whose underlying value is 3, and an integer with no named member still comes through as that
    /// number.
    /// </summary>
    internal unsafe static void ToManagedLightShapeStyle(LightShapeStyle.Enum* nativeObj, ref Autodesk.Revit.DB.Lighting.LightShapeStyle managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Lighting.LightShapeStyle)(*(int*)nativeObj);
    }

    /// <summary>
    /// Reverse of the conversion above; convParam is not read for enum values.
    /// </summary>
    internal unsafe static void ToNativeLightShapeStyle(ref Autodesk.Revit.DB.Lighting.LightShapeStyle managedObj, LightShapeStyle.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedLightDistributionStyle(LightDistributionStyle.Enum* nativeObj, ref Autodesk.Revit.DB.Lighting.LightDistributionStyle managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Lighting.LightDistributionStyle)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeLightDistributionStyle(ref Autodesk.Revit.DB.Lighting.LightDistributionStyle managedObj, LightDistributionStyle.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullNfp(NativeBlock522* x, void* unused)
    {
        return *(long*)x == 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullNfq(NativeBlock532* x, void* unused)
    {
        return *(long*)x == 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullNfr(NativeBlock562* x, void* unused)
    {
        return *(long*)x == 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullNfs(NativeBlock76* x, void* unused)
    {
        return *(long*)x == 0L;
    }

    internal unsafe static void ToManagedDimmingColor(LightDimmingColor.Enum* nativeObj, ref Autodesk.Revit.DB.Lighting.LightDimmingColor managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Lighting.LightDimmingColor)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeDimmingColor(ref Autodesk.Revit.DB.Lighting.LightDimmingColor managedObj, LightDimmingColor.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The object is not copied here. The work, and any use of convParam, belongs to
    /// ConvertLightShapeToNative, and the ToNative wrappers below follow the same pattern with
    /// their own Convert helpers.
    /// </summary>
    internal unsafe static void ToNativeLightShape(ref Autodesk.Revit.DB.Lighting.LightShape managedObj, LightShape** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertLightShapeToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeLightDistribution(ref Autodesk.Revit.DB.Lighting.LightDistribution managedObj, LightDistribution** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertLightDistributionToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeInitialColor(ref Autodesk.Revit.DB.Lighting.InitialColor managedObj, InitialColor** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertInitialColorToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeInitialIntensity(ref Autodesk.Revit.DB.Lighting.InitialIntensity managedObj, InitialIntensity** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertInitialIntensityToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeLossFactor(ref Autodesk.Revit.DB.Lighting.LossFactor managedObj, LossFactor** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertLossFactorToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same delegation pattern, but the helper here is eolz.
    /// </summary>
    internal unsafe static void ToNativeLineLightShape(ref Autodesk.Revit.DB.Lighting.LineLightShape managedObj, LineLightShape** nativeObj, ManagedToNativeParameter convParam)
    {
        eolz(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Transfers ownership: the pointer is read from p, p is zeroed, and the pointer is stored in
    /// e. If p held address A, afterwards e holds A and p holds zero, so a second move from p
    /// yields a null holder instead of a second owner.
    /// </summary>
    internal unsafe static LineSegHandle* MoveLineSeg(LineSegHandle* e, AlcoveBlock* p)
    {
        LineSeg* handlePtr = *(LineSeg**)p;
        *(long*)p = 0L;
        *(LineSeg**)e = handlePtr;
        return e;
    }

    internal unsafe static void ToNativeLinePatternSegmentType(ref Autodesk.Revit.DB.LinePatternSegmentType managedObj, LineSegType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedLinePatternSegmentType(LineSegType.Enum* nativeObj, ref Autodesk.Revit.DB.LinePatternSegmentType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.LinePatternSegmentType)(*(int*)nativeObj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullNfw(LinePatternHandle* x, void* unused)
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Same take-and-zero transfer as MoveLineSeg, for a line pattern. The read must come before
    /// the zero store, or the pointer would be lost.
    /// </summary>
    internal unsafe static LinePatternHandle* MoveLinePattern(LinePatternHandle* e, ZephyrBlock* p)
    {
        LinePattern* handlePtr = *(LinePattern**)p;
        *(long*)p = 0L;
        *(LinePattern**)e = handlePtr;
        return e;
    }

    internal unsafe static void ToNativeLinePattern(ref Autodesk.Revit.DB.LinePattern managedObj, LinePattern** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertLinePatternToNative(managedObj, nativeObj, convParam);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullNfx(NativeBlock652* x, void* unused)
    {
        return *(long*)x == 0L;
    }

    internal unsafe static void ToNativeLinkLoadResult(ref Autodesk.Revit.DB.RevitLinkLoadResult managedObj, LinkLoadResult** nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertRevitLinkLoadResultToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToManagedLinkLoadResultType(LinkLoadResultType.Enum* nativeObj, ref Autodesk.Revit.DB.RevitLinkLoadResultType managedObj)
    {
        managedObj = (Autodesk.Revit.DB.RevitLinkLoadResultType)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeLinkLoadResultType(ref Autodesk.Revit.DB.RevitLinkLoadResultType managedObj, LinkLoadResultType.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedLoadOrientTo(LoadOrientTo.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.LoadOrientTo managedObj)
    {
        managedObj = (Autodesk.Revit.DB.Structure.LoadOrientTo)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeLoadOrientTo(ref Autodesk.Revit.DB.Structure.LoadOrientTo managedObj, LoadOrientTo.Enum* nativeObj, ManagedToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// DestroyNfaNode and DisposeNfaNode both run eote on the node. Only the Dispose form frees the
    /// node's memory, and only when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void DestroyNfaNode(Native.Layouts.NativeCursor2* ptr)
    {
        eote(ptr);
    }

    internal unsafe static void* DisposeNfaNode(Native.Layouts.NativeCursor2* e, uint flags)
    {
        eote(e);
        if ((flags & 1u) != 0u)
        {
            delete(e); // free mem from native heap
        }
        return e;
    }

    /// <summary>
    /// The Get helpers read the holder's pointer without changing it, so the holder keeps
    /// ownership. The Release helpers differ: they zero the holder.
    /// </summary>
    internal unsafe static LightDistribution* GetLightDistributionPtr(NativeBlock502* e)
    {
        return *(LightDistribution**)e;
    }

    internal unsafe static LightFamily* GetLightFamilyPtr(NativeBlock512* e)
    {
        return *(LightFamily**)e;
    }

    internal unsafe static LightType* GetLightTypePtr(NativeBlock572* e)
    {
        return *(LightType**)e;
    }

    internal unsafe static LightGroupManager* GetLightGroupManagerPtr(NativeBlock522* e)
    {
        return *(LightGroupManager**)e;
    }

    internal unsafe static LightGroupProxy* GetLightGroupProxyPtr(NativeBlock532* e)
    {
        return *(LightGroupProxy**)e;
    }

    internal unsafe static LightShape* GetLightShapePtr(NativeBlock562* e)
    {
        return *(LightShape**)e;
    }

    internal unsafe static LossFactor* GetLossFactorPtr(NativeBlock76* e)
    {
        return *(LossFactor**)e;
    }

    /// <summary>
    /// Returns the held segment pointer and zeroes the holder, so ownership passes to the caller. A
    /// holder that is already zero yields null and stays zero.
    /// </summary>
    internal unsafe static LineSeg* ReleaseLineSeg(AlcoveBlock* e)
    {
        LineSeg* handlePtr = *(LineSeg**)e;
        *(long*)e = 0L;
        return handlePtr;
    }

    internal unsafe static LinePattern* ReleaseLinePattern(ZephyrBlock* e)
    {
        LinePattern* handlePtr = *(LinePattern**)e;
        *(long*)e = 0L;
        return handlePtr;
    }

    internal unsafe static LinePattern* GetLinePatternPtr(LinePatternHandle* e)
    {
        return *(LinePattern**)e;
    }

    internal unsafe static LinkLoadResult* GetLinkLoadResultPtr(NativeBlock652* e)
    {
        return *(LinkLoadResult**)e;
    }

    /// <summary>
    /// Hands the block to evbt as allocation information; the block itself is not freed here.
    /// </summary>
    internal unsafe static void DestroyTreeNodeInfo(NativeBlock121* e)
    {
        evbt((TreeNodeAllocator.AllocationInfo*)e);
    }

    /// <summary>
    /// Negates eovq, so for the same pair it always returns the opposite of IsEqualNfaIterator. The
    /// mutable iterator is reinterpreted as a const iterator, so both must share one layout.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqualNfaIterator(Native.Layouts.NativeCursor2.iterator* e, Native.Layouts.NativeCursor2.const_iterator* other)
    {
        return !eovq((Native.Layouts.NativeCursor2.const_iterator*)e, other);
    }

    /// <summary>
    /// Reinterprets the node address as the address of its first field, a node pointer, so callers
    /// can read or overwrite that link in place.
    /// </summary>
    internal unsafe static Native.Layouts.NativeCursor2._Node** GetNodePtrRef(Native.Layouts.NativeCursor2._Node* node)
    {
        return (Native.Layouts.NativeCursor2._Node**)node;
    }

    /// <summary>
    /// Advances in place through eovr and returns the same iterator, like a prefix increment.
    /// </summary>
    internal unsafe static Native.Layouts.NativeCursor2.iterator* IncrementNfaIterator(Native.Layouts.NativeCursor2.iterator* e)
    {
        eovr((Native.Layouts.NativeCursor2.const_iterator*)e);
        return e;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsEqualNfaIterator(Native.Layouts.NativeCursor2.iterator* e, Native.Layouts.NativeCursor2.const_iterator* other)
    {
        return eovq((Native.Layouts.NativeCursor2.const_iterator*)e, other);
    }

    /// <summary>
    /// These overloads add a type tag parameter that is never read. The tag only selects the
    /// overload, and each overload gives the same result as its untagged counterpart above.
    /// </summary>
    internal unsafe static void ToManagedLightShapeStyle(LightShapeStyle.Enum* nativeObj, ref Autodesk.Revit.DB.Lighting.LightShapeStyle managedObj, _api_type_tag_enum _api_type_tag)
    {
        managedObj = (Autodesk.Revit.DB.Lighting.LightShapeStyle)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeLightShapeStyle(ref Autodesk.Revit.DB.Lighting.LightShapeStyle managedObj, LightShapeStyle.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _api_type_tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedLightDistributionStyle(LightDistributionStyle.Enum* nativeObj, ref Autodesk.Revit.DB.Lighting.LightDistributionStyle managedObj, _api_type_tag_enum _api_type_tag)
    {
        managedObj = (Autodesk.Revit.DB.Lighting.LightDistributionStyle)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeLightDistributionStyle(ref Autodesk.Revit.DB.Lighting.LightDistributionStyle managedObj, LightDistributionStyle.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _api_type_tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedDimmingColor(LightDimmingColor.Enum* nativeObj, ref Autodesk.Revit.DB.Lighting.LightDimmingColor managedObj, _api_type_tag_enum _api_type_tag)
    {
        managedObj = (Autodesk.Revit.DB.Lighting.LightDimmingColor)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeDimmingColor(ref Autodesk.Revit.DB.Lighting.LightDimmingColor managedObj, LightDimmingColor.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _api_type_tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToNativeLightShape(ref Autodesk.Revit.DB.Lighting.LightShape managedObj, LightShape** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _api_type_tag)
    {
        ConvertLightShapeToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeLightDistribution(ref Autodesk.Revit.DB.Lighting.LightDistribution managedObj, LightDistribution** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _api_type_tag)
    {
        ConvertLightDistributionToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeInitialColor(ref Autodesk.Revit.DB.Lighting.InitialColor managedObj, InitialColor** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _api_type_tag)
    {
        ConvertInitialColorToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeInitialIntensity(ref Autodesk.Revit.DB.Lighting.InitialIntensity managedObj, InitialIntensity** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _api_type_tag)
    {
        ConvertInitialIntensityToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeLossFactor(ref Autodesk.Revit.DB.Lighting.LossFactor managedObj, LossFactor** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _api_type_tag)
    {
        ConvertLossFactorToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeLineLightShape(ref Autodesk.Revit.DB.Lighting.LineLightShape managedObj, LineLightShape** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _api_type_tag)
    {
        eolz(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeLinePatternSegmentType(ref Autodesk.Revit.DB.LinePatternSegmentType managedObj, LineSegType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _api_type_tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedLinePatternSegmentType(LineSegType.Enum* nativeObj, ref Autodesk.Revit.DB.LinePatternSegmentType managedObj, _api_type_tag_enum _api_type_tag)
    {
        managedObj = (Autodesk.Revit.DB.LinePatternSegmentType)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeLinePattern(ref Autodesk.Revit.DB.LinePattern managedObj, LinePattern** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _api_type_tag)
    {
        ConvertLinePatternToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeLinkLoadResult(ref Autodesk.Revit.DB.RevitLinkLoadResult managedObj, LinkLoadResult** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _api_type_tag)
    {
        ConvertRevitLinkLoadResultToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToManagedLinkLoadResultType(LinkLoadResultType.Enum* nativeObj, ref Autodesk.Revit.DB.RevitLinkLoadResultType managedObj, _api_type_tag_enum _api_type_tag)
    {
        managedObj = (Autodesk.Revit.DB.RevitLinkLoadResultType)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeLinkLoadResultType(ref Autodesk.Revit.DB.RevitLinkLoadResultType managedObj, LinkLoadResultType.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _api_type_tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedLoadOrientTo(LoadOrientTo.Enum* nativeObj, ref Autodesk.Revit.DB.Structure.LoadOrientTo managedObj, _api_type_tag_enum _api_type_tag)
    {
        managedObj = (Autodesk.Revit.DB.Structure.LoadOrientTo)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeLoadOrientTo(ref Autodesk.Revit.DB.Structure.LoadOrientTo managedObj, LoadOrientTo.Enum* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_enum _api_type_tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// A null held pointer is skipped, so an empty holder can be disposed. Otherwise felp tears
    /// down the family before delete frees it; reversing the two would run felp on freed memory.
    /// </summary>
    internal unsafe static void DisposeLightFamily(NativeBlock512* e)
    {
        LightFamily* handlePtr = *(LightFamily**)e;
        if (handlePtr != null)
        {
            felp(handlePtr); // destroy native struct
            delete(handlePtr); // free mem from native heap
        }
    }

    /// <summary>
    /// Same null check and destroy-then-free, with fekm as the destroy routine.
    /// </summary>
    internal unsafe static void DisposeLightType(NativeBlock572* e)
    {
        LightType* handlePtr = *(LightType**)e;
        if (handlePtr != null)
        {
            fekm(handlePtr); // destroy native struct
            delete(handlePtr); // free mem from native heap
        }
    }

    /// <summary>
    /// Same pattern for the group manager, with fehe as the destroy routine.
    /// </summary>
    internal unsafe static void DisposeLightGroupManager(NativeBlock522* e)
    {
        LightGroupManager* handlePtr = *(LightGroupManager**)e;
        if (handlePtr != null)
        {
            fehe(handlePtr); // destroy native struct
            delete(handlePtr); // free mem from native heap
        }
    }

    /// <summary>
    /// The destination's first word is zeroed before eoxw runs, so eoxw starts from an empty
    /// destination rather than leftover bytes. Both pointers are passed to it as NativeBadge.
    /// </summary>
    internal unsafe static PackedLongRecord30* InitPackedLongRecord(PackedLongRecord30* e, OpaqueRecord010* source)
    {
        *(long*)e = 0L;
        eoxw((NativeBadge*)source, (NativeBadge*)e);
        return e;
    }

    /// <summary>
    /// Zeroes the vector's first word, then passes the source slot and the vector to eoxt. The
    /// vector address is returned so construction can chain.
    /// </summary>
    internal unsafe static NativeVector16* NullifyHandle(NativeVector16* e, NativeSlot070* source)
    {
        *(long*)e = 0L;
        eoxt((NativeVector16*)source, e);
        return e;
    }

    /// <summary>
    /// Hands the vector's first word, by address, to evgc along with count, a fixed 16 and extSize.
    /// AdvanceNhx also steps by 16, so both treat elements as 16 bytes wide.
    /// </summary>
    internal unsafe static void ReserveNglCapacity(NativeVector16* e, int count, int extSize)
    {
        evgc((sbyte**)e, count, 16, extSize);
    }

    internal unsafe static NativeBadge* InitNativeBadge(NativeBadge* e, NativeSlot083* source)
    {
        *(long*)e = 0L;
        eoxw((NativeBadge*)source, e);
        return e;
    }

    /// <summary>
    /// Calls eoxt with the slot first and the vector second, the same order NullifyHandle uses with
    /// its source slot.
    /// </summary>
    internal unsafe static void MoveIntoSlot070(NativeSlot070* e, NativeVector16* other)
    {
        eoxt((NativeVector16*)e, other);
    }

    internal unsafe static Native.TreeHead* ZeroNha(Native.TreeHead* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Exchanges the first words of the two heads through a temporary. If e holds A and other holds
    /// B, afterwards e holds B and other holds A; only those eight bytes move.
    /// </summary>
    internal unsafe static void SwapNha(Native.TreeHead* e, Native.TreeHead* other)
    {
        Native.Layouts.NativeCursor2* temp = *(Native.Layouts.NativeCursor2**)e;
        *(long*)e = *(long*)other;
        *(Native.Layouts.NativeCursor2**)other = temp;
    }

    /// <summary>
    /// Calls eoxw with the slot first and the badge second, the same order InitNativeBadge uses.
    /// </summary>
    internal unsafe static void MoveIntoSlot083(NativeSlot083* e, NativeBadge* other)
    {
        eoxw((NativeBadge*)e, other);
    }

    internal unsafe static Native.Layouts.NativeHolder* ZeroNhc(Native.Layouts.NativeHolder* e)
    {
        *(long*)e = 0L;
        return e;
    }

    /// <summary>
    /// Same eight-byte exchange as SwapNha, applied to holders.
    /// </summary>
    internal unsafe static void SwapNhc(Native.Layouts.NativeHolder* e, Native.Layouts.NativeHolder* other)
    {
        Native.Layouts.NativeCursor2* temp = *(Native.Layouts.NativeCursor2**)e;
        *(long*)e = *(long*)other;
        *(Native.Layouts.NativeCursor2**)other = temp;
    }

    /// <summary>
    /// Returns its argument unchanged, as every PassThrough helper in this file does.
    /// </summary>
    internal unsafe static SextantBlock* PassThroughMwv(SextantBlock* arg)
    {
        return arg;
    }

    /// <summary>
    /// Take-and-zero transfer from the Sextant holder into the distribution holder, in the same
    /// steps as MoveLineSeg.
    /// </summary>
    internal unsafe static NativeBlock502* MoveLightDistribution(NativeBlock502* e, SextantBlock* p)
    {
        LightDistribution* handlePtr = *(LightDistribution**)p;
        *(long*)p = 0L;
        *(LightDistribution**)e = handlePtr;
        return e;
    }

    /// <summary>
    /// A zero word yields a null managed reference. Unlike the family and type helpers, this one
    /// does not zero the holder; conversion continues in eolb with the holder and the managed
    /// reference.
    /// </summary>
    internal unsafe static void ToManagedLightDistribution(NativeBlock502* nativeObj, ref Autodesk.Revit.DB.Lighting.LightDistribution managedObj, _api_type_tag_owner _api_type_tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            eolb(nativeObj, ref managedObj);
        }
    }

    internal unsafe static TandemBlock* PassThroughNgc(TandemBlock* arg)
    {
        return arg;
    }

    internal unsafe static NativeBlock512* MoveLightFamily(NativeBlock512* e, TandemBlock* p)
    {
        LightFamily* handlePtr = *(LightFamily**)p;
        *(long*)p = 0L;
        *(LightFamily**)e = handlePtr;
        return e;
    }

    /// <summary>
    /// A null pointer yields null. Otherwise the holder word is zeroed before the wrapper is built
    /// around the pointer with true. A later DisposeLightFamily on the same holder then finds null
    /// and does not destroy the object the wrapper now holds.
    /// </summary>
    internal unsafe static void ToManagedLightFamily(NativeBlock512* nativeObj, ref Autodesk.Revit.DB.Lighting.LightFamily managedObj, _api_type_tag_owner _api_type_tag)
    {
        LightFamily* handlePtr = *(LightFamily**)nativeObj;
        if (handlePtr == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.Lighting.LightFamily(handlePtr, true);
        }
    }

    internal unsafe static YardarmBlock* PassThroughNgd(YardarmBlock* arg)
    {
        return arg;
    }

    internal unsafe static NativeBlock572* MoveLightType(NativeBlock572* e, YardarmBlock* p)
    {
        LightType* handlePtr = *(LightType**)p;
        *(long*)p = 0L;
        *(LightType**)e = handlePtr;
        return e;
    }

    /// <summary>
    /// Same handoff as ToManagedLightFamily: zero the holder, then wrap the pointer with true.
    /// </summary>
    internal unsafe static void ToManagedLightType(NativeBlock572* nativeObj, ref Autodesk.Revit.DB.Lighting.LightType managedObj, _api_type_tag_owner _api_type_tag)
    {
        LightType* handlePtr = *(LightType**)nativeObj;
        if (handlePtr == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.Lighting.LightType(handlePtr, true);
        }
    }

    internal unsafe static UmbraBlock* PassThroughNge(UmbraBlock* arg)
    {
        return arg;
    }

    internal unsafe static NativeBlock522* MoveLightGroupManager(NativeBlock522* e, UmbraBlock* p)
    {
        LightGroupManager* handlePtr = *(LightGroupManager**)p;
        *(long*)p = 0L;
        *(LightGroupManager**)e = handlePtr;
        return e;
    }

    /// <summary>
    /// Same zero-then-wrap handoff, for the group manager.
    /// </summary>
    internal unsafe static void ToManagedLightGroupManager(NativeBlock522* nativeObj, ref Autodesk.Revit.DB.Lighting.LightGroupManager managedObj, _api_type_tag_owner _api_type_tag)
    {
        LightGroupManager* handlePtr = *(LightGroupManager**)nativeObj;
        if (handlePtr == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.Lighting.LightGroupManager(handlePtr, true);
        }
    }

    internal unsafe static VesselBlock* PassThroughNgf(VesselBlock* arg)
    {
        return arg;
    }

    internal unsafe static NativeBlock532* MoveLightGroupProxy(NativeBlock532* e, VesselBlock* p)
    {
        LightGroupProxy* handlePtr = *(LightGroupProxy**)p;
        *(long*)p = 0L;
        *(LightGroupProxy**)e = handlePtr;
        return e;
    }

    /// <summary>
    /// Same handoff, but here the native pointer is a LightGroupProxy while the managed result is a
    /// LightGroup.
    /// </summary>
    internal unsafe static void ToManagedLightGroup(NativeBlock532* nativeObj, ref Autodesk.Revit.DB.Lighting.LightGroup managedObj, _api_type_tag_owner _api_type_tag)
    {
        LightGroupProxy* handlePtr = *(LightGroupProxy**)nativeObj;
        if (handlePtr == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.Lighting.LightGroup(handlePtr, true);
        }
    }

    internal unsafe static OpaqueRecord010* PassThroughNgg(OpaqueRecord010* arg)
    {
        return arg;
    }

    internal unsafe static WicketBlock* PassThroughLju(WicketBlock* arg)
    {
        return arg;
    }

    internal unsafe static NativeBlock562* MoveLightShape(NativeBlock562* e, WicketBlock* p)
    {
        LightShape* handlePtr = *(LightShape**)p;
        *(long*)p = 0L;
        *(LightShape**)e = handlePtr;
        return e;
    }

    /// <summary>
    /// As in ToManagedLightDistribution, only the zero case is handled here. Otherwise the holder
    /// and reference go to eolo, and the holder is not zeroed.
    /// </summary>
    internal unsafe static void ToManagedLightShape(NativeBlock562* nativeObj, ref Autodesk.Revit.DB.Lighting.LightShape managedObj, _api_type_tag_owner _api_type_tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            eolo(nativeObj, ref managedObj);
        }
    }

    internal unsafe static CisternBlock* PassThroughKwx(CisternBlock* arg)
    {
        return arg;
    }

    internal unsafe static NativeBlock76* MoveLossFactor(NativeBlock76* e, CisternBlock* p)
    {
        LossFactor* handlePtr = *(LossFactor**)p;
        *(long*)p = 0L;
        *(LossFactor**)e = handlePtr;
        return e;
    }

    /// <summary>
    /// Same null check, with eolu handling any nonzero holder.
    /// </summary>
    internal unsafe static void ToManagedLossFactor(NativeBlock76* nativeObj, ref Autodesk.Revit.DB.Lighting.LossFactor managedObj, _api_type_tag_owner _api_type_tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            eolu(nativeObj, ref managedObj);
        }
    }

    internal unsafe static NativeSlot070* PassThroughNgn(NativeSlot070* arg)
    {
        return arg;
    }

    internal unsafe static void ToNativeLinePatternSegment(ref Autodesk.Revit.DB.LinePatternSegment managedObj, LineSeg** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_refclass _api_type_tag)
    {
        ConvertLinePatternSegmentToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static LineSeg* PassThroughLineSeg(LineSeg* t)
    {
        return t;
    }

    internal unsafe static ZephyrBlock* PassThroughNfv(ZephyrBlock* arg)
    {
        return arg;
    }

    /// <summary>
    /// Same zero-then-wrap handoff as the lighting types, producing a LinePattern wrapper.
    /// </summary>
    internal unsafe static void ToManagedLinePattern(LinePatternHandle* nativeObj, ref Autodesk.Revit.DB.LinePattern managedObj, _api_type_tag_owner _api_type_tag)
    {
        LinePattern* handlePtr = *(LinePattern**)nativeObj;
        if (handlePtr == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.LinePattern(handlePtr, true);
        }
    }

    internal unsafe static BastionBlock* PassThroughNgp(BastionBlock* arg)
    {
        return arg;
    }

    internal unsafe static NativeBlock652* MoveLinkLoadResult(NativeBlock652* e, BastionBlock* p)
    {
        LinkLoadResult* handlePtr = *(LinkLoadResult**)p;
        *(long*)p = 0L;
        *(LinkLoadResult**)e = handlePtr;
        return e;
    }

    /// <summary>
    /// Zeroes the holder and then wraps the pointer. Unlike the other wrappers here, this
    /// constructor takes only the pointer.
    /// </summary>
    internal unsafe static void ToManagedLinkLoadResult(NativeBlock652* nativeObj, ref Autodesk.Revit.DB.RevitLinkLoadResult managedObj, _api_type_tag_owner _api_type_tag)
    {
        LinkLoadResult* handlePtr = *(LinkLoadResult**)nativeObj;
        if (handlePtr == null)
        {
            managedObj = null;
        }
        else
        {
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.DB.RevitLinkLoadResult(handlePtr);
        }
    }

    internal unsafe static Sentinel* PassThroughSentinel(Sentinel* arg)
    {
        return arg;
    }

    /// <summary>
    /// Swaps the two cursor pointers in place through a temporary.
    /// </summary>
    internal unsafe static void SwapNfaPointers(Native.Layouts.NativeCursor2** left, Native.Layouts.NativeCursor2** right)
    {
        Native.Layouts.NativeCursor2* temp = *left;
        *left = *right;
        *right = temp;
    }

    /// <summary>
    /// Each Release helper returns the held pointer and zeroes its holder, so the caller becomes
    /// the owner and the holder no longer refers to the object.
    /// </summary>
    internal unsafe static LightDistribution* ReleaseLightDistribution(SextantBlock* e)
    {
        LightDistribution* handlePtr = *(LightDistribution**)e;
        *(long*)e = 0L;
        return handlePtr;
    }

    internal unsafe static LightFamily* ReleaseLightFamily(TandemBlock* e)
    {
        LightFamily* handlePtr = *(LightFamily**)e;
        *(long*)e = 0L;
        return handlePtr;
    }

    internal unsafe static LightType* ReleaseLightType(YardarmBlock* e)
    {
        LightType* handlePtr = *(LightType**)e;
        *(long*)e = 0L;
        return handlePtr;
    }

    internal unsafe static LightGroupManager* ReleaseLightGroupManager(UmbraBlock* e)
    {
        LightGroupManager* handlePtr = *(LightGroupManager**)e;
        *(long*)e = 0L;
        return handlePtr;
    }

    internal unsafe static LightGroupProxy* ReleaseLightGroup(VesselBlock* e)
    {
        LightGroupProxy* handlePtr = *(LightGroupProxy**)e;
        *(long*)e = 0L;
        return handlePtr;
    }

    /// <summary>
    /// The begin position is the badge's first word, copied into result.
    /// </summary>
    internal unsafe static Native.Std70.NativeRecord07* BadgeBegin(NativeBadge* e, Native.Std70.NativeRecord07* result)
    {
        *(long*)result = *(long*)e;
        return result;
    }

    /// <summary>
    /// The end position comes from passing the badge's first word to evie, and the value is stored
    /// in result as a 64-bit word.
    /// </summary>
    internal unsafe static Native.Std70.NativeRecord07* BadgeEnd(NativeBadge* e, Native.Std70.NativeRecord07* result)
    {
        *(long*)result = (long)evie(*(sbyte**)e);
        return result;
    }

    internal unsafe static LightShape* ReleaseLightShape(WicketBlock* e)
    {
        LightShape* handlePtr = *(LightShape**)e;
        *(long*)e = 0L;
        return handlePtr;
    }

    internal unsafe static LossFactor* ReleaseLossFactor(CisternBlock* e)
    {
        LossFactor* handlePtr = *(LossFactor**)e;
        *(long*)e = 0L;
        return handlePtr;
    }

    /// <summary>
    /// Same begin and end pattern as BadgeBegin and BadgeEnd, for the vector.
    /// </summary>
    internal unsafe static Native.Std70.Block8Record46* VectorBegin(NativeVector16* e, Native.Std70.Block8Record46* result)
    {
        *(long*)result = *(long*)e;
        return result;
    }

    internal unsafe static Native.Std70.Block8Record46* VectorEnd(NativeVector16* e, Native.Std70.Block8Record46* result)
    {
        *(long*)result = (long)evie(*(sbyte**)e);
        return result;
    }

    /// <summary>
    /// The tree's begin and end iterators come from epaa and epab, with the head reinterpreted as a
    /// holder.
    /// </summary>
    internal unsafe static Native.Layouts.NativeHolder.iterator* TreeBegin(Native.TreeHead* e, Native.Layouts.NativeHolder.iterator* result)
    {
        epaa((Native.Layouts.NativeHolder*)e, result);
        return result;
    }

    internal unsafe static Native.Layouts.NativeHolder.iterator* TreeEnd(Native.TreeHead* e, Native.Layouts.NativeHolder.iterator* result)
    {
        epab((Native.Layouts.NativeHolder*)e, result);
        return result;
    }

    internal unsafe static LinkLoadResult* ReleaseLinkLoadResult(BastionBlock* e)
    {
        LinkLoadResult* handlePtr = *(LinkLoadResult**)e;
        *(long*)e = 0L;
        return handlePtr;
    }

    /// <summary>
    /// Returns the position's stored word as a pointer to the current element; nothing past the
    /// position itself is read.
    /// </summary>
    internal unsafe static NativeBlock532* GetNhwTarget(Native.Std70.NativeRecord07* e)
    {
        return *(NativeBlock532**)e;
    }

    /// <summary>
    /// Steps forward one eight-byte element: a position at address A moves to A plus 8.
    /// </summary>
    internal unsafe static Native.Std70.NativeRecord07* AdvanceNhw(Native.Std70.NativeRecord07* e)
    {
        *(long*)e = *(long*)e + 8L;
        return e;
    }

    /// <summary>
    /// Positions compare by raw address only.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNotEqualNhw(Native.Std70.NativeRecord07* e, Native.Std70.NativeRecord07* other)
    {
        return *(long*)e != *(long*)other;
    }

    /// <summary>
    /// Returns the position's stored word as a pointer to the current LineSeg element.
    /// </summary>
    internal unsafe static LineSeg* GetNhxTarget(Native.Std70.Block8Record46* e)
    {
        return *(LineSeg**)e;
    }

    /// <summary>
    /// Steps forward one sixteen-byte element, so address A becomes A plus 16. This matches the 16
    /// that ReserveNglCapacity passes to evgc.
    /// </summary>
    internal unsafe static Native.Std70.Block8Record46* AdvanceNhx(Native.Std70.Block8Record46* e)
    {
        *(long*)e = *(long*)e + 16L;
        return e;
    }
}
