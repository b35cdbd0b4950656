/*
 * Links raw memory blocks to managed Revit objects and to tree-based collections. Many of the
 * block types passed in here store their only data in their first 8 bytes, and the method decides
 * whether that value is a GCHandle, a raw pointer or a tree root. The Init...Handle methods
 * allocate a GCHandle for a managed object and store it in that slot. The Get and Read methods
 * turn the slot back into the typed object, and the Free methods release the handle and zero the
 * slot, so a block must be initialised before it is read and freed at most once. Wrappers for the
 * view, city and project-location collections forward begin, end, find, count, clear and destroy
 * to helper functions, and some of them first check for an empty root.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using LoadCase = global::Autodesk.Revit.DB.Structure.LoadCase;
using LoadUsage = global::Autodesk.Revit.DB.Structure.LoadUsage;
using LoadCombination = global::Autodesk.Revit.DB.Structure.LoadCombination;
using View = global::Autodesk.Revit.DB.View;

internal partial class Module1 {
    /// <summary>
    /// Frees the GCHandle stored in the first 8 bytes and then writes 0 there. A later Get, Read or
    /// Free on the same block therefore fails in the conversion from a zero IntPtr instead of using
    /// a released handle. Once this runs, the PointLoadType can be collected if nothing else holds
    /// it.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreePointLoadTypeHandle(NativeBlock24* self) {
        // The slot is read as a 64-bit value and turned back into a handle, so the block must have
        // been filled by InitPointLoadTypeHandle or its copy form.
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }
    /// <summary>
    /// Returns the PointLoadType behind the handle without releasing it, and the block keeps owning
    /// the handle. The cast throws if the handle targets an object of another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe global::Autodesk.Revit.DB.Structure.PointLoadType GetPointLoadType(NativeBlock24* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (global::Autodesk.Revit.DB.Structure.PointLoadType)handle.Target;
    }
    /// <summary>
    /// Does the same release-and-zero step as FreePointLoadTypeHandle, for the handle stored by
    /// InitLineLoadTypeHandle in a NativeBlock192.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeLineLoadTypeHandle(NativeBlock192* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }
    /// <summary>
    /// Returns the LineLoadType behind the block's handle. ReadLineLoadType further down performs
    /// the same conversion.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe global::Autodesk.Revit.DB.Structure.LineLoadType GetLineLoadType(NativeBlock192* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (global::Autodesk.Revit.DB.Structure.LineLoadType)handle.Target;
    }
    /// <summary>
    /// Does the same release-and-zero step for the area load type handle stored by
    /// InitAreaLoadTypeHandle in a NativeBlock18.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeAreaLoadTypeHandle(NativeBlock18* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }
    /// <summary>
    /// Returns the AreaLoadType behind the block's handle, leaving the handle owned by the block.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe global::Autodesk.Revit.DB.Structure.AreaLoadType GetAreaLoadType(NativeBlock18* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (global::Autodesk.Revit.DB.Structure.AreaLoadType)handle.Target;
    }
    /// <summary>
    /// The LoadCase, LoadUsage and LoadCombination blocks only have readers in this class. For
    /// each, the first 8 bytes must already hold a live GCHandle to an object of that exact type,
    /// or the conversion or the cast throws.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe LoadCase GetLoadCase(NativeBlock202* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (LoadCase)handle.Target;
    }
    [SecuritySafeCritical]
    internal static unsafe LoadUsage GetLoadUsage(NativeBlock23* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (LoadUsage)handle.Target;
    }
    [SecuritySafeCritical]
    internal static unsafe LoadCombination GetLoadCombination(NativeBlock212* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (LoadCombination)handle.Target;
    }
    /// <summary>
    /// Both getters return the class pointer from evzc or evza unchanged.
    /// </summary>
    internal static unsafe ARuntimeClass* GetRuntimeClassA() {
        return evzc();
    }
    internal static unsafe ARuntimeClass* GetRuntimeClassB() {
        return evza();
    }
    /// <summary>
    /// Compares only the first 8 bytes of each cursor, so two cursors are equal exactly when they
    /// hold the same position value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BlockRefCursorEquals(Native.Layouts.BlockRefCursor* self, Native.Layouts.BlockRefCursor* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PairRefCursorEquals(Native.Layouts.PairRefCursor* self, Native.Layouts.PairRefCursor* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NodeRefCursorEquals(Native.Layouts.NodeRefCursor* self, Native.Layouts.NodeRefCursor* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    /// <summary>
    /// The Unchecked and Rechecked overloads that follow are identity adapters: each one returns
    /// its argument pointer as it is. Iterator code can call them the same way for every container,
    /// and no conversion or range check happens.
    /// </summary>
    internal static unsafe Native.Layouts.NativeLoadCaseSet.iterator* Unchecked(Native.Layouts.NativeLoadCaseSet.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.NativeLoadCaseSet.iterator* Rechecked(Native.Layouts.NativeLoadCaseSet.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.LinkListBase.iterator* Unchecked(Native.Layouts.LinkListBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.LinkListBase.iterator* Rechecked(Native.Layouts.LinkListBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.NativePointLoadTypeBase.iterator* Unchecked(Native.Layouts.NativePointLoadTypeBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.NativePointLoadTypeBase.iterator* Rechecked(Native.Layouts.NativePointLoadTypeBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.MapListBase.iterator* Unchecked(Native.Layouts.MapListBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.MapListBase.iterator* Rechecked(Native.Layouts.MapListBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.NativeAreaLoadTypeBase.iterator* Unchecked(Native.Layouts.NativeAreaLoadTypeBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.NativeAreaLoadTypeBase.iterator* Rechecked(Native.Layouts.NativeAreaLoadTypeBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.SetBase.iterator* Unchecked(Native.Layouts.SetBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.HashSetBase.iterator* Unchecked(Native.Layouts.HashSetBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.HashMapBase.iterator* Unchecked(Native.Layouts.HashMapBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.OrderedMapBase.iterator* Unchecked(Native.Layouts.OrderedMapBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.SortedSetOfJai.iterator* Unchecked(Native.Layouts.SortedSetOfJai.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.SetBase.iterator* Rechecked(Native.Layouts.SetBase.iterator* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Ignores the iterator and returns the tag pointer it was given, so every iterator type with
    /// an overload here reports itself as bidirectional.
    /// </summary>
    internal static unsafe Native.Layouts.bidirectional_iterator_tag* IteratorCategory(Native.Layouts.bidirectional_iterator_tag* self, Native.Layouts.SetBase.iterator* iterator) {
        return self;
    }
    internal static unsafe Native.Layouts.HashSetBase.iterator* Rechecked(Native.Layouts.HashSetBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.bidirectional_iterator_tag* IteratorCategory(Native.Layouts.bidirectional_iterator_tag* self, Native.Layouts.HashSetBase.iterator* iterator) {
        return self;
    }
    internal static unsafe Native.Layouts.HashMapBase.iterator* Rechecked(Native.Layouts.HashMapBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.bidirectional_iterator_tag* IteratorCategory(Native.Layouts.bidirectional_iterator_tag* self, Native.Layouts.HashMapBase.iterator* iterator) {
        return self;
    }
    internal static unsafe Native.Layouts.OrderedMapBase.iterator* Rechecked(Native.Layouts.OrderedMapBase.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.bidirectional_iterator_tag* IteratorCategory(Native.Layouts.bidirectional_iterator_tag* self, Native.Layouts.OrderedMapBase.iterator* iterator) {
        return self;
    }
    internal static unsafe Native.Layouts.SortedSetOfJai.iterator* Rechecked(Native.Layouts.SortedSetOfJai.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.bidirectional_iterator_tag* IteratorCategory(Native.Layouts.bidirectional_iterator_tag* self, Native.Layouts.SortedSetOfJai.iterator* iterator) {
        return self;
    }
    /// <summary>
    /// These identity overloads for plain blocks keep the same Unchecked shape as the iterator
    /// adapters and return their argument untouched.
    /// </summary>
    internal static unsafe NativeBlock077* Unchecked(NativeBlock077* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeBlock57* Unchecked(NativeBlock57* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeBlock58* Unchecked(NativeBlock58* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeBlock56* Unchecked(NativeBlock56* _Arg) {
        return _Arg;
    }
    internal static unsafe NativeBlock55* Unchecked(NativeBlock55* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies the 8-byte position of a reference cursor into storage supplied by the caller and
    /// returns that storage. For example, a cursor holding 0x1000 produces a result holding 0x1000.
    /// The source cursor is not changed.
    /// </summary>
    internal static unsafe Native.Std70.NativeLoadCaseArrayIterator* CopyCursor(Native.Layouts.BlockRefCursor* self, Native.Std70.NativeLoadCaseArrayIterator* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    internal static unsafe Native.Std70.PairCursor* CopyCursor(Native.Layouts.PairRefCursor* self, Native.Std70.PairCursor* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    internal static unsafe Native.Std70.NodeCursor* CopyCursor(Native.Layouts.NodeRefCursor* self, Native.Std70.NodeCursor* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    /// <summary>
    /// Returns the LoadTypeBase behind a NativeBlock22 handle. The cast succeeds for any derived
    /// load type that InitLoadTypeBaseHandle stored.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe global::Autodesk.Revit.DB.Structure.LoadTypeBase GetLoadTypeBase(NativeBlock22* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (global::Autodesk.Revit.DB.Structure.LoadTypeBase)handle.Target;
    }
    /// <summary>
    /// ReadPointLoadType, ReadLineLoadType and ReadAreaLoadType repeat the conversions of the
    /// matching Get methods above. For the same block they return the same object.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe global::Autodesk.Revit.DB.Structure.PointLoadType ReadPointLoadType(NativeBlock24* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (global::Autodesk.Revit.DB.Structure.PointLoadType)handle.Target;
    }
    [SecuritySafeCritical]
    internal static unsafe global::Autodesk.Revit.DB.Structure.LineLoadType ReadLineLoadType(NativeBlock192* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (global::Autodesk.Revit.DB.Structure.LineLoadType)handle.Target;
    }
    [SecuritySafeCritical]
    internal static unsafe global::Autodesk.Revit.DB.Structure.AreaLoadType ReadAreaLoadType(NativeBlock18* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (global::Autodesk.Revit.DB.Structure.AreaLoadType)handle.Target;
    }
    /// <summary>
    /// Allocates a normal GCHandle for t and stores its value in the block, which keeps t alive
    /// until the handle is freed. The slot is overwritten, so the block must not already own a
    /// handle.
    /// </summary>
    internal static unsafe NativeBlock22* InitLoadTypeBaseHandle(NativeBlock22* self, global::Autodesk.Revit.DB.Structure.LoadTypeBase t) {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(t);
        *(long*)self = (long)pointer;
        return self;
    }
    /// <summary>
    /// Copy initialisation: reads the handle from r and allocates a second, independent handle to
    /// the same target. The two blocks then each own one handle and each must be freed separately;
    /// freeing r first leaves the object still reachable through this block.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeBlock22* InitLoadTypeBaseHandle(NativeBlock22* self, NativeBlock22* r) {
        IntPtr source = (IntPtr)(*(long*)r);
        GCHandle handle = (GCHandle)source;
        IntPtr pointer = (IntPtr)GCHandle.Alloc(handle.Target);
        *(long*)self = (long)pointer;
        return self;
    }
    /// <summary>
    /// Point-load version of the handle-allocating initialiser; pair it with
    /// FreePointLoadTypeHandle.
    /// </summary>
    internal static unsafe NativeBlock24* InitPointLoadTypeHandle(NativeBlock24* self, global::Autodesk.Revit.DB.Structure.PointLoadType t) {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(t);
        *(long*)self = (long)pointer;
        return self;
    }
    /// <summary>
    /// Copy form for point load types, which gives the new block its own handle to r's target
    /// rather than sharing r's handle.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeBlock24* InitPointLoadTypeHandle(NativeBlock24* self, NativeBlock24* r) {
        IntPtr source = (IntPtr)(*(long*)r);
        GCHandle handle = (GCHandle)source;
        IntPtr pointer = (IntPtr)GCHandle.Alloc(handle.Target);
        *(long*)self = (long)pointer;
        return self;
    }
    /// <summary>
    /// Line-load version of the initialiser; the handle it stores is released by
    /// FreeLineLoadTypeHandle.
    /// </summary>
    internal static unsafe NativeBlock192* InitLineLoadTypeHandle(NativeBlock192* self, global::Autodesk.Revit.DB.Structure.LineLoadType t) {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(t);
        *(long*)self = (long)pointer;
        return self;
    }
    /// <summary>
    /// Copy form for line load types; r keeps its own handle, and both must be freed.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeBlock192* InitLineLoadTypeHandle(NativeBlock192* self, NativeBlock192* r) {
        IntPtr source = (IntPtr)(*(long*)r);
        GCHandle handle = (GCHandle)source;
        IntPtr pointer = (IntPtr)GCHandle.Alloc(handle.Target);
        *(long*)self = (long)pointer;
        return self;
    }
    /// <summary>
    /// Area-load version of the initialiser; pair it with FreeAreaLoadTypeHandle.
    /// </summary>
    internal static unsafe NativeBlock18* InitAreaLoadTypeHandle(NativeBlock18* self, global::Autodesk.Revit.DB.Structure.AreaLoadType t) {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(t);
        *(long*)self = (long)pointer;
        return self;
    }
    /// <summary>
    /// Copy form for area load types, following the same ownership rule as the other copy
    /// initialisers.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeBlock18* InitAreaLoadTypeHandle(NativeBlock18* self, NativeBlock18* r) {
        IntPtr source = (IntPtr)(*(long*)r);
        GCHandle handle = (GCHandle)source;
        IntPtr pointer = (IntPtr)GCHandle.Alloc(handle.Target);
        *(long*)self = (long)pointer;
        return self;
    }
    /// <summary>
    /// Returns false only for end values 2 and 3 and true for every other value, including negative
    /// ones. For example, 0 and 1 give true and 3 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool isEndControlJoin(int end) {
        return end != 2 && end != 3;
    }
    /// <summary>
    /// Writes 0 into the first 8 bytes, leaving the line handle empty.
    /// </summary>
    internal static unsafe LineHandle* SetLineHandle(LineHandle* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Starts the array with a base pointer of 0. Until a real buffer address is stored, GetEndInfo
    /// and GetEndInfoData only compute small offsets from zero.
    /// </summary>
    internal static unsafe EndInfoArray* Init(EndInfoArray* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Adds n times 8 to the base pointer held in the first 8 bytes, with no bounds check. For
    /// example, a base of 0x2000 and n of 3 give 0x2018. A negative n moves below the base.
    /// </summary>
    internal static unsafe EndInfo* GetEndInfo(EndInfoArray* self, int n) {
        return (EndInfo*)(n * 8L + *(long*)self);
    }
    /// <summary>
    /// Both NativeStruct initialisers leave memory untouched and return self; the copy form ignores
    /// other.
    /// </summary>
    internal static unsafe NativeStruct* Init(NativeStruct* self) {
        return self;
    }
    [SpecialName]
    internal static unsafe NativeStruct* Init(NativeStruct* self, NativeStruct* other) {
        return self;
    }
    /// <summary>
    /// Returns the stored base pointer itself, which is the same address GetEndInfo gives for n
    /// equal to 0.
    /// </summary>
    internal static unsafe EndInfo* GetEndInfoData(EndInfoArray* self) {
        return (EndInfo*)*(long*)self;
    }
    /// <summary>
    /// Does nothing; count and buffer are accepted and left as they are.
    /// </summary>
    internal static unsafe void DestroyBuffer(ulong count, void* buffer) {
    }
    /// <summary>
    /// Returns pObject reinterpreted as a FamilyInstance when evhv accepts it against the class
    /// from ewab, and null otherwise. A null input skips the class lookup and also yields null. The
    /// typeTag argument only selects the overload and is never read.
    /// </summary>
    internal static unsafe FamilyInstance* DynamicCast(AObject* pObject, FamilyInstance* typeTag) {
        if (pObject != null) {
            ARuntimeClass* runtimeClass = ewab();
            if (evhv(pObject, runtimeClass)) {
                return (FamilyInstance*)pObject;
            }
        }
        return null;
    }
    /// <summary>
    /// Follows the same cast pattern, testing against the class from exoy before reinterpreting the
    /// pointer as a VWall.
    /// </summary>
    internal static unsafe VWall* DynamicCast(AObject* pObject, VWall* typeTag) {
        if (pObject != null) {
            ARuntimeClass* runtimeClass = exoy();
            if (evhv(pObject, runtimeClass)) {
                return (VWall*)pObject;
            }
        }
        return null;
    }
    /// <summary>
    /// Follows the same cast pattern, using the class from eyfx; this is the pointer that
    /// GetAssemblyInstanceClass also returns.
    /// </summary>
    internal static unsafe AssemblyInstance* DynamicCast(AObject* pObject, AssemblyInstance* typeTag) {
        if (pObject != null) {
            ARuntimeClass* runtimeClass = eyfx();
            if (evhv(pObject, runtimeClass)) {
                return (AssemblyInstance*)pObject;
            }
        }
        return null;
    }
    /// <summary>
    /// Follows the same cast pattern, using the class from eyfw, which matches GetText3dElemClass.
    /// </summary>
    internal static unsafe Text3dElem* DynamicCast(AObject* pObject, Text3dElem* typeTag) {
        if (pObject != null) {
            ARuntimeClass* runtimeClass = eyfw();
            if (evhv(pObject, runtimeClass)) {
                return (Text3dElem*)pObject;
            }
        }
        return null;
    }
    /// <summary>
    /// Follows the same cast pattern, using the class from eyfv, which matches GetRoomTagClass.
    /// </summary>
    internal static unsafe RoomTag* DynamicCast(AObject* pObject, RoomTag* typeTag) {
        if (pObject != null) {
            ARuntimeClass* runtimeClass = eyfv();
            if (evhv(pObject, runtimeClass)) {
                return (RoomTag*)pObject;
            }
        }
        return null;
    }
    /// <summary>
    /// Each getter returns the same class pointer that its DynamicCast overload tests against, so a
    /// class check done elsewhere with evhv gives the same answer as the cast.
    /// </summary>
    internal static unsafe ARuntimeClass* GetFamilyInstanceClass() {
        return ewab();
    }
    internal static unsafe ARuntimeClass* GetAssemblyInstanceClass() {
        return eyfx();
    }
    internal static unsafe ARuntimeClass* GetText3dElemClass() {
        return eyfw();
    }
    internal static unsafe ARuntimeClass* GetRoomTagClass() {
        return eyfv();
    }
    /// <summary>
    /// Changes only the first 32-bit word of the render node. For any fill type other than None,
    /// the mask 0x3DFFFFFF clears bits 25, 30 and 31, then the OR sets bit 25, and the stencil type
    /// is not used. For None, bit 25 is cleared. A known stencil then sets bit 30 and writes bit
    /// 31, while Unknown clears both bits 30 and 31.
    /// </summary>
    internal static unsafe void SetColorFill(GRenderNode* pNode, global::Autodesk.Revit.DB.ElementColorFillType fillType, global::Autodesk.Revit.DB.ElementColorFillStencilType stencilType) {
        if (fillType != global::Autodesk.Revit.DB.ElementColorFillType.None) {
            *(int*)pNode = *(int*)pNode & 1040187391 | 33554432;
        } else {
            *(int*)pNode = *(int*)pNode & -33554433;
            // Worked example: a word of 0x02000005 with fill None and stencil Front becomes
            // 0x00000005 after bit 25 is cleared, 0x40000005 after bit 30 is set, and 0xC0000005
            // after bit 31 is set.
            uint flags = (uint)(*(int*)pNode);
            if (stencilType != global::Autodesk.Revit.DB.ElementColorFillStencilType.Unknown) {
                uint withStencil = flags | 1073741824u;
                *(int*)pNode = (int)withStencil;
                // Front maps to 1 and every other known stencil maps to 0. The masked OR below
                // replaces bit 31 and keeps bits 0 to 30, including the bit 30 just set.
                uint stencilBit = stencilType == global::Autodesk.Revit.DB.ElementColorFillStencilType.Front ? 1u : 0u;
                *(int*)pNode = (int)(stencilBit << 31) | ((int)withStencil & 2147483647);
            } else {
                *(int*)pNode = (int)flags & 1073741823;
            }
        }
    }
    /// <summary>
    /// Views the block as a NativeObject and hands it to eviz.
    /// </summary>
    internal static unsafe void Destroy(Native.NativeNectar* self) {
        eviz((Native.NativeObject*)self);
    }
    /// <summary>
    /// Runs dxvh on the block viewed as a NativeViewCollection and, when bit 0 of flags is set,
    /// also releases the block with delete. Flags 0 only destroys; flags 1 or 3 destroys and
    /// releases. The same address is returned in both cases, so after a releasing call it must not
    /// be dereferenced.
    /// </summary>
    internal static unsafe void* DestroyAndDelete(Native.NativeBlock22* self, uint flags) {
        Native.Layouts.NativeViewCollection* pThis = (Native.Layouts.NativeViewCollection*)self;
        dxvh(pThis);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return self;
    }
    /// <summary>
    /// Destroys the view collection in place without releasing the block. It makes the same dxvh
    /// call as DestroyAndDelete with flags 0.
    /// </summary>
    internal static unsafe void Destroy(Native.NativeBlock22* self) {
        Native.Layouts.NativeViewCollection* pThis = (Native.Layouts.NativeViewCollection*)self;
        dxvh(pThis);
    }
    internal static unsafe void Destroy(Native.NativeBlock105* self) {
        Native.Layouts.NativeViewCollection* pThis = (Native.Layouts.NativeViewCollection*)self;
        dxvh(pThis);
    }
    /// <summary>
    /// Sets the root to 0, which Count, Clear and HasTree treat as having no tree.
    /// </summary>
    internal static unsafe Native.NativeBlock22* Init(Native.NativeBlock22* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Begin, End, ReverseBegin and ReverseEnd each fill the caller's result storage through dxux,
    /// dxuy, dxuz or dxva and return that same pointer.
    /// </summary>
    internal static unsafe Native.Layouts.NativeViewCollection.iterator* Begin(Native.NativeBlock105* self, Native.Layouts.NativeViewCollection.iterator* result) {
        dxux((Native.Layouts.NativeViewCollection*)self, result);
        return result;
    }
    internal static unsafe Native.Layouts.NativeViewCollection.iterator* End(Native.NativeBlock105* self, Native.Layouts.NativeViewCollection.iterator* result) {
        dxuy((Native.Layouts.NativeViewCollection*)self, result);
        return result;
    }
    internal static unsafe Native.Layouts.Block16Record04* ReverseBegin(Native.NativeBlock105* self, Native.Layouts.Block16Record04* result) {
        dxuz((Native.Layouts.NativeViewCollection*)self, result);
        return result;
    }
    internal static unsafe Native.Layouts.Block16Record04* ReverseEnd(Native.NativeBlock105* self, Native.Layouts.Block16Record04* result) {
        dxva((Native.Layouts.NativeViewCollection*)self, result);
        return result;
    }
    /// <summary>
    /// Leaves the empty test to dxvc and does not check the root here first, unlike Count and
    /// Clear.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(Native.NativeBlock105* self) {
        return dxvc((Native.Layouts.NativeViewCollection*)self);
    }
    /// <summary>
    /// Returns 0 without any further call when the root pointer is zero. Otherwise dxvn gets the
    /// tree from the collection and dxvw counts against _Kv.
    /// </summary>
    internal static unsafe uint Count(Native.NativeBlock105* self, NativeBlock65* _Kv) {
        if (*(long*)self != 0L) {
            return dxvw(dxvn((Native.Layouts.NativeViewCollection*)self), _Kv);
        }
        return 0u;
    }
    /// <summary>
    /// Clears through the tree only when a root exists; a zero root is left as it is.
    /// </summary>
    internal static unsafe void Clear(Native.NativeBlock105* self) {
        if (*(long*)self != 0L) {
            dxvx(dxvn((Native.Layouts.NativeViewCollection*)self));
        }
    }
    /// <summary>
    /// Writes the position that dxvg produces for _Kv into result and returns result.
    /// </summary>
    internal static unsafe Native.Layouts.NativeViewCollection.iterator* Find(Native.NativeBlock105* self, Native.Layouts.NativeViewCollection.iterator* result, NativeBlock65* _Kv) {
        dxvg((Native.Layouts.NativeViewCollection*)self, result, _Kv);
        return result;
    }
    internal static unsafe void Destroy(Native.Layouts.NativeViewCollection* self) {
        dxvh(self);
    }
    /// <summary>
    /// Reinterprets the mutable iterator as a const iterator so that the single comparison dxvk
    /// serves both kinds. The not-equal forms return its negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(Native.Layouts.ViewTree.iterator* self, Native.Layouts.ViewTree.const_iterator* _X) {
        return dxvk((Native.Layouts.ViewTree.const_iterator*)self, _X);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(Native.Layouts.ViewTree.iterator* self, Native.Layouts.ViewTree.const_iterator* _X) {
        return !dxvk((Native.Layouts.ViewTree.const_iterator*)self, _X);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(Native.Layouts.ViewTree.const_iterator* self, Native.Layouts.ViewTree.const_iterator* _X) {
        return !dxvk(self, _X);
    }
    /// <summary>
    /// Sets the root of a NativeBlock105 to 0, matching the empty state the other collection
    /// methods check for.
    /// </summary>
    internal static unsafe Native.NativeBlock105* Init(Native.NativeBlock105* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Applies the same zero-root guard as the NativeBlock105 Count, for callers that hold the
    /// collection layout directly.
    /// </summary>
    internal static unsafe uint Count(Native.Layouts.NativeViewCollection* self, NativeBlock65* _X) {
        if (*(long*)self != 0L) {
            return dxvw(dxvn(self), _X);
        }
        return 0u;
    }
    internal static unsafe void Clear(Native.Layouts.NativeViewCollection* self) {
        if (*(long*)self != 0L) {
            dxvx(dxvn(self));
        }
    }
    /// <summary>
    /// Increment and Decrement move the iterator in place through dxwb and dxwa and return the same
    /// iterator, like prefix ++ and --.
    /// </summary>
    internal static unsafe Native.Layouts.ViewTree.iterator* Increment(Native.Layouts.ViewTree.iterator* self) {
        dxwb((Native.Layouts.ViewTree.const_iterator*)self);
        return self;
    }
    internal static unsafe Native.Layouts.ViewTree.iterator* Decrement(Native.Layouts.ViewTree.iterator* self) {
        dxwa((Native.Layouts.ViewTree.const_iterator*)self);
        return self;
    }
    internal static unsafe Native.Layouts.NativeViewCollection* Init(Native.Layouts.NativeViewCollection* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// GetTree returns the raw root pointer from the first 8 bytes, and HasTree tests that same
    /// value against zero.
    /// </summary>
    internal static unsafe Native.Layouts.ViewTree* GetTree(Native.Layouts.NativeViewCollection* self) {
        return (Native.Layouts.ViewTree*)*(long*)self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasTree(Native.Layouts.NativeViewCollection* self) {
        return *(long*)self != 0L;
    }
    /// <summary>
    /// The byte allocator keeps no state: Init and Destroy do nothing, and Deallocate passes p to
    /// evcl without passing count on.
    /// </summary>
    internal static unsafe Native.NativeByteAllocator* Init(Native.NativeByteAllocator* self) {
        return self;
    }
    internal static unsafe void Destroy(Native.NativeByteAllocator* self) {
    }
    internal static unsafe void Deallocate(Native.NativeByteAllocator* self, void* p, uint count) {
        evcl(p);
    }
    /// <summary>
    /// Treats HarborKnot as TreeNodeAllocator allocation info. evbr sets it up and evbt in Destroy
    /// tears it down, so the two must be paired.
    /// </summary>
    internal static unsafe HarborKnot* Init(HarborKnot* self) {
        evbr((TreeNodeAllocator.AllocationInfo*)self);
        return self;
    }
    internal static unsafe void Destroy(HarborKnot* self) {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }
    /// <summary>
    /// Reinterprets the node pointer as a pointer to a node pointer, which means reading the node's
    /// first 8 bytes as a link.
    /// </summary>
    internal static unsafe Native.Layouts.ViewTree._Node** NodeReference(Native.Layouts.ViewTree._Node* _P) {
        return (Native.Layouts.ViewTree._Node**)_P;
    }
    /// <summary>
    /// Ordering of view keys is decided only by dxxw; self carries no state and is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Compare(Native.Layouts.ViewKeyCompare* self, NativeBlock65* _Left, NativeBlock65* _Right) {
        return dxxw(_Left, _Right);
    }
    /// <summary>
    /// Each stored value serves as its own key, so x is returned unchanged.
    /// </summary>
    internal static unsafe NativeBlock65* ExtractKey(Native.Layouts.ViewKeyExtractor* self, NativeBlock65* x) {
        return x;
    }
    /// <summary>
    /// Passes 1, n and 0 to evcm and returns the result as a byte pointer.
    /// </summary>
    internal static unsafe sbyte* Allocate(Native.NativeByteAllocator* self, uint n) {
        return (sbyte*)evcm(1u, n, 0L);
    }
    /// <summary>
    /// Builds the value at _P from _V through dxyi; self is not read.
    /// </summary>
    internal static unsafe void Construct(Native.Layouts.ViewTree* self, NativeBlock65* _P, NativeBlock65* _V) {
        dxyi(_P, _V);
    }
    /// <summary>
    /// Tears down a NativeBlock0872 with the same evbt call used for HarborKnot.
    /// </summary>
    internal static unsafe void Destroy(NativeBlock0872* self) {
        evbt((TreeNodeAllocator.AllocationInfo*)self);
    }
    /// <summary>
    /// Follows the same cast pattern as the other overloads, using the class from eygu, which
    /// GetSectionClass also returns.
    /// </summary>
    internal static unsafe Section* DynamicCast(AObject* pObject, Section* typeTag) {
        if (pObject != null) {
            ARuntimeClass* runtimeClass = eygu();
            if (evhv(pObject, runtimeClass)) {
                return (Section*)pObject;
            }
        }
        return null;
    }
    /// <summary>
    /// Destroys a view tree in place through dxyo, without releasing its memory.
    /// </summary>
    internal static unsafe void Destroy(Native.Layouts.ViewTree* _Ptr) {
        dxyo(_Ptr);
    }
    /// <summary>
    /// evbr receives both the new block and other, each viewed as allocation info.
    /// </summary>
    internal static unsafe NativeBlock0872* Init(NativeBlock0872* self, HarborKnot* other) {
        evbr((TreeNodeAllocator.AllocationInfo*)self, (TreeNodeAllocator.AllocationInfo*)other);
        return self;
    }
    /// <summary>
    /// Uses the same flags rule as the collection DestroyAndDelete: dxyo always runs, and delete
    /// follows only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyAndDelete(Native.Layouts.ViewTree* self, uint flags) {
        dxyo(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return self;
    }
    /// <summary>
    /// Releases the view's GCHandle and zeroes the slot, so the View can be collected and a second
    /// free fails on the zero value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeViewHandle(NativeBlock31* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }
    /// <summary>
    /// Returns the View behind the handle; the cast throws if the target is not a View.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe View GetView(NativeBlock31* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (View)handle.Target;
    }
    /// <summary>
    /// Returns the Section class pointer from eygu.
    /// </summary>
    internal static unsafe ARuntimeClass* GetSectionClass() {
        return eygu();
    }
    /// <summary>
    /// Identity adapters for the view collection and tree iterators; each returns its argument
    /// pointer unchanged.
    /// </summary>
    internal static unsafe Native.Layouts.NativeViewCollection.iterator* Unchecked(Native.Layouts.NativeViewCollection.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.NativeViewCollection.iterator* Rechecked(Native.Layouts.NativeViewCollection.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.ViewTree.iterator* Unchecked(Native.Layouts.ViewTree.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.ViewTree.iterator* Rechecked(Native.Layouts.ViewTree.iterator* _Arg) {
        return _Arg;
    }
    internal static unsafe Native.Layouts.bidirectional_iterator_tag* IteratorCategory(Native.Layouts.bidirectional_iterator_tag* self, Native.Layouts.ViewTree.iterator* iterator) {
        return self;
    }
    internal static unsafe NativeBlock65* Unchecked(NativeBlock65* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Performs the same conversion as GetView and returns the same object for the same block.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe View ReadView(NativeBlock31* self) {
        GCHandle handle = (GCHandle)(IntPtr)(*(long*)self);
        return (View)handle.Target;
    }
    /// <summary>
    /// Roots the View with a new GCHandle stored in the first 8 bytes; FreeViewHandle is the
    /// matching release.
    /// </summary>
    internal static unsafe NativeBlock31* InitViewHandle(NativeBlock31* self, View t) {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(t);
        *(long*)self = (long)pointer;
        return self;
    }
    /// <summary>
    /// Gives this block its own handle to r's View, so both blocks must be freed separately.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeBlock31* InitViewHandle(NativeBlock31* self, NativeBlock31* r) {
        IntPtr source = (IntPtr)(*(long*)r);
        GCHandle handle = (GCHandle)source;
        IntPtr pointer = (IntPtr)GCHandle.Alloc(handle.Target);
        *(long*)self = (long)pointer;
        return self;
    }
    /// <summary>
    /// Uses the same destroy-then-optional-delete rule for the city collection: dycf always runs,
    /// and delete runs when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyAndDelete(Native.NativeCitySet* self, uint flags) {
        Native.Layouts.NativeCityCollection* pThis = (Native.Layouts.NativeCityCollection*)self;
        dycf(pThis);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return self;
    }
    /// <summary>
    /// Destroys the city collection in place through dycf without releasing the block.
    /// </summary>
    internal static unsafe void Destroy(Native.NativeCitySet* self) {
        Native.Layouts.NativeCityCollection* pThis = (Native.Layouts.NativeCityCollection*)self;
        dycf(pThis);
    }
    internal static unsafe void Destroy(Native.NativeBlock109* self) {
        Native.Layouts.NativeCityCollection* pThis = (Native.Layouts.NativeCityCollection*)self;
        dycf(pThis);
    }
    /// <summary>
    /// Passes the angle to putInRange together with 0.0, 2π written as 6.28318530717958, and 0. The
    /// range of the result is whatever putInRange makes of those arguments.
    /// </summary>
    internal static unsafe double rangeMinusPiToPi(double angle) {
        return putInRange(angle, 0.0, 6.28318530717958, 0L);
    }
    /// <summary>
    /// Returns a fixed tolerance of 1E-09 that does not depend on the size of the values being
    /// compared.
    /// </summary>
    internal static double GetTolerance() {
        return 1E-09;
    }
    internal static double AbsoluteValue(double value) {
        return Math.Abs(value);
    }
    /// <summary>
    /// Runs dycw on the container and, when bit 0 of flags is set, releases the block with delete,
    /// returning its address either way.
    /// </summary>
    internal static unsafe void* DestroyAndDelete(Native.ProjectLocationContainer* self, uint flags) {
        Native.Layouts.NativeContainer* pThis = (Native.Layouts.NativeContainer*)self;
        dycw(pThis);
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return self;
    }
    /// <summary>
    /// Destroys the project location container in place through dycw.
    /// </summary>
    internal static unsafe void Destroy(Native.ProjectLocationContainer* self) {
        Native.Layouts.NativeContainer* pThis = (Native.Layouts.NativeContainer*)self;
        dycw(pThis);
    }
    internal static unsafe void Destroy(Native.NativeBlock091* self) {
        Native.Layouts.NativeContainer* pThis = (Native.Layouts.NativeContainer*)self;
        dycw(pThis);
    }
    /// <summary>
    /// Sets the city collection's root to 0, the empty state that Count and Clear check for.
    /// </summary>
    internal static unsafe Native.NativeCitySet* Init(Native.NativeCitySet* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// The city iterator methods fill result through dybv, dybw, dybx or dyby and return it.
    /// </summary>
    internal static unsafe Native.Layouts.NativeCityCollection.iterator* Begin(Native.NativeBlock109* self, Native.Layouts.NativeCityCollection.iterator* result) {
        dybv((Native.Layouts.NativeCityCollection*)self, result);
        return result;
    }
    internal static unsafe Native.Layouts.NativeCityCollection.iterator* End(Native.NativeBlock109* self, Native.Layouts.NativeCityCollection.iterator* result) {
        dybw((Native.Layouts.NativeCityCollection*)self, result);
        return result;
    }
    internal static unsafe Native.Layouts.Block16Record08* ReverseBegin(Native.NativeBlock109* self, Native.Layouts.Block16Record08* result) {
        dybx((Native.Layouts.NativeCityCollection*)self, result);
        return result;
    }
    internal static unsafe Native.Layouts.Block16Record08* ReverseEnd(Native.NativeBlock109* self, Native.Layouts.Block16Record08* result) {
        dyby((Native.Layouts.NativeCityCollection*)self, result);
        return result;
    }
    /// <summary>
    /// Leaves the empty test to dyca without a local check of the root.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(Native.NativeBlock109* self) {
        return dyca((Native.Layouts.NativeCityCollection*)self);
    }
    /// <summary>
    /// Returns 0 when the root is zero. Otherwise dydc gets the tree and dydl counts against the
    /// city key.
    /// </summary>
    internal static unsafe uint Count(Native.NativeBlock109* self, CityKey* _Kv) {
        if (*(long*)self != 0L) {
            return dydl(dydc((Native.Layouts.NativeCityCollection*)self), _Kv);
        }
        return 0u;
    }
    /// <summary>
    /// Clears through dydm only when a root exists.
    /// </summary>
    internal static unsafe void Clear(Native.NativeBlock109* self) {
        if (*(long*)self != 0L) {
            dydm(dydc((Native.Layouts.NativeCityCollection*)self));
        }
    }
    /// <summary>
    /// Writes the position that dyce produces for the city key into result.
    /// </summary>
    internal static unsafe Native.Layouts.NativeCityCollection.iterator* Find(Native.NativeBlock109* self, Native.Layouts.NativeCityCollection.iterator* result, CityKey* _Kv) {
        dyce((Native.Layouts.NativeCityCollection*)self, result, _Kv);
        return result;
    }
    internal static unsafe void Destroy(Native.Layouts.NativeCityCollection* self) {
        dycf(self);
    }
    /// <summary>
    /// Reinterprets the mutable city iterator as const so that dyci handles every comparison; the
    /// not-equal forms negate it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(Native.Layouts.CityTree.iterator* self, Native.Layouts.CityTree.const_iterator* _X) {
        return dyci((Native.Layouts.CityTree.const_iterator*)self, _X);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(Native.Layouts.CityTree.iterator* self, Native.Layouts.CityTree.const_iterator* _X) {
        return !dyci((Native.Layouts.CityTree.const_iterator*)self, _X);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(Native.Layouts.CityTree.const_iterator* self, Native.Layouts.CityTree.const_iterator* _X) {
        return !dyci(self, _X);
    }
    /// <summary>
    /// Takes ownership of p by storing it in the first 8 bytes; Destroy later runs evry on it and
    /// deletes it, so p must be releasable by delete.
    /// </summary>
    internal static unsafe NativeBlob074* Init(NativeBlob074* self, CitiesList* p) {
        *(long*)self = (long)p;
        return self;
    }
    /// <summary>
    /// A null list is skipped; otherwise evry runs before delete releases the memory. The slot
    /// still holds the old address afterwards, so Destroy must run only once per Init.
    /// </summary>
    internal static unsafe void Destroy(NativeBlob074* self) {
        CitiesList* duplicateCityListKeys = (CitiesList*)*(long*)self;
        if (duplicateCityListKeys != null) {
            evry(duplicateCityListKeys);
            delete((void*)duplicateCityListKeys);
        }
    }
    /// <summary>
    /// Returns the stored list pointer without changing ownership.
    /// </summary>
    internal static unsafe CitiesList* GetCitiesList(NativeBlob074* self) {
        return (CitiesList*)*(long*)self;
    }
    /// <summary>
    /// Sets the container root to 0.
    /// </summary>
    internal static unsafe Native.ProjectLocationContainer* Init(Native.ProjectLocationContainer* self) {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Fills result with the container's first position through dycm and returns it.
    /// </summary>
    internal static unsafe Native.Layouts.NativeContainer.iterator* Begin(Native.NativeBlock091* self, Native.Layouts.NativeContainer.iterator* result) {
        dycm((Native.Layouts.NativeContainer*)self, result);
        return result;
    }
}
