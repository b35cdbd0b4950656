/*
 * Converts between native objects and their managed wrapper types, and provides raw pointer-slot
 * helpers for that marshalling. The Assign/HandleEquals pairs store an address as a 64-bit value
 * in the first eight bytes of a handle and compare two handles by that stored value. The
 * FromNative helpers either construct a wrapper directly or forward to a shared conversion
 * routine. The unwrapping ones zero the native slot before building an owning wrapper, while the
 * pointer-taking ones that construct directly build a non-owning one. The ToNative helpers write
 * the wrapper's native pointer back into a slot and apply a null policy taken from
 * ManagedToNativeParameter. All members are static and the class has no fields, so no state
 * carries over between calls.
 */
using System;

#pragma warning disable 1591

internal partial class Module
{

  #region Pointer holders

  /// <summary>
  /// Writes the address into the handle's first eight bytes as a long and returns the same handle,
  /// so a caller can assign and pass it on in one expression. The slot must be at least eight bytes
  /// wide, and a null _Ptr is stored as 0.
  /// </summary>
  internal static unsafe global::Native.Std70.Block8Record21* AssignExportFontKeyPointer(global::Native.Std70.Block8Record21* handle, ExportFontKey* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  /// <summary>
  /// Two handles compare equal only when they hold the same stored address. This checks which
  /// native object is referenced, not its contents, and two empty slots holding 0 also count as
  /// equal. The U1 return marshalling sends the bool across as a single byte.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExportFontKeyHandleEquals(global::Native.Std70.Block8Record21* _Left, global::Native.Std70.Block8Record21* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  /// <summary>
  /// Same store as the font-key helper, applied to an ExportFontInfo address; the handle pointer
  /// itself is returned unchanged.
  /// </summary>
  internal static unsafe global::Native.Std70.Block8Record20* AssignExportFontInfoPointer(global::Native.Std70.Block8Record20* handle, ExportFontInfo* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  /// <summary>
  /// Compares the stored values only. For example, two separate slots both filled from the same
  /// ExportFontInfo pointer compare equal, while two different objects with identical field values
  /// do not.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExportFontInfoHandleEquals(global::Native.Std70.Block8Record20* _Left, global::Native.Std70.Block8Record20* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  /// <summary>
  /// Stores the LayerModifier address in the handle's first eight bytes; every Assign helper in
  /// this region uses this same layout.
  /// </summary>
  internal static unsafe global::Native.Std70.Block8Record45* AssignLayerModifierPointer(global::Native.Std70.Block8Record45* handle, LayerModifier* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  /// <summary>
  /// Address equality for layer-modifier handles: the modifiers themselves are never read.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool LayerModifierHandleEquals(global::Native.Std70.Block8Record45* _Left, global::Native.Std70.Block8Record45* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  /// <summary>
  /// Layer keys use the Block8Record23 handle type, and their info records below use
  /// Block8Record22; the two are separate types, so a key handle cannot be passed where an info
  /// handle is expected.
  /// </summary>
  internal static unsafe global::Native.Std70.Block8Record23* AssignExportLayerKeyPointer(global::Native.Std70.Block8Record23* handle, ExportLayerKey* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExportLayerKeyHandleEquals(global::Native.Std70.Block8Record23* _Left, global::Native.Std70.Block8Record23* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  internal static unsafe global::Native.Std70.Block8Record22* AssignExportLayerInfoPointer(global::Native.Std70.Block8Record22* handle, ExportLayerInfo* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExportLayerInfoHandleEquals(global::Native.Std70.Block8Record22* _Left, global::Native.Std70.Block8Record22* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  /// <summary>
  /// The handle receives the address of a ModifierType.Enum value, not the enum's numeric value.
  /// Comparing two such handles below therefore tells whether they point at the same storage, not
  /// whether they hold the same enum member.
  /// </summary>
  internal static unsafe global::Native.Std70.NativeRecord47* AssignModifierTypePointer(global::Native.Std70.NativeRecord47* handle, ModifierType.Enum* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ModifierTypeHandleEquals(global::Native.Std70.NativeRecord47* _Left, global::Native.Std70.NativeRecord47* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  /// <summary>
  /// Linetype, lineweight and pattern keys and infos follow the same store-and-return pattern, each
  /// with its own handle record type.
  /// </summary>
  internal static unsafe global::Native.Std70.Block8Record25* AssignExportLinetypeKeyPointer(global::Native.Std70.Block8Record25* handle, ExportLinetypeKey* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExportLinetypeKeyHandleEquals(global::Native.Std70.Block8Record25* _Left, global::Native.Std70.Block8Record25* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  internal static unsafe global::Native.Std70.Block8Record24* AssignExportLinetypeInfoPointer(global::Native.Std70.Block8Record24* handle, ExportLinetypeInfo* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExportLinetypeInfoHandleEquals(global::Native.Std70.Block8Record24* _Left, global::Native.Std70.Block8Record24* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  internal static unsafe global::Native.Std70.Block8Record27* AssignExportLineweightKeyPointer(global::Native.Std70.Block8Record27* handle, ExportLineweightKey* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExportLineweightKeyHandleEquals(global::Native.Std70.Block8Record27* _Left, global::Native.Std70.Block8Record27* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  internal static unsafe global::Native.Std70.Block8Record26* AssignExportLineweightInfoPointer(global::Native.Std70.Block8Record26* handle, ExportLineweightInfo* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExportLineweightInfoHandleEquals(global::Native.Std70.Block8Record26* _Left, global::Native.Std70.Block8Record26* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  /// <summary>
  /// Pattern key handle: the ExportPatternKey address is widened to long and written over the
  /// slot's previous contents.
  /// </summary>
  internal static unsafe global::Native.Std70.Block8Record29* AssignExportPatternKeyPointer(global::Native.Std70.Block8Record29* handle, ExportPatternKey* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExportPatternKeyHandleEquals(global::Native.Std70.Block8Record29* _Left, global::Native.Std70.Block8Record29* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  internal static unsafe global::Native.Std70.Block8Record28* AssignExportPatternInfoPointer(global::Native.Std70.Block8Record28* handle, ExportPatternInfo* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExportPatternInfoHandleEquals(global::Native.Std70.Block8Record28* _Left, global::Native.Std70.Block8Record28* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  /// <summary>
  /// The ExternalResourceReference address replaces whatever the slot held before; the old value is
  /// not read or released here.
  /// </summary>
  internal static unsafe global::Native.Std70.Block8Record30* AssignExternalResourceReferencePointer(global::Native.Std70.Block8Record30* handle, ExternalResourceReference* _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExternalResourceReferenceHandleEquals(global::Native.Std70.Block8Record30* _Left, global::Native.Std70.Block8Record30* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  /// <summary>
  /// The parameter is a pointer to an interface pointer, so the handle holds the address of that
  /// pointer slot rather than the interface pointer itself.
  /// </summary>
  internal static unsafe global::Native.Std70.Block8Record42* AssignExternalResourceServerPointer(global::Native.Std70.Block8Record42* handle, IExternalResourceServer** _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  /// <summary>
  /// Because the stored value is the slot address, two handles filled from different slots are
  /// unequal even when both slots refer to the same server.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExternalResourceServerHandleEquals(global::Native.Std70.Block8Record42* _Left, global::Native.Std70.Block8Record42* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  /// <summary>
  /// Like the resource-server helper, this stores the address of an ExternalService pointer slot,
  /// one level of indirection above the service.
  /// </summary>
  internal static unsafe global::Native.Std70.Block8Record31* AssignExternalServicePointer(global::Native.Std70.Block8Record31* handle, ExternalService** _Ptr)
  {
    *(long*)handle = (long)_Ptr;
    return handle;
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ExternalServiceHandleEquals(global::Native.Std70.Block8Record31* _Left, global::Native.Std70.Block8Record31* _Right)
  {
    return (*(long*)_Left == *(long*)_Right) ? true : false;
  }

  /// <summary>
  /// Runs the Assign helpers in reverse: it reads the eight-byte value at the start of the handle
  /// and reinterprets it as a NativeStdLwkHandle pointer. A slot holding 0 yields a null pointer,
  /// and only the handle's first eight bytes are read.
  /// </summary>
  internal static unsafe global::Native.Layouts.NativeStdLwkHandle* GetStdLwkPointer(global::Native.Layouts.NativeStdMdwHandle* handle)
  {
    return (global::Native.Layouts.NativeStdLwkHandle*)*(long*)handle;
  }

  #endregion

  #region Tree node allocation

  /// <summary>
  /// Reinterprets the node as a TreeNodeAllocator.AllocationInfo, passes it to evbr, and returns
  /// the same node pointer so the call can be chained. The node's memory must already exist before
  /// this call.
  /// </summary>
  internal static unsafe NativeBlock0343* InitializeTreeNode(NativeBlock0343* node)
  {
    evbr((TreeNodeAllocator.AllocationInfo*)node);
    return node;
  }

  /// <summary>
  /// Passes the node, reinterpreted the same way, to evbt and returns nothing.
  /// </summary>
  internal static unsafe void DestroyTreeNode(NativeBlock0343* node)
  {
    evbt((TreeNodeAllocator.AllocationInfo*)node);
  }

  /// <summary>
  /// Passes size unchanged to evcm together with the fixed arguments 1u and 0L, then casts the
  /// returned address to sbyte*. Whatever evcm returns, including zero, reaches the caller as the
  /// buffer pointer.
  /// </summary>
  internal static unsafe sbyte* AllocateCrsBuffer(global::Native.NativeCoreBufferMfe* buffer, uint size)
  {
    return (sbyte*)evcm(1u, size, 0L);
  }

  #endregion

  #region Field and method marshalling

  /// <summary>
  /// All of the conversion is done by eiqc, which fills managedObj through the ref parameter; this
  /// method adds no null handling of its own.
  /// </summary>
  internal static unsafe void ExternalFileReferenceFromNative(DcuHandle* nativeObj, ref Autodesk.Revit.DB.ExternalFileReference managedObj, _api_type_tag_refclass typeTag)
  {
    eiqc(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Takes ownership of the native object held by 'nativeObj' and clears the native slot.
  /// </summary>
  internal static unsafe void EnergyAnalysisDetailModelFromNative(LayoutBlock19* nativeObj, ref Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModel managedObj, _api_type_tag_refclass typeTag)
  {
    // The slot holds the native address as a 64-bit value. A value of 0 means there is no object:
    // managedObj becomes null and the slot is left as it was.
    ulong address = (ulong)(*(long*)nativeObj);
    if (address == 0ul)
    {
      managedObj = null;
    }
    else
    {
      EnergyAnalysisDetailModel* nativePtr = (EnergyAnalysisDetailModel*)address;
      *(long*)nativeObj = 0L;
      // The slot was zeroed just before this step, so the new wrapper is the only remaining holder
      // of the address. Calling again on the same slot therefore yields null rather than a second
      // wrapper for the same object.
      managedObj = new Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModel(nativePtr);
    }
  }

  /// <summary>
  /// Polyloop conversion is left entirely to eitd.
  /// </summary>
  internal static unsafe void PolyloopFromNative(LongRecord42* nativeObj, ref Autodesk.Revit.DB.Analysis.Polyloop managedObj, _api_type_tag_refclass typeTag)
  {
    eitd(nativeObj, ref managedObj);
  }

  /// <summary>
  /// This Ref variant and the pointer variant ExportFontKeyFromNative both call eiuj; only the
  /// declared parameter type differs. Any change to how font keys convert belongs in that shared
  /// routine.
  /// </summary>
  internal static unsafe void ExportFontKeyFromNativeRef(ExportFontKeyNative* nativeObj, ref Autodesk.Revit.DB.ExportFontKey managedObj, _api_type_tag_refclass typeTag)
  {
    eiuj(nativeObj, ref managedObj);
  }

  /// <summary>
  /// The font-info Ref and pointer variants likewise share eiug.
  /// </summary>
  internal static unsafe void ExportFontInfoFromNativeRef(ExportFontInfoNative* nativeObj, ref Autodesk.Revit.DB.ExportFontInfo managedObj, _api_type_tag_refclass typeTag)
  {
    eiug(nativeObj, ref managedObj);
  }

  internal static unsafe void ExportFontKeyFromNative(ExportFontKey* nativeObj, ref Autodesk.Revit.DB.ExportFontKey managedObj, _api_type_tag_refclass typeTag)
  {
    eiuj(nativeObj, ref managedObj);
  }

  internal static unsafe void ExportFontInfoFromNative(ExportFontInfo* nativeObj, ref Autodesk.Revit.DB.ExportFontInfo managedObj, _api_type_tag_refclass typeTag)
  {
    eiug(nativeObj, ref managedObj);
  }

  /// <summary>
  /// LayerModifier has only a pointer variant here, forwarding to eiuv.
  /// </summary>
  internal static unsafe void LayerModifierFromNative(LayerModifier* nativeObj, ref Autodesk.Revit.DB.LayerModifier managedObj, _api_type_tag_refclass typeTag)
  {
    eiuv(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Takes ownership of the native object held by 'nativeObj' and clears the native slot.
  /// </summary>
  internal static unsafe void ExportLayerKeyFromNativeRef(ExportLayerKeyNative* nativeObj, ref Autodesk.Revit.DB.ExportLayerKey managedObj, _api_type_tag_refclass typeTag)
  {
    // Unlike the font-key Ref variant, which forwards to a shared routine, layer keys are
    // unwrapped here directly. The steps are to read the slot, treat 0 as null, and otherwise
    // detach the address and wrap it.
    ulong address = (ulong)(*(long*)nativeObj);
    if (address == 0ul)
    {
      managedObj = null;
    }
    else
    {
      ExportLayerKey* nativePtr = (ExportLayerKey*)address;
      *(long*)nativeObj = 0L;
      // The second constructor argument is true, the same flag the _Creator functions below pass
      // as owned. This matches the slot having been cleared, so responsibility for the key moves
      // to the wrapper.
      managedObj = new Autodesk.Revit.DB.ExportLayerKey(nativePtr, true);
    }
  }

  /// <summary>
  /// Takes ownership of the native object held by 'nativeObj' and clears the native slot.
  /// </summary>
  internal static unsafe void ExportLayerInfoFromNativeRef(ExportLayerInfoNative* nativeObj, ref Autodesk.Revit.DB.ExportLayerInfo managedObj, _api_type_tag_refclass typeTag)
  {
    // Same read-and-detach sequence as the layer-key variant, applied to an ExportLayerInfo slot.
    ulong address = (ulong)(*(long*)nativeObj);
    if (address == 0ul)
    {
      managedObj = null;
    }
    else
    {
      ExportLayerInfo* nativePtr = (ExportLayerInfo*)address;
      *(long*)nativeObj = 0L;
      // The owning wrapper is built only after the slot is zeroed, so even if the constructor
      // throws, the slot no longer refers to the object.
      managedObj = new Autodesk.Revit.DB.ExportLayerInfo(nativePtr, true);
    }
  }

  /// <summary>
  /// The pointer-taking layer-key variant does not detach anything itself; it forwards to eiut, so
  /// what happens to ownership is decided there.
  /// </summary>
  internal static unsafe void ExportLayerKeyFromNative(ExportLayerKey* nativeObj, ref Autodesk.Revit.DB.ExportLayerKey managedObj, _api_type_tag_refclass typeTag)
  {
    eiut(nativeObj, ref managedObj);
  }

  /// <summary>
  /// The layer-info pointer variant forwards to eius, separate from the inline Ref path above.
  /// </summary>
  internal static unsafe void ExportLayerInfoFromNative(ExportLayerInfo* nativeObj, ref Autodesk.Revit.DB.ExportLayerInfo managedObj, _api_type_tag_refclass typeTag)
  {
    eius(nativeObj, ref managedObj);
  }

  /// <summary>
  /// From here through the pattern types, each Ref/pointer pair calls one shared routine: eivh,
  /// eive, eivt, eivq, eiwf and eiwc. Only the parameter type differs between the two members of a
  /// pair.
  /// </summary>
  internal static unsafe void ExportLinetypeKeyFromNativeRef(ExportLinetypeKeyNative* nativeObj, ref Autodesk.Revit.DB.ExportLinetypeKey managedObj, _api_type_tag_refclass typeTag)
  {
    eivh(nativeObj, ref managedObj);
  }

  internal static unsafe void ExportLinetypeInfoFromNativeRef(ExportLinetypeInfoNative* nativeObj, ref Autodesk.Revit.DB.ExportLinetypeInfo managedObj, _api_type_tag_refclass typeTag)
  {
    eive(nativeObj, ref managedObj);
  }

  internal static unsafe void ExportLinetypeKeyFromNative(ExportLinetypeKey* nativeObj, ref Autodesk.Revit.DB.ExportLinetypeKey managedObj, _api_type_tag_refclass typeTag)
  {
    eivh(nativeObj, ref managedObj);
  }

  internal static unsafe void ExportLinetypeInfoFromNative(ExportLinetypeInfo* nativeObj, ref Autodesk.Revit.DB.ExportLinetypeInfo managedObj, _api_type_tag_refclass typeTag)
  {
    eive(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Lineweight keys go through eivt whichever slot type the caller has.
  /// </summary>
  internal static unsafe void ExportLineweightKeyFromNativeRef(ExportLineweightKeyNative* nativeObj, ref Autodesk.Revit.DB.ExportLineweightKey managedObj, _api_type_tag_refclass typeTag)
  {
    eivt(nativeObj, ref managedObj);
  }

  internal static unsafe void ExportLineweightInfoFromNativeRef(ExportLineweightInfoNative* nativeObj, ref Autodesk.Revit.DB.ExportLineweightInfo managedObj, _api_type_tag_refclass typeTag)
  {
    eivq(nativeObj, ref managedObj);
  }

  internal static unsafe void ExportLineweightKeyFromNative(ExportLineweightKey* nativeObj, ref Autodesk.Revit.DB.ExportLineweightKey managedObj, _api_type_tag_refclass typeTag)
  {
    eivt(nativeObj, ref managedObj);
  }

  internal static unsafe void ExportLineweightInfoFromNative(ExportLineweightInfo* nativeObj, ref Autodesk.Revit.DB.ExportLineweightInfo managedObj, _api_type_tag_refclass typeTag)
  {
    eivq(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Pattern Ref variants take ExportPatternKeyHandle and ExportPatternInfoHandle slots rather than
  /// the ...Native types used by the other export records, but still share their routines with the
  /// pointer variants.
  /// </summary>
  internal static unsafe void ExportPatternKeyFromNativeRef(ExportPatternKeyHandle* nativeObj, ref Autodesk.Revit.DB.ExportPatternKey managedObj, _api_type_tag_refclass typeTag)
  {
    eiwf(nativeObj, ref managedObj);
  }

  internal static unsafe void ExportPatternInfoFromNativeRef(ExportPatternInfoHandle* nativeObj, ref Autodesk.Revit.DB.ExportPatternInfo managedObj, _api_type_tag_refclass typeTag)
  {
    eiwc(nativeObj, ref managedObj);
  }

  internal static unsafe void ExportPatternKeyFromNative(ExportPatternKey* nativeObj, ref Autodesk.Revit.DB.ExportPatternKey managedObj, _api_type_tag_refclass typeTag)
  {
    eiwf(nativeObj, ref managedObj);
  }

  internal static unsafe void ExportPatternInfoFromNative(ExportPatternInfo* nativeObj, ref Autodesk.Revit.DB.ExportPatternInfo managedObj, _api_type_tag_refclass typeTag)
  {
    eiwc(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Takes ownership of the native object held by 'nativeObj' and clears the native slot.
  /// </summary>
  internal static unsafe void ExternalResourceReferenceFromNativeRef(LayoutBlock42* nativeObj, ref Autodesk.Revit.DB.ExternalResourceReference managedObj, _api_type_tag_refclass typeTag)
  {
    // A zero slot produces a null reference and leaves the slot untouched.
    ulong address = (ulong)(*(long*)nativeObj);
    if (address == 0ul)
    {
      managedObj = null;
    }
    else
    {
      ExternalResourceReference* nativePtr = (ExternalResourceReference*)address;
      *(long*)nativeObj = 0L;
      // This constructor takes only the pointer, with no owned flag, unlike the export-layer and
      // extrusion wrappers. It is still called only after the slot has been cleared.
      managedObj = new Autodesk.Revit.DB.ExternalResourceReference(nativePtr);
    }
  }

  /// <summary>
  /// This conversion takes an interface type tag instead of a refclass tag and forwards to eixq.
  /// </summary>
  internal static unsafe void ExternalResourceServerFromNative(IExternalResourceServer* nativeObj, ref Autodesk.Revit.DB.IExternalResourceServer managedObj, _api_type_tag_interface typeTag)
  {
    eixq(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Takes ownership of the native object held by 'nativeObj' and clears the native slot.
  /// </summary>
  internal static unsafe void ExtrusionAnalyzerFromNativeRef(LayoutBlock44* nativeObj, ref Autodesk.Revit.DB.ExtrusionAnalyzer managedObj, _api_type_tag_refclass typeTag)
  {
    // Extrusion analyzers use the same detach pattern: an address of 0 gives null, and otherwise
    // the slot is cleared and the address is wrapped.
    ulong address = (ulong)(*(long*)nativeObj);
    if (address == 0ul)
    {
      managedObj = null;
    }
    else
    {
      ExtrusionAnalyzer* nativePtr = (ExtrusionAnalyzer*)address;
      *(long*)nativeObj = 0L;
      // Passing true gives the wrapper the analyzer the slot used to hold.
      managedObj = new Autodesk.Revit.DB.ExtrusionAnalyzer(nativePtr, true);
    }
  }

  /// <summary>
  /// Face conversion is delegated to ggom, which works from a GFace pointer.
  /// </summary>
  internal static unsafe void FaceFromNative(GFace* nativeObj, ref Autodesk.Revit.DB.Face managedObj, _api_type_tag_refclass typeTag)
  {
    ggom(nativeObj, ref managedObj);
  }

  internal static unsafe void ExtrusionAnalyzerFaceAlignmentFromNative(ExtrusionAnalyzerFaceAlignment.Enum* nativeObj, ref Autodesk.Revit.DB.ExtrusionAnalyzerFaceAlignment managedObj, _api_type_tag_enum typeTag)
  {
    // The native enum is read as a 32-bit int and cast directly, so managed and native members
    // must share numeric values. For example, native value 2 becomes whichever managed member
    // equals 2, and a value with no matching member still passes through as an unnamed enum value.
    managedObj = (Autodesk.Revit.DB.ExtrusionAnalyzerFaceAlignment)(*(int*)nativeObj);
  }

  /// <summary>
  /// Returns the iterator pointer unchanged; the iterator is neither copied nor dereferenced.
  /// </summary>
  internal static unsafe global::Native.Layouts.StdLyhPointer.iterator* PassThroughLyhIterator(global::Native.Layouts.StdLyhPointer.iterator* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Identical in effect to the pass-through above: the same iterator pointer comes back.
  /// </summary>
  internal static unsafe global::Native.Layouts.StdLyhPointer.iterator* ForwardLyhIterator(global::Native.Layouts.StdLyhPointer.iterator* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// List-iterator counterpart of the pass-through, again returning the argument unchanged.
  /// </summary>
  internal static unsafe global::Native.Layouts.StdLvsList.iterator* PassThroughLvsIterator(global::Native.Layouts.StdLvsList.iterator* _Arg)
  {
    return _Arg;
  }

  internal static unsafe global::Native.Layouts.StdLvsList.iterator* ForwardLvsIterator(global::Native.Layouts.StdLvsList.iterator* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Returns the pointer-to-pointer as given; the inner pointer is not read.
  /// </summary>
  internal static unsafe global::Native.Layouts.NativeStdLwkHandle** PassThroughStdLwkPointer(global::Native.Layouts.NativeStdLwkHandle** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Calls the two-argument evbr overload, with both nodes viewed as AllocationInfo, to fill target
  /// from other, then returns target for chaining. target is typed as NativeWrenHandle but is
  /// treated as an allocation record here.
  /// </summary>
  internal static unsafe NativeWrenHandle* CopyTreeNodeInfo(NativeWrenHandle* target, NativeBlock0343* other)
  {
    evbr((TreeNodeAllocator.AllocationInfo*)target, (TreeNodeAllocator.AllocationInfo*)other);
    return target;
  }

  #endregion

  #region Marshalling for custom types

  /// <summary>
  /// Creator functions wrap an existing native pointer without checking it. owned is passed
  /// straight to the wrapper constructor, so the caller decides whether the wrapper takes the
  /// object over.
  /// </summary>
  internal static unsafe object FabricArea_FabricArea_Creator(FabricArea* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.Structure.FabricArea(pNativeObj, owned);
  }

  internal static unsafe object FabricAreaType_FabricAreaType_Creator(FabricAreaType* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.Structure.FabricAreaType(pNativeObj, owned);
  }

  internal static unsafe object FabricReinSpanSymbol_FabricReinSpanSymbol_Creator(FabricReinSpanSymbol* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.Structure.FabricReinSpanSymbol(pNativeObj, owned);
  }

  internal static unsafe object FabricRoundingManager_FabricRoundingManager_Creator(FabricRoundingManager* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.Structure.FabricRoundingManager(pNativeObj, owned);
  }

  /// <summary>
  /// Same creator shape for fabric sheets; a null pNativeObj is passed to the constructor
  /// unchanged.
  /// </summary>
  internal static unsafe object FabricSheet_FabricSheet_Creator(FabricSheet* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.Structure.FabricSheet(pNativeObj, owned);
  }

  internal static unsafe object FabricSheetType_FabricSheetType_Creator(FabricSheetType* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.Structure.FabricSheetType(pNativeObj, owned);
  }

  internal static unsafe object FabricWireType_FabricWireType_Creator(FabricWireType* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.Structure.FabricWireType(pNativeObj, owned);
  }

  /// <summary>
  /// Runs fcpw on the object first, and frees its memory afterwards only when asked.
  /// </summary>
  internal static unsafe void* DeleteFaceAPIUtils(FaceAPIUtils* _this, uint __delete)
  {
    fcpw(_this);
    // Only bit 0 of __delete is tested. For example, 1 or 3 makes the method run fcpw and then
    // free the memory, while 0 or 2 only runs fcpw.
    if ((__delete & 1) != 0)
    {
      delete(_this);
    }
    // _this is returned in both cases; after it has been freed it is only an address and must not
    // be dereferenced.
    return _this;
  }

  internal static unsafe object FaceNode_FaceNode_Creator(FaceNode* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.FaceNode(pNativeObj, owned);
  }

  internal static unsafe object FaceSplitter_FaceSplitter_Creator(FaceSplitter* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.FaceSplitter(pNativeObj, owned);
  }

  /// <summary>
  /// Filtered element collectors follow the same cleanup pattern, with ewxq as the first step.
  /// </summary>
  internal static unsafe void* DeleteFilteredElementCollector(FilteredElementCollector* _this, uint __delete)
  {
    ewxq(_this);
    if ((__delete & 1) != 0)
    {
      delete(_this);
    }
    return _this;
  }

  internal static unsafe object FaceWall_FaceWall_Creator(FaceWall* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.FaceWall(pNativeObj, owned);
  }

  /// <summary>
  /// Converts the managed wrapper to a native TriangulatedShellComponent pointer.
  /// </summary>
  internal static unsafe void TriangulatedShellComponentToNative(Autodesk.Revit.DB.TriangulatedShellComponent managedObj, TriangulatedShellComponent** nativeObj, ManagedToNativeParameter convParam)
  {
    // A non-null wrapper always wins: its native pointer is written into the slot, and convParam
    // is not consulted.
    if (managedObj != null)
    {
      *(long*)nativeObj = (long)managedObj.getNativeObjectAsTriangulatedShellComponent();
    }
    else
    {
      // With a null managed object and no conversion parameter, the method returns without
      // writing, so the slot keeps whatever it held before.
      if (convParam == null)
      {
        return;
      }
      // NullAllowed turns a null managed object into a stored 0. Every other option value falls
      // through to the exception below.
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *(long*)nativeObj = 0;
      }
      else
      {
        // The exception reports convParam.ArgName, so callers see the name of their own argument
        // rather than this helper's.
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITriangulatedShellComponentTypeConverter.h", 77, "APITriangulatedShellComponentTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
  }

  /// <summary>
  /// Converts the managed wrapper to a native TriangulatedSolidOrShell pointer.
  /// </summary>
  internal static unsafe void TriangulatedSolidOrShellToNative(Autodesk.Revit.DB.TriangulatedSolidOrShell managedObj, TriangulatedSolidOrShell** nativeObj, ManagedToNativeParameter convParam)
  {
    // Same null policy as the shell-component converter: wrapper present means write its pointer;
    // wrapper null with NullAllowed means write 0; a null parameter means return silently;
    // anything else throws.
    if (managedObj != null)
    {
      *(long*)nativeObj = (long)managedObj.getNativeObjectAsTriangulatedSolidOrShell();
    }
    else
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *(long*)nativeObj = 0;
      }
      else
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITriangulatedSolidOrShellTypeConverter.h", 77, "APITriangulatedSolidOrShellTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
  }

  /// <summary>
  /// Converts the managed wrapper to a native TriangulationInterface pointer.
  /// </summary>
  internal static unsafe void TriangulationInterfaceToNative(Autodesk.Revit.DB.TriangulationInterface managedObj, TriangulationInterface** nativeObj, ManagedToNativeParameter convParam)
  {
    // Same three-way null handling for triangulation interfaces.
    if (managedObj != null)
    {
      *(long*)nativeObj = (long)managedObj.getNativeObjectAsTriangulationInterface();
    }
    else
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *(long*)nativeObj = 0;
      }
      else
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITriangulationInterfaceTypeConverter.h", 81, "APITriangulationInterfaceTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
  }

  /// <summary>
  /// No type tag parameter here; conversion is done entirely by ekyt.
  /// </summary>
  internal static unsafe void TriOrQuadFacetFromNative(TriOrQuadFacet* nativeObj, ref Autodesk.Revit.DB.TriOrQuadFacet managedObj)
  {
    ekyt(nativeObj, ref managedObj);
  }

  /// <summary>
  /// A non-null pointer gets a wrapper constructed with false, so, in contrast to the Ref variants
  /// that clear their slot and pass true, the native definition is left with whoever supplied it.
  /// </summary>
  internal static unsafe void FailureDefinitionFromNative(FailureDefinition* nativeObj, ref Autodesk.Revit.DB.FailureDefinition managedObj)
  {
    if (nativeObj != null)
    {
      managedObj = new Autodesk.Revit.DB.FailureDefinition(nativeObj, false);
    }
    else
    {
      managedObj = null;
    }
  }

  /// <summary>
  /// Cleanup for a failure definition: fcrt runs first, and memory is freed only when bit 0 of
  /// __delete is set.
  /// </summary>
  internal static unsafe void* DeleteFailureDefinition(FailureDefinition* _this, uint __delete)
  {
    fcrt(_this);
    if ((__delete & 1) != 0)
    {
      delete(_this);
    }
    return _this;
  }

  /// <summary>
  /// Takes ownership of the native object held by 'nativeObj' and clears the native slot.
  /// </summary>
  internal static unsafe void FailureDefinitionAccessorFromNativeRef(FailureDefinitionAccessorHandle* nativeObj, ref Autodesk.Revit.DB.FailureDefinitionAccessor managedObj)
  {
    // Reads the accessor address from the handle slot; 0 yields null without modifying the slot.
    ulong address = (ulong)(*(long*)nativeObj);
    if (address == 0ul)
    {
      managedObj = null;
    }
    else
    {
      FailureDefinitionAccessor* nativePtr = (FailureDefinitionAccessor*)address;
      *(long*)nativeObj = 0L;
      // Built with true after the slot is cleared, in contrast to the non-owning pointer
      // conversions elsewhere in this file.
      managedObj = new Autodesk.Revit.DB.FailureDefinitionAccessor(nativePtr, true);
    }
  }

  /// <summary>
  /// The pointer variant forwards to ekza instead of constructing the wrapper here.
  /// </summary>
  internal static unsafe void FailureDefinitionAccessorFromNative(FailureDefinitionAccessor* nativeObj, ref Autodesk.Revit.DB.FailureDefinitionAccessor managedObj)
  {
    ekza(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Converts the managed wrapper to a native FailureHandlingOptions pointer.
  /// </summary>
  internal static unsafe void FailureHandlingOptionsToNative(Autodesk.Revit.DB.FailureHandlingOptions managedObj, FailureHandlingOptions** nativeObj, ManagedToNativeParameter convParam)
  {
    // A null FailureHandlingOptions is accepted only with NullAllowed; with any other option it
    // throws, and with no parameter the slot is left unwritten.
    if (managedObj != null)
    {
      *(long*)nativeObj = (long)managedObj.getNativeObjectAsFailureHandlingOptions();
    }
    else
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *(long*)nativeObj = 0;
      }
      else
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFailureHandlingOptionsTypeConverter.h", 85, "APIFailureHandlingOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
  }

  /// <summary>
  /// fcru runs unconditionally, and delete runs afterwards only when bit 0 of __delete is set.
  /// </summary>
  internal static unsafe void* DeleteFailureHandlingOptions(FailureHandlingOptions* _this, uint __delete)
  {
    fcru(_this);
    if ((__delete & 1) != 0)
    {
      delete(_this);
    }
    return _this;
  }

  /// <summary>
  /// Conversion into the managed accessor is done by ekzh.
  /// </summary>
  internal static unsafe void FailureMessageAccessorFromNative(FailureMessageAccessor* nativeObj, ref Autodesk.Revit.DB.FailureMessageAccessor managedObj)
  {
    ekzh(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Converts the managed wrapper to a native FailureMessageAccessor pointer.
  /// </summary>
  internal static unsafe void FailureMessageAccessorToNative(Autodesk.Revit.DB.FailureMessageAccessor managedObj, FailureMessageAccessor** nativeObj, ManagedToNativeParameter convParam)
  {
    // The reverse direction for the same type writes the pointer the wrapper exposes through
    // getNativeObjectAsFailureMessageAccessor.
    if (managedObj != null)
    {
      *(long*)nativeObj = (long)managedObj.getNativeObjectAsFailureMessageAccessor();
    }
    else
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *(long*)nativeObj = 0;
      }
      else
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFailureMessageAccessorTypeConverter.h", 72, "APIFailureMessageAccessorTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
  }

  /// <summary>
  /// Takes ownership of the native object held by 'nativeObj' and clears the native slot.
  /// </summary>
  internal static unsafe void FailureMessageFromNativeRef(FailureMessageHandle* nativeObj, ref Autodesk.Revit.DB.FailureMessage managedObj)
  {
    // Failure messages have two inline paths: this one detaches from a slot and owns the result,
    // while the pointer variant below borrows.
    ulong address = (ulong)(*(long*)nativeObj);
    if (address == 0ul)
    {
      managedObj = null;
    }
    else
    {
      FailureMessage* nativePtr = (FailureMessage*)address;
      *(long*)nativeObj = 0L;
      // Passing true here, versus false in FailureMessageFromNative, is the only difference
      // between the two wrappers built for a message.
      managedObj = new Autodesk.Revit.DB.FailureMessage(nativePtr, true);
    }
  }

  /// <summary>
  /// A direct pointer yields a non-owning wrapper, and the caller's pointer is left as it is; a
  /// null pointer gives a null reference.
  /// </summary>
  internal static unsafe void FailureMessageFromNative(FailureMessage* nativeObj, ref Autodesk.Revit.DB.FailureMessage managedObj)
  {
    if (nativeObj != null)
    {
      managedObj = new Autodesk.Revit.DB.FailureMessage(nativeObj, false);
    }
    else
    {
      managedObj = null;
    }
  }

  /// <summary>
  /// Converts the managed wrapper to a native FailureResolution pointer.
  /// </summary>
  internal static unsafe void FailureResolutionToNative(Autodesk.Revit.DB.FailureResolution managedObj, FailureResolution** nativeObj, ManagedToNativeParameter convParam)
  {
    // Null handling matches the other ToNative converters: the option decides between storing 0
    // and throwing.
    if (managedObj != null)
    {
      *(long*)nativeObj = (long)managedObj.getNativeObjectAsFailureResolution();
    }
    else
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *(long*)nativeObj = 0;
      }
      else
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFailureResolutionTypeConverter.h", 81, "APIFailureResolutionTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
  }

  /// <summary>
  /// fcrv runs first, then memory is freed only when bit 0 of __delete is set; _this is returned
  /// either way.
  /// </summary>
  internal static unsafe void* DeleteFailureMessageAccessor(FailureMessageAccessor* _this, uint __delete)
  {
    fcrv(_this);
    if ((__delete & 1) != 0)
    {
      delete(_this);
    }
    return _this;
  }

  /// <summary>
  /// Creator for failure resolutions; ownership follows the owned argument.
  /// </summary>
  internal static unsafe object FailureResolution_FailureResolution_Creator(FailureResolution* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.FailureResolution(pNativeObj, owned);
  }

  /// <summary>
  /// fdhf runs before the optional free, so cleanup happens whether or not the memory is released.
  /// </summary>
  internal static unsafe void* DeleteFailuresAccessor(FailuresAccessor* _this, uint __delete)
  {
    fdhf(_this);
    if ((__delete & 1) != 0)
    {
      delete(_this);
    }
    return _this;
  }

  /// <summary>
  /// Borrowing wrapper built with false; a null pointer maps to a null reference.
  /// </summary>
  internal static unsafe void FailuresAccessorFromNative(FailuresAccessor* nativeObj, ref Autodesk.Revit.DB.FailuresAccessor managedObj)
  {
    if (nativeObj != null)
    {
      managedObj = new Autodesk.Revit.DB.FailuresAccessor(nativeObj, false);
    }
    else
    {
      managedObj = null;
    }
  }

  /// <summary>
  /// Converts the managed wrapper to a native FailuresAccessor pointer.
  /// </summary>
  internal static unsafe void FailuresAccessorToNative(Autodesk.Revit.DB.FailuresAccessor managedObj, FailuresAccessor** nativeObj, ManagedToNativeParameter convParam)
  {
    // Writes the accessor's native pointer when present; otherwise the shared null policy applies.
    if (managedObj != null)
    {
      *(long*)nativeObj = (long)managedObj.getNativeObjectAsFailuresAccessor();
    }
    else
    {
      if (convParam == null)
      {
        return;
      }
      if (convParam.Option == ManagedToNativeOption.NullAllowed)
      {
        *(long*)nativeObj = 0;
      }
      else
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFailuresAccessorTypeConverter.h", 77, "APIFailuresAccessorTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
  }

  #endregion

  #region Marshalling for implicit inherited subtype

  /// <summary>
  /// Wraps an event-args pointer as the managed FailuresProcessingEventArgs, with the given
  /// ownership flag.
  /// </summary>
  internal static unsafe object FailuresProcessingEventArgs_FailuresProcessingEventArgs_Creator(FailuresProcessingEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
  {
    return new Autodesk.Revit.DB.Events.FailuresProcessingEventArgs(pNativeObj, owned);
  }

  #endregion

  #region Creation for Interface with callbacks

  /// <summary>
  /// Calls the static IFailuresProcessorBridgeCreator.create on every invocation; this method keeps
  /// no record of whether it has already run.
  /// </summary>
  internal static void CreateFailuresProcessorBridge()
  {
    Autodesk.Revit.DB.IFailuresProcessorBridgeCreator.create();
  }

  /// <summary>
  /// Runs the same create call and then hands back __InPtr exactly as given, without reading or
  /// writing through it.
  /// </summary>
  internal static unsafe global::q.IFailuresProcessorBridgeCreatorConstructor* CreateFailuresProcessorBridgeFrom(global::q.IFailuresProcessorBridgeCreatorConstructor* __InPtr)
  {
    Autodesk.Revit.DB.IFailuresProcessorBridgeCreator.create();
    return __InPtr;
  }

  #endregion

  /// <summary>
  /// Takes ownership of the native object held by 'nativeObj' and clears the native slot.
  /// </summary>
  internal static unsafe void FamilyThermalPropertiesFromNativeRef(LayoutBlock75* nativeObj, ref Autodesk.Revit.DB.FamilyThermalProperties managedObj)
  {
    // This detach helper has no type tag parameter; a zero address gives null and leaves the slot
    // alone.
    ulong address = (ulong)(*(long*)nativeObj);
    if (address == 0ul)
    {
      managedObj = null;
    }
    else
    {
      FamilyThermalProperties* nativePtr = (FamilyThermalProperties*)address;
      *(long*)nativeObj = 0L;
      // Constructed with the pointer alone after the slot has been zeroed, so the new wrapper is
      // the only holder of this address.
      managedObj = new Autodesk.Revit.DB.FamilyThermalProperties(nativePtr);
    }
  }

} // end of class Module
