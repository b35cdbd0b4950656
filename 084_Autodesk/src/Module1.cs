/*
 * Low-level helpers that move values between managed objects and native memory laid out as 32-bit
 * words, reading and writing fields at fixed byte offsets through pointer casts. Converters turn
 * native handles into managed wrappers (ExternalEvent, drop and external-event handlers,
 * ElementId) and back. For a null managed value they throw an argument-null exception unless the
 * conversion parameter is absent or marked sensitive. Handle helpers follow three patterns: moves
 * that read a pointer and zero the source slot, copies that share a pointer and increment the word
 * at offset 4 of the target, and proxy links that call AddReference before SetProxyTarget. Another
 * group reads a tree layout whose node keeps links at offsets 0, 4 and 8, bytes at 12 and 13, and
 * its value at 16. GCHandle wrappers hold one handle per copy, so each init or copy needs its own
 * free.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Writes the type code into the first 32-bit word of e and returns e, so the call can be
    /// chained like a constructor.
    /// </summary>
    internal static EoaType* InitEoaType(EoaType* e, int type)
    {
        *(int*)e = type;
        return e;
    }

    /// <summary>
    /// Copies only the first 32-bit word of x into e; the value is shared and no reference count is
    /// touched.
    /// </summary>
    internal static ARuntimeClassRef* CopyRuntimeClassRef(ARuntimeClassRef* e, ARuntimeClassRef* x)
    {
        *(int*)e = *(int*)x;
        return e;
    }

    /// <summary>
    /// The tag parameter only selects this overload; all conversion is done by
    /// ConvertStringToNative with the same three arguments.
    /// </summary>
    internal static void MarshalStringToNative(string managedObj, AString* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_astring __unnamed003)
    {
        ConvertStringToNative(managedObj, nativeObj, convParam);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasManagedDropHandler(Autodesk.Revit.UI.IDropHandlerBridge* e)
    {
        // True only when GetManagedDropHandler returns a non-null managed object for this bridge
        // pointer.
        return GetManagedDropHandler((Autodesk.Revit.UI.IDropHandlerBridge*)e) != null;
    }

    internal static ObjectHandle* InitObjectHandle(ObjectHandle* e, object t)
    {
        // GCHandle.Alloc without a type argument creates a Normal handle, which keeps t alive
        // until the handle is freed. The handle value is kept in e's first 32-bit word, so
        // FreeObjectHandle must later be called on e exactly once.
        GCHandle hT = GCHandle.Alloc(t);
        System.IntPtr hT2;
        hT2 = (System.IntPtr)hT;
        *(int*)e = (int)hT2.ToPointer();
        return e;
    }

    internal static ObjectHandle* CopyObjectHandle(ObjectHandle* e, ObjectHandle* r)
    {
        // The stored word is turned back into a GCHandle, and a second, independent handle is
        // allocated for the same target. After this, e and r each own a handle and each must be
        // freed through FreeObjectHandle; freeing one leaves the other valid.
        nint hR2 = new System.IntPtr(*(int*)r);
        System.IntPtr hR;
        GCHandle hGCHandle = (GCHandle)hR2;
        hR = (System.IntPtr)GCHandle.Alloc(hGCHandle.Target);
        *(int*)e = (int)hR.ToPointer();
        return e;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeObjectHandle(ObjectHandle* e)
    {
        // The handle is freed and then the slot is zeroed. A second call on the same slot would
        // turn zero into an unallocated GCHandle, and Free on that throws
        // InvalidOperationException.
        nint h = new System.IntPtr(*(int*)e);
        GCHandle gcHandle = (GCHandle)h;
        gcHandle.Free();
        *(int*)e = 0;
    }

    /// <summary>
    /// The link is always released first, and the low bit of h then decides whether the ProxyA
    /// block itself is deleted. For example, h = 1 releases and deletes, while h = 0 or h = 2 only
    /// releases and leaves the memory in place. e is returned either way.
    /// </summary>
    internal static void* DestroyProxyA(ProxyA* e, uint h)
    {
        ProxyA* hArg1 = (ProxyA*)e;
        ReleaseProxyLink((ProxyLink*)hArg1);
        if (h % 2 != 0)
        {
            delete(e);
        }
        return e;
    }
    
    /// <summary>
    /// Same contract as DestroyProxyA: release the link, then delete the block only when h is odd,
    /// so h = 3 deletes and h = 2 does not.
    /// </summary>
    internal static void* DestroyProxyB(ProxyB* e, uint h)
    {
        ProxyB* hArg1 = (ProxyB*)e;
        ReleaseProxyLink((ProxyLink*)hArg1);
        if ((h % 2) != 0)
        {
            delete(e);
        }
        return e;
    }

    /// <summary>
    /// Matches DestroyProxyA with an even h: the link is released and the ProxyA block stays
    /// allocated.
    /// </summary>
    internal static void ReleaseProxyA(ProxyA* e)
    {
        ProxyA* hArg1 = (ProxyA*)e;
        ReleaseProxyLink((ProxyLink*)hArg1);
    }

    internal static void ReleaseProxyB(ProxyB* e)
    {
        ProxyB* hArg1 = (ProxyB*)e;
        ReleaseProxyLink((ProxyLink*)hArg1);
    }

    /// <summary>
    /// The ref modifier is never used to write back; the current string is passed by value to
    /// ConvertStringToNative.
    /// </summary>
    internal static void MarshalStringRefToNative(ref string managedObj, AString* nativeObj, ManagedToNativeParameter convParam)
    {
        ConvertStringToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A non-null target of wp gets an extra AddReference before it is bound to e, so both links
    /// hold their own reference. When wp has no target, e is set to null rather than keeping its
    /// previous target.
    /// </summary>
    internal static ReferenceLink* CopyReferenceLink(ReferenceLink* e, ReferenceLink* wp)
    {
        bool hasTarget;
        if (GetProxyTarget((ProxyLink*)wp) == null)
        {
            hasTarget = false;
        }
        else
        {
            hasTarget = true;
        }
        ReferenceableClass* addedReference;
        if (hasTarget)
        {
            addedReference = AddReference(GetProxyTarget((ProxyLink*)wp));
        }
        else
        {
            addedReference = null;
        }
        SetProxyTarget((ProxyLink*)e, (ReferenceableClass*)addedReference);
        return e;
    }
    
    /// <summary>
    /// Same as CopyReferenceLink for the M variant: a non-null source target is bound through
    /// AddReference, and a null one leaves e bound to null.
    /// </summary>
    internal static ReferenceLinkM* CopyReferenceLinkM(ReferenceLinkM* e, ReferenceLinkM* wp)
    {
        bool hasTarget;
        if (GetProxyTarget((ProxyLink*)wp) == null)
        {
            hasTarget = false;
        }
        else
        {
            hasTarget = true;
        }
        ReferenceableClass* addedReference;
        if (hasTarget)
        {
            addedReference = AddReference(GetProxyTarget((ProxyLink*)wp));
        }
        else
        {
            addedReference = null;
        }
        SetProxyTarget((ProxyLink*)e, (ReferenceableClass*)addedReference);
        return e;
    }

    /// <summary>
    /// Like CopyObjectHandle, this allocates a fresh GCHandle to the same target, so the new slot
    /// must be freed on its own with FreeObjectHandleSlot.
    /// </summary>
    internal static ObjectHandleSlot* CopyObjectHandleSlot(ObjectHandleSlot* e, ObjectHandleSlot* r)
    {
        nint hR2 = new System.IntPtr(*(int*)r);
        System.IntPtr hR;
        GCHandle hGCHandle = (GCHandle)hR2;
        hR = (System.IntPtr)GCHandle.Alloc(hGCHandle.Target);
        *(int*)e = (int)hR.ToPointer();
        return e;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void FreeObjectHandleSlot(ObjectHandleSlot* e)
    {
        // The slot is zeroed after Free because the handle value it held is no longer valid.
        nint h = new System.IntPtr(*(int*)e);
        GCHandle gcHandle = (GCHandle)h;
        gcHandle.Free();
        *(int*)e = 0;
    }

    /// <summary>
    /// Reinterprets the proxy's current target as a LinkTarget; the result is null when the link
    /// has no target.
    /// </summary>
    internal static LinkTarget* GetReferenceLinkTarget(ReferenceLink* e)
    {
        return (LinkTarget*)GetProxyTarget((ProxyLink*)e);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasReferenceLinkTarget(ReferenceLink* e)
    {
        return GetProxyTarget((ProxyLink*)e) != null;
    }

    internal static LinkTargetM* GetReferenceLinkMTarget(ReferenceLinkM* e)
    {
        return (LinkTargetM*)GetProxyTarget((ProxyLink*)e);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasReferenceLinkMTarget(ReferenceLinkM* e)
    {
        return GetProxyTarget((ProxyLink*)e) != null;
    }

    /// <summary>
    /// Same test as HasReferenceLinkTarget: bound means GetProxyTarget returns non-null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsReferenceLinkBound(ReferenceLink* e)
    {
        return GetProxyTarget((ProxyLink*)e) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsReferenceLinkMBound(ReferenceLinkM* e)
    {
        return GetProxyTarget((ProxyLink*)e) != null;
    }
    
    /// <summary>
    /// Copies through the two-argument InitAllocatorInfo, whereas InitTreeNodeInfo uses the
    /// one-argument form for a fresh value.
    /// </summary>
    internal static TreeNodeInfo* CopyTreeNodeInfo(TreeNodeInfo* e, TreeNodeInfo* h)
    {
        InitAllocatorInfo((TreeNodeAllocator.info*)e, (TreeNodeAllocator.info*)h);
        return e;
    }

    /// <summary>
    /// The pair is copied as two 32-bit words at offsets 0 and 4; the first word is the key, which
    /// is how GetPairKey reads it.
    /// </summary>
    internal static StdCompat.StdPair* CopyStdPair(StdCompat.StdPair* e, StdCompat.StdPair* h)
    {
        *(int*)e = *(int*)h;
        *(int*)((nint)e + 4) = *(int*)((nint)h + 4);
        return e;
    }
    
    /// <summary>
    /// The same word-by-word copy for the alternate pair type: only the 8 bytes move and no member
    /// code runs.
    /// </summary>
    internal static StdCompat.StdPairAlt* CopyStdPairAlt(StdCompat.StdPairAlt* e, StdCompat.StdPairAlt* _Right)
    {
        *(int*)e = *(int*)_Right;
        *(int*)((nint)e + 4) = *(int*)((nint)_Right + 4);
        return e;
    }
    
    /// <summary>
    /// Only a handler that passes IsDropHandlerValid is unwrapped through its bridge; any other
    /// native pointer becomes a null managed value.
    /// </summary>
    internal static void DropHandlerToManaged(IDropHandler* nativeObj, ref Autodesk.Revit.UI.IDropHandler managedObj)
    {
        if (IsDropHandlerValid(nativeObj))
        {
            managedObj = GetManagedDropHandler((Autodesk.Revit.UI.IDropHandlerBridge*)nativeObj);
        }
        else
        {
            managedObj = null;
        }
    }

    /// <summary>
    /// A null managed handler is accepted only when convParam is null or its Option is IsSensitive,
    /// and then zero is written to *nativeObj. Otherwise an argument-null exception names
    /// convParam.ArgName. A non-null handler is wrapped in a new bridge, and the bridge's address
    /// is stored in *nativeObj.
    /// </summary>
    internal static void DropHandlerToNative(Autodesk.Revit.UI.IDropHandler managedObj, IDropHandler** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null && convParam.Option != ManagedToNativeOption.IsSensitive)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIDropHandlerTypeConverter.cpp", 39,
                    "APIIDropHandlerTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }

            *(int*)nativeObj = 0;
        }
        else
        {
            bool bridgeReady;
            // This is an 8-byte bridge block. The finally block deletes it only if bridge setup
            // threw before bridgeReady was set, so a failed setup does not leak the block.
            Autodesk.Revit.UI.IDropHandlerBridge* bridgeBlock = (Autodesk.Revit.UI.IDropHandlerBridge*)@new(8u);
            bridgeReady = false;

            Autodesk.Revit.UI.IDropHandlerBridge* bridge;
            try
            {
                // If no block was obtained, the result is a null bridge, and bridgeReady is still
                // set so the finally block does nothing.
                if (bridgeBlock != null)
                {
                    // The bridge pointer returned here, not bridgeBlock, is what gets written to
                    // *nativeObj after the try block.
                    bridge = (Autodesk.Revit.UI.IDropHandlerBridge*)InitDropHandlerBridge(bridgeBlock, managedObj);
                    bridgeReady = true;
                }
                else
                {
                    bridge = null;
                    bridgeReady = true;
                }
            }
            finally
            {
                if (!bridgeReady)
                {
                    delete(bridgeBlock);
                }
            }

            *(int*)nativeObj = (int)bridge;
        }
    }
    
    /// <summary>
    /// The section pointer is stored in e before EnterCriticalSection, so LeaveCriticalBlock can
    /// later leave the same section using e alone. Each call must be matched by one
    /// LeaveCriticalBlock on the same block and the same thread, as Win32 critical sections
    /// require.
    /// </summary>
    internal static DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* e, _RTL_CRITICAL_SECTION* cs)
    {
        *(int*)e = (int)cs;
        EnterCriticalSection(cs);
        return e;
    }

    internal static void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* e)
    {
        // Requires e to have been filled by EnterCriticalBlock, since the section to leave is read
        // back from e's first word.
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)(*(int*)e));
    }

    internal static void ApplicationExceptionToManaged(ApplicationException* nativeObj, ref Autodesk.Revit.Exceptions.ApplicationException managedObj)
    {
        // All conversion is done by ConvertApplicationException, which sets managedObj through the
        // ref.
        ConvertApplicationException(nativeObj, ref managedObj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasManagedExternalEventHandler(Autodesk.Revit.UI.IExternalEventHandlerBridge* e)
    {
        // True only when GetManagedExternalEventHandler returns a non-null managed object for this
        // bridge.
        return GetManagedExternalEventHandler((Autodesk.Revit.UI.IExternalEventHandlerBridge*)e) != null;
    }
    
    /// <summary>
    /// Zeroes the handle's only 32-bit word, which gives an empty handle.
    /// </summary>
    internal static KdHandle* InitKdHandle(KdHandle* e)
    {
        *(int*)e = 0;
        return e;
    }
    
    /// <summary>
    /// A non-null event gets AddReference before SetProxyTarget, so the link holds its own
    /// reference; a null event binds the link to null. Release it later with
    /// ReleaseExternalEventLink or DestroyExternalEventLink.
    /// </summary>
    internal static ExternalEventLink* InitExternalEventLink(ExternalEventLink* e, ExternalEvent* externalEvent)
    {
        ExternalEventLink* hThis = (ExternalEventLink*)e;
        ExternalEvent* hEEPtr= (ExternalEvent*)externalEvent;
        
        ReferenceableClass* addedReference;
        if(hEEPtr != null)
        {
            addedReference = AddReference((ReferenceableClass*)hEEPtr);
        }
        else
        {
            addedReference = null;
        }
        SetProxyTarget((ProxyLink*)hThis, (ReferenceableClass*)addedReference);
        return (ExternalEventLink*)hThis;
    }
    
    /// <summary>
    /// Returns the bound event without calling AddReference.
    /// </summary>
    internal static ExternalEvent* GetLinkedExternalEvent(ExternalEventLink* e)
    {
        return (ExternalEvent*)GetProxyTarget((ProxyLink*)e);
    }
    
    /// <summary>
    /// Releases the link's reference, then deletes the link block only when h is odd: h = 1 deletes
    /// and h = 0 does not.
    /// </summary>
    internal static void* DestroyExternalEventLink(ExternalEventLink* e, uint h)
    {
        ExternalEventLink* hArg1 = (ExternalEventLink*)e;
        ReleaseProxyLink((ProxyLink*)hArg1);
        if ((h % 2) != 0)
        {
            delete(e);
        }
        return e;
    }
    
    internal static void ReleaseExternalEventLink(ExternalEventLink* e)
    {
        ExternalEventLink* hArg1 = (ExternalEventLink*)e;
        ReleaseProxyLink((ProxyLink*)hArg1);
    }

    /// <summary>
    /// Any non-zero byte reads as true, so 0x01 and 0x02 both give true and only 0x00 gives false.
    /// </summary>
    internal static void BoolToManaged(bool* nativeObj, ref bool managedObj)
    {
        managedObj = (int)(*(byte*)nativeObj) != 0;
    }

    /// <summary>
    /// The iterator's second word holds the node pointer, and the value sits 16 bytes into the
    /// node, the same offset GetNodeValue uses. For example, a node at 0x1000 yields a pair at
    /// 0x1010.
    /// </summary>
    internal static StdCompat.StdPair* GetIteratorValue(StdCompat.StdMap.iterator* e)
    {
        return (StdCompat.StdPair*)(*(int*)((int)e + 4) + 16);
    }

    /// <summary>
    /// The value begins at offset 16, past the link words at 0, 4 and 8 and the bytes at 12 and 13.
    /// </summary>
    internal static StdCompat.StdPair* GetNodeValue(StdCompat.StdMap._Node* _P)
    {
        return (StdCompat.StdPair*)((nint)_P + 16);
    }

    /// <summary>
    /// Builds fresh allocator info with the one-argument InitAllocatorInfo; DestroyTreeNodeInfo
    /// must later run on it.
    /// </summary>
    internal static TreeNodeInfo* InitTreeNodeInfo(TreeNodeInfo* e)
    {
        InitAllocatorInfo((TreeNodeAllocator.info*)e);
        return e;
    }

    internal static void DestroyTreeNodeInfo(TreeNodeInfo* e)
    {
        DestroyAllocatorInfo((TreeNodeAllocator.info*)e);
    }

    /// <summary>
    /// Only the first word is tested: zero means unset and any other value means set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMapFlagSet(StdCompat.StdMapFlag* e)
    {
        nint p = *(int*)e;

        if (p == 0)
        {
            return false;
        }
        
        return true;
    }
    
    /// <summary>
    /// The key is the first word of the value at offset 16, so the key and value addresses
    /// coincide, which matches GetPairKey treating a pair's start as its key.
    /// </summary>
    internal static ARuntimeClass** GetNodeKey(StdCompat.StdMap._Node* _P)
    {
        return (ARuntimeClass**)((nint)_P + 16);
    }

    internal static StdCompat.StdMap._Node** GetNodeLeft(StdCompat.StdMap._Node* _P)
    {
        return (StdCompat.StdMap._Node**)_P;
    }

    internal static StdCompat.StdMap._Node** GetNodeRight(StdCompat.StdMap._Node* _P)
    {
        return (StdCompat.StdMap._Node**)((nint)_P + 8);
    }

    /// <summary>
    /// Follows the map's second word to its head node and returns that node's slot at offset 4, the
    /// same slot GetNodeParent gives for any node.
    /// </summary>
    internal static StdCompat.StdMap._Node** GetRootSlot(StdCompat.StdMap* e)
    {
        return (StdCompat.StdMap._Node**)(*(int*)((int)e + 4) + 4);
    }

    /// <summary>
    /// Compares the two keys as unsigned 32-bit values, so ordering is by raw pointer value. For
    /// example, 0x7FFFFFF0 is less than 0x80000010 here, which a signed comparison would reverse.
    /// The comparer state e is never read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LessThan(StdCompat.StdLessCompare* e, ARuntimeClass** _Left, ARuntimeClass** _Right)
    {
        return ((uint)(*(int*)_Left)) < ((uint)(*(int*)_Right));
    }

    /// <summary>
    /// The first word holds the map pointer-pointer and the second holds the node.
    /// InitMapConstIterator uses the same two-word layout, which lets IncrementMapIterator and
    /// MapIteratorEquals cast between the two iterator types.
    /// </summary>
    internal static StdCompat.StdMap.iterator* InitMapIterator(StdCompat.StdMap.iterator* e, StdCompat.StdMap._Node* _P, StdCompat.StdMap** _ppT)
    {
        *(int*)e = (int)_ppT;
        *(int*)((nint)e + 4) = (int)_P;
        return e;
    }

    /// <summary>
    /// Advancing is handed to the const-iterator code by a cast that relies on the shared two-word
    /// layout.
    /// </summary>
    internal static StdCompat.StdMap.iterator* IncrementMapIterator(StdCompat.StdMap.iterator* e)
    {
        IncrementConstIterator((StdCompat.StdMap.const_iterator*)e);
        return e;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MapIteratorEquals(StdCompat.StdMap.iterator* e, StdCompat.StdMap.const_iterator* _X)
    {
        return ConstIteratorEquals((StdCompat.StdMap.const_iterator*)e, (StdCompat.StdMap.const_iterator*)_X);
    }

    internal static StdCompat.StdMap._Node* GetIteratorNode(StdCompat.StdMap.iterator* e)
    {
        return (StdCompat.StdMap._Node*)(*(int*)((nint)e + 4));
    }

    /// <summary>
    /// e is never read; the buffer comes straight from AllocateMemory, with n passed through.
    /// </summary>
    internal static sbyte* AllocateCoreBufferFm(NativeRuntime.CoreBufferFm* e, uint n)
    {
        return (sbyte*)AllocateMemory(1u, n, 0);
    }

    /// <summary>
    /// e is never read; the key is the pair's first word, so the pair pointer itself serves as the
    /// key pointer.
    /// </summary>
    internal static ARuntimeClass** GetPairKey(StdCompat.StdMapRef* e, StdCompat.StdPair* x)
    {
        return (ARuntimeClass**)x;
    }

    /// <summary>
    /// The byte at offset 12 of the node, between the right link at 8 and the byte at 13.
    /// </summary>
    internal static sbyte* GetNodeColor(StdCompat.StdMap._Node* _P)
    {
        return (sbyte*)((int)_P + 12);
    }

    internal static StdCompat.StdMap._Node** GetNodeParent(StdCompat.StdMap._Node* _P)
    {
        return (StdCompat.StdMap._Node**)((int)_P + 4);
    }

    /// <summary>
    /// Returns the head node pointer stored in the map's second word, typed as a slot; its first
    /// word is the head's left link, as GetNodeLeft reads it.
    /// </summary>
    internal static StdCompat.StdMap._Node** GetHeadSlot(StdCompat.StdMap* e)
    {
        return (StdCompat.StdMap._Node**)(*(int*)((int)e + 4));
    }

    /// <summary>
    /// The head node's slot at offset 8, the same slot GetNodeRight returns for any node.
    /// </summary>
    internal static StdCompat.StdMap._Node** GetRightmostSlot(StdCompat.StdMap* e)
    {
        return (StdCompat.StdMap._Node**)(*(int*)((int)e + 4) + 8);
    }

    /// <summary>
    /// Copies _V's two words into the storage at _P, and a null _P counts as success with nothing
    /// written. The flag is set only after the copy, so the finally block calls the placement
    /// delete only if the copy faulted. e is never read.
    /// </summary>
    internal static void ConstructMapPair(StdCompat.StdMap* e, StdCompat.StdPair* _P, StdCompat.StdPair* _V)
    {
        StdCompat.StdPair* pair;
        void* placement = (void*)_P;
        pair = _P;

        bool constructed = false;
        try
        {
            if (_P == null)
            {
                constructed = true;
            }
            else
            {
                *(int*)_P = *(int*)_V;
                *(int*)((int)_P + 4) = *(int*)((int)_V + 4);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete(pair, placement);
            }
        }
    }

    /// <summary>
    /// Same two-word layout as InitMapIterator: the map slot first, then the node.
    /// </summary>
    internal static StdCompat.StdMap.const_iterator* InitMapConstIterator(StdCompat.StdMap.const_iterator* e, StdCompat.StdMap._Node* _P, StdCompat.StdMap** _ppT)
    {
        *(int*)e = (int)_ppT;
        *(int*)((int)e + 4) = (int)_P;
        return e;
    }

    internal static StdCompat.StdMap._Node* GetConstIteratorNode(StdCompat.StdMap.const_iterator* e)
    {
        return (StdCompat.StdMap._Node*)(*(int*)((nint)e + 4));
    }

    /// <summary>
    /// The byte at offset 13 of the node; GetStorageNodeIsNil reads the same offset in storage
    /// nodes.
    /// </summary>
    internal static sbyte* GetNodeIsNil(StdCompat.StdMap._Node* _P)
    {
        return (sbyte*)((int)_P + 13);
    }

    /// <summary>
    /// Builds the end iterator with a zero first word and the map's head pointer as its node, so
    /// end refers to the head node. The map is not changed.
    /// </summary>
    internal static StdCompat.StdMap.iterator* GetMapEnd(StdCompat.StdMap* e, StdCompat.StdMap.iterator* h)
    {
        void* _Right = (void*)e;
        
        *(int*)h = 0;
        *(int*)((int)h + 4) = *(int*)((int)_Right + 4);
        return h;
    }

    /// <summary>
    /// The tag only selects this overload; the byte test is the same, with non-zero meaning true.
    /// </summary>
    internal static void BoolToManaged(bool* nativeObj, ref bool managedObj, _api_type_tag_implicit __unnamed002)
    {
        managedObj = (int)(*(byte*)nativeObj) != 0;
    }

    internal static StdCompat.StdMap.iterator* ForwardMapIterator(StdCompat.StdMap.iterator* _Arg)
    {
        return _Arg;
    }

    internal static bool* ForwardBool(bool* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The same guarded two-word copy as ConstructMapPair without a map argument: a null _Ptr
    /// writes nothing and counts as success.
    /// </summary>
    internal static void ConstructStdPair(StdCompat.StdPair* _Ptr, StdCompat.StdPair* _Val)
    {
        StdCompat.StdPair* pair;
        void* placement = (void*)_Ptr;
        pair = _Ptr;

        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((int)_Ptr + 4) = *(int*)((int)_Val + 4);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete(pair, placement);
            }
        }
    }

    /// <summary>
    /// The tag and the ref only select this overload; the value goes on to the three-argument
    /// converter, which may throw for null.
    /// </summary>
    internal static void ExternalEventHandlerToNative(ref Autodesk.Revit.UI.IExternalEventHandler managedObj, IExternalEventHandler** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_interface __unnamed003)
    {
        ExternalEventHandlerToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Moves the pointer out of the slot into the handle and zeroes the slot, so only the handle
    /// refers to the event afterwards. An empty slot gives an empty handle.
    /// </summary>
    internal static ExternalEventHandle* InitExternalEventHandle(ExternalEventHandle* e, ExternalEventSlot* p)
    {
        ExternalEventHandle* hThis = (ExternalEventHandle*)e;
        ExternalEventSlot* hP = (ExternalEventSlot*)p;

        ExternalEvent* hOutPtr = (ExternalEvent*)(*(int*)hP);
        *(int*)hP = 0;
        *(int*)hThis = (int)hOutPtr;
        return (ExternalEventHandle*)hThis;
    }
    
    /// <summary>
    /// This null check repeats the one inside the two-argument overload. A non-empty handle is
    /// converted with ownership taken, which zeroes it.
    /// </summary>
    internal static void ExternalEventToManaged(ExternalEventHandle* nativeObj, ref Autodesk.Revit.UI.ExternalEvent managedObj, _api_type_tag_owner __unnamed002)
    {
        if (*(int*)nativeObj == 0)
        {
            managedObj = null;
        }
        else
        {
            ExternalEventToManaged(nativeObj, ref managedObj);
        }
    }

    internal static StdCompat.StdMapFlag.iterator* ForwardMapFlagIterator(StdCompat.StdMapFlag.iterator* _Arg)
    {
        return _Arg;
    }

    internal static bool* ForwardBoolSecond(bool* _Arg)
    {
        return _Arg;
    }

    internal static StdCompat.StdMap.iterator* ForwardMapIteratorSecond(StdCompat.StdMap.iterator* _Arg)
    {
        return _Arg;
    }

    internal static bool* ForwardBoolThird(bool* _Arg)
    {
        return _Arg;
    }

    internal static StdCompat.StdMap.iterator* ForwardMapIteratorThird(StdCompat.StdMap.iterator* _Arg)
    {
        return _Arg;
    }

    internal static StdCompat.StdPair* ForwardStdPair(StdCompat.StdPair* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the stored pointer and zeroes the slot, so the caller now holds the pointer and the
    /// slot reads as empty.
    /// </summary>
    internal static ExternalEvent* ReleaseExternalEventSlot(ExternalEventSlot* e)
    {
        ExternalEventSlot* hThis = (ExternalEventSlot*)e;

        ExternalEvent* hT = (ExternalEvent*)(*(int*)hThis);
        *(int*)hThis = 0;
        return hT;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasExternalEvent(ExternalEventHandle* e)
    {
        return *(int*)e != 0;
    }

    internal static ExternalEvent* GetExternalEvent(ExternalEventHandle* e)
    {
        return (ExternalEvent*)(*(int*)e);
    }

    /// <summary>
    /// The refclass tag leads to the same owning conversion as the two-argument overload, so the
    /// handle is emptied when it held an event.
    /// </summary>
    internal static void ExternalEventToManaged(ExternalEventHandle* nativeObj, ref Autodesk.Revit.UI.ExternalEvent managedObj, _api_type_tag_refclass __unnamed002)
    {
        ExternalEventToManaged(nativeObj, ref managedObj);
    }
    
    internal static void delete(void* e, void* h)
    {
    }

    internal static void* @new(uint __unnamed000, void* _Where)
    {
        return _Where;
    }
    
    /// <summary>
    /// Takes ownership: the handle is zeroed before the wrapper is built with true, so the handle
    /// no longer refers to the event. ExternalEventToManagedUnowned instead leaves the handle
    /// intact and passes false.
    /// </summary>
    internal static void ExternalEventToManaged(ExternalEventHandle* nativeObj, ref Autodesk.Revit.UI.ExternalEvent managedObj)
    {
        ExternalEvent* nativeEvent;
		
        nativeEvent = (ExternalEvent*)(*(int*)nativeObj);
		
        if (nativeEvent == null)
        {
            managedObj = null;
        }
        else
        {
            ExternalEvent* wrappedEvent = nativeEvent;
            *(int*)nativeObj = 0;
            managedObj = new Autodesk.Revit.UI.ExternalEvent(wrappedEvent, true);
        }
    }

	/// <summary>
	/// Wraps the event without taking the pointer from the handle; the handle keeps its pointer and
	/// the wrapper gets false.
	/// </summary>
	internal static void ExternalEventToManagedUnowned(ExternalEventHandle* nativeObj, ref Autodesk.Revit.UI.ExternalEvent managedObj)
    {
        ExternalEvent* nativeEvent = (ExternalEvent*)(*(int*)nativeObj);

        if (nativeEvent == null)
        {
            managedObj = null;
        }
        else
        {
            ExternalEvent* wrappedEvent = nativeEvent;

            managedObj = new Autodesk.Revit.UI.ExternalEvent(wrappedEvent, false);
        }
    }
    
    /// <summary>
    /// A raw pointer has no handle to empty, so the wrapper is built with false, and null maps to
    /// null.
    /// </summary>
    internal static void ExternalEventToManaged(ExternalEvent* nativeObj, ref Autodesk.Revit.UI.ExternalEvent managedObj)
    {
        ExternalEvent* nativeEvent = (ExternalEvent*)nativeObj;

        if (nativeEvent == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.UI.ExternalEvent(nativeEvent, false);
        }
    }

    /// <summary>
    /// Uses the same null rule as the handler converters: it throws unless convParam is null or
    /// IsSensitive, then writes zero. A non-null event writes the pointer from
    /// getNativeObjectAsExternalEvent, and no reference is added here.
    /// </summary>
    internal static void ExternalEventToNative(Autodesk.Revit.UI.ExternalEvent managedObj, ExternalEvent** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null && convParam.Option != ManagedToNativeOption.IsSensitive)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIExternalEventTypeConverter.cpp", 60,
                    "APIExternalEventTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }

            *(int*)nativeObj = 0;
        }
        else
        {
            *(int*)nativeObj = (int)managedObj.getNativeObjectAsExternalEvent();
        }
    }

    /// <summary>
    /// The same take-and-zero as ReleaseExternalEventSlot, for the handle type.
    /// </summary>
    internal static ExternalEvent* ReleaseExternalEventHandle(ExternalEventHandle* e)
    {
        ExternalEventHandle* hThis = (ExternalEventHandle*)e;
        ExternalEvent* hReleased = (ExternalEvent*)(*(int*)hThis);
        *(int*)hThis = 0;
        return hReleased;
    }

    /// <summary>
    /// Invalid native handlers map to null; valid ones are unwrapped through the bridge pointer.
    /// </summary>
    internal static void ExternalEventHandlerToManaged(IExternalEventHandler* nativeObj, ref Autodesk.Revit.UI.IExternalEventHandler managedObj)
    {
        if (IsExternalEventHandlerValid(nativeObj))
        {
            managedObj = GetManagedExternalEventHandler((Autodesk.Revit.UI.IExternalEventHandlerBridge*)nativeObj);
        }
        else
        {
            managedObj = null;
        }
    }

    /// <summary>
    /// Mirrors DropHandlerToNative: a new 8-byte bridge wraps the managed handler and its address
    /// becomes *nativeObj, and a null handler throws unless that is allowed.
    /// </summary>
    internal static void ExternalEventHandlerToNative(Autodesk.Revit.UI.IExternalEventHandler managedObj, IExternalEventHandler** nativeObj, ManagedToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null && convParam.Option != ManagedToNativeOption.IsSensitive)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIIExternalEventHandlerTypeConverter.cpp", 42,
                    "APIIExternalEventHandlerTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }

            *(int*)nativeObj = 0;
        }
        else
        {
            bool bridgeReady;
            Autodesk.Revit.UI.IExternalEventHandlerBridge* bridgeBlock = (Autodesk.Revit.UI.IExternalEventHandlerBridge*)@new(8u);
            bridgeReady = false;

            Autodesk.Revit.UI.IExternalEventHandlerBridge* bridge;
            try
            {
                if (bridgeBlock != null)
                {
                    bridge = (Autodesk.Revit.UI.IExternalEventHandlerBridge*)InitExternalEventHandlerBridge(bridgeBlock, managedObj);
                    bridgeReady = true;
                }
                else
                {
                    bridge = null;
                    bridgeReady = true;
                }
            }
            finally
            {
                // Only a throw from InitExternalEventHandlerBridge leaves bridgeReady false, so
                // the block is deleted only on that path.
                if (!bridgeReady)
                {
                    delete(bridgeBlock);
                }
            }

            *(int*)nativeObj = (int)bridge;
        }
    }

    /// <summary>
    /// Only the first 32-bit word of the native id is read; for example, a word holding 42 yields
    /// ElementId(42).
    /// </summary>
    internal static void ElementIdToManaged(ElementId* nativeObj, ref Autodesk.Revit.DB.ElementId managedObj)
    {
        ElementId* nativeId;
        nativeId = (ElementId*)nativeObj;

        int idValue;
        idValue = *(int*)nativeId;
        
        managedObj = new Autodesk.Revit.DB.ElementId(idValue);
    }

    internal static void MarshalXyzToNative(Autodesk.Revit.DB.XYZ managedObj, XYZ* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_xyz __unnamed003)
    {
        ConvertXyzToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The tag only selects this overload; the conversion matches the untagged one.
    /// </summary>
    internal static void ElementIdToManaged(ElementId* nativeObj, ref Autodesk.Revit.DB.ElementId managedObj, _api_type_tag_elementid __unnamed002)
    {
        ElementId* nativeId = (ElementId*)nativeObj;

        int idValue = *(int*)nativeId;
        managedObj = new Autodesk.Revit.DB.ElementId(idValue);
    }
    
    /// <summary>
    /// Reads all 8 bytes at e as one long.
    /// </summary>
    internal static long GetInt64Value(Int64Wrapper* e)
    {
        Int64Wrapper* hThis = (Int64Wrapper*)e;
        return *(long*)hThis;
    }
    
    /// <summary>
    /// Copies four doubles at offsets 0, 8, 16 and 24, the same slots the X, Y, Z and W getters
    /// return, and returns the destination for chaining.
    /// </summary>
    internal static ProjPt* CopyProjPt(ProjPt* e, ProjPt* from)
    {
        ProjPt* hto;
        hto = e;
        ProjPt* hfrom;
        hfrom = from;
        *(double*)hto = *(double*)hfrom;
        *(double*)((int)hto + 8) = *(double*)((int)hfrom + 8);
        *(double*)((int)hto + 16) = *(double*)((int)hfrom + 16);
        *(double*)((int)hto + 24) = *(double*)((int)hfrom + 24);
        return (ProjPt*)hto;
    }

    /// <summary>
    /// The same 32-byte copy as CopyProjPt, but it returns nothing.
    /// </summary>
    internal static void AssignProjPt(ProjPt* e, ProjPt* from)
    {
        ProjPt* hto;
        hto = e;
        ProjPt* hfrom;
        hfrom = from;
        *(double*)hto = *(double*)hfrom;
        *(double*)((int)hto + 8) = *(double*)((int)hfrom + 8);
        *(double*)((int)hto + 16) = *(double*)((int)hfrom + 16);
        *(double*)((int)hto + 24) = *(double*)((int)hfrom + 24);
    }

    /// <summary>
    /// X is at offset 0, and the Y, Z and W getters below step by 8 bytes, one double each.
    /// </summary>
    internal static double* GetProjPtX(ProjPt* e)
    {
        return (double*)e;
    }

    internal static double* GetProjPtY(ProjPt* e)
    {
        return (double*)((int)e + 8);
    }

    internal static double* GetProjPtZ(ProjPt* e)
    {
        return (double*)((int)e + 16);
    }

    internal static double* GetProjPtW(ProjPt* e)
    {
        return (double*)((int)e + 24);
    }
    
    /// <summary>
    /// The Const getters return the same addresses as the plain ones.
    /// </summary>
    internal static double* GetProjPtXConst(ProjPt* e)
    {
        return (double*)e;
    }

    internal static double* GetProjPtYConst(ProjPt* e)
    {
        return (double*)((int)e + 8);
    }

    internal static double* GetProjPtZConst(ProjPt* e)
    {
        return (double*)((int)e + 16);
    }

    internal static double* GetProjPtWConst(ProjPt* e)
    {
        return (double*)((int)e + 24);
    }
    
    internal static KwHandle* CopyKwHandle(KwHandle* e, KwHandle* h)
    {
        return e;
    }

    /// <summary>
    /// The value is copied as a StdVector, so its storage is deep-copied.
    /// </summary>
    internal static NativeRuntime.CoreJg* CopyCoreJg(NativeRuntime.CoreJg* e, NativeRuntime.CoreJg* h)
    {
        CopyStdVector((StdCompat.StdVector*)e, (StdCompat.StdVector*)h);
        return e;
    }

    /// <summary>
    /// Destroys and frees the storage block when one is present but leaves the pointer word
    /// unchanged; ClearStdVector is the variant that also zeroes it.
    /// </summary>
    internal static void DestroyCoreLc(NativeRuntime.CoreLc* e)
    {
        int hasStorage;
        uint storage;

        storage = (uint)(*(int*)e);

        if (storage != 0)
        {
            hasStorage = 1;
        }
        else
        {
            hasStorage = 0;
        }
        if (hasStorage != 0)
        {
            DestroyMapStorage((MapStorage*)storage);
            FreeMemory(*(int*)e, 1u);
        }
    }

    /// <summary>
    /// Copied as a StdVector, so e gets its own storage block.
    /// </summary>
    internal static NativeRuntime.CoreLc* CopyCoreLc(NativeRuntime.CoreLc* e, NativeRuntime.CoreLc* h)
    {
        CopyStdVector((StdCompat.StdVector*)e, (StdCompat.StdVector*)h);
        return e;
    }
    
    /// <summary>
    /// Copies only the first 32-bit word of rhs.
    /// </summary>
    internal static ElementIterationOptions* CopyElementIterationOptions(ElementIterationOptions* e, ElementIterationOptions* rhs)
    {
        ElementIterationOptions* destination;
        destination = e;

        int sourceAddress = (int)rhs;

        *(int*)destination = *(int*)sourceAddress;
        return destination;
    }

    /// <summary>
    /// Makes a deep copy. e starts empty, and only when the source has storage is a new 20-byte
    /// block allocated and filled by CopyMapStorage, so the two vectors never share storage. An
    /// empty source leaves e as zero.
    /// </summary>
    internal static StdCompat.StdVector* CopyStdVector(StdCompat.StdVector* e, StdCompat.StdVector* _X)
    {
        *(int*)e = 0;

        int hasStorage;

        StdCompat.StdVector* source;

        source = (StdCompat.StdVector*)_X;

        if (*(int*)source == 0)
        {
            hasStorage = 0;
        }
        else
        {
            hasStorage = 1;
        }
        if (hasStorage != 0)
        {
            StdCompat.MapStorage* storage = (StdCompat.MapStorage*)AllocateMemory(1u, 20u, 0);

            StdCompat.MapStorage* sourceStorage;

            StdCompat.MapStorage* placement = storage;

            bool copied = false;
            try
            {
                // If AllocateMemory returned null, nothing is copied and zero is stored in e
                // below, which leaves an empty vector.
                if (storage == null)
                {
                    copied = true;
                }
                else
                {
                    sourceStorage = (StdCompat.MapStorage*)(*(int*)source);
                    CopyMapStorage(storage, sourceStorage);
                    copied = true;
                }
            }
            finally
            {
                // copied is still false here only if CopyMapStorage threw, so the placement delete
                // runs before the exception continues.
                if (!copied)
                {
                    delete(placement, storage);
                }
            }

            *(int*)e = (int)storage;
        }

        return e;
    }

    /// <summary>
    /// The same release as DestroyCoreLc: destroy the storage contents, then free the block. The
    /// pointer word is not cleared, so e must not be destroyed again or reused without being
    /// initialised again.
    /// </summary>
    internal static void DestroyStdVector(StdCompat.StdVector* e)
    {
        int hasStorage;
        uint storage;

        storage = (uint)(*(int*)e);

        if (storage != 0)
        {
            hasStorage = 1;
        }
        else
        {
            hasStorage = 0;
        }

        if (hasStorage != 0)
        {
            DestroyMapStorage((MapStorage*)storage);
            FreeMemory(*(int*)e, 1u);
        }
    }

    /// <summary>
    /// Shares the pointer and, when it is non-null, atomically increments the 32-bit word at offset
    /// 4 of the object, so a count of 1 becomes 2 after one copy. A null source yields a null copy
    /// with no increment.
    /// </summary>
    internal static TransactionFinalizerHandle* CopyTransactionFinalizerHandle(TransactionFinalizerHandle* e, TransactionFinalizerHandle* rp)
    {
        ITransactionFinalizer* finalizer;
        int p = *(int*)rp;
        *(int*)e = p;
        finalizer = (ITransactionFinalizer*)p;
        if (finalizer != null)
        {
            InterlockedIncrement((int*)((int)finalizer + 4));
        }
        return e;
    }

    /// <summary>
    /// The same share-and-increment as CopyTransactionFinalizerHandle, for the preprocessor handle.
    /// </summary>
    internal static FailuresHandle* CopyFailuresHandle(FailuresHandle* e, FailuresHandle* rp)
    {
		IFailuresPreprocessor* preprocessor;
		int p = *(int*)rp;
        *(int*)e = p;
        preprocessor = (IFailuresPreprocessor*)p;
        if (preprocessor != null)
        {
            InterlockedIncrement((int*)((int)preprocessor + 4));
        }
        return e;
    }

    /// <summary>
    /// The same share-and-increment again: the pointer is copied and, if non-null, its word at
    /// offset 4 is incremented once.
    /// </summary>
    internal static HookupHandle* CopyHookupHandle(HookupHandle* e, HookupHandle* rp)
    {
        IEndOfPendingTransactionHookup* hookup;
        int p = *(int*)rp;
        *(int*)e = p;
        hookup = (IEndOfPendingTransactionHookup*)p;
        if (hookup != null)
        {
            InterlockedIncrement((int*)((int)hookup + 4));
        }
        return e;
    }

    /// <summary>
    /// Returns the pointer without incrementing; AddRefHookup does the increment if the caller
    /// keeps the pointer.
    /// </summary>
    internal static IEndOfPendingTransactionHookup* GetHookup(HookupHandle* e)
    {
        return (IEndOfPendingTransactionHookup*)(*(int*)e);
    }

    internal static JbHandle* CopyJbHandle(JbHandle* e, JbHandle* h)
    {
        return e;
    }

    /// <summary>
    /// A move: the source is zeroed and its pointer placed in e, so one handle holds the value.
    /// Moving from an empty handle leaves both handles empty.
    /// </summary>
    internal static ParameterValueHandle* MoveParameterValueHandle(ParameterValueHandle* e, ParameterValueHandle* other)
    {
        ParameterValue* p;

        ParameterValueHandle* source;
        source = (ParameterValueHandle*)other;

        int p2;

        p2 = *(int*)source;
        *(int*)source = 0;
        p = (ParameterValue*)p2;
        *(int*)e = (int)p;
        return e;
    }

    /// <summary>
    /// The same move for DrawFilter: read, zero the source, then store the pointer in e.
    /// </summary>
    internal static DrawFilterHandle* MoveDrawFilterHandle(DrawFilterHandle* e, DrawFilterHandle* other)
    {
        DrawFilter* p;
        DrawFilterHandle* source = other;

        p = (DrawFilter*)(*(int*)source);
        *(int*)source = 0;
        *(int*)e = (int)p;
        return e;
    }

    internal static LlHandle* CopyLlHandle(LlHandle* e, LlHandle* h)
    {
        return e;
    }

    internal static StdCompat.MapStorage* GetVectorStorage(StdCompat.StdVector* e)
    {
        return (StdCompat.MapStorage*)(*(int*)e);
    }

    /// <summary>
    /// An empty vector has a zero word and no storage block.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasVectorStorage(StdCompat.StdVector* e)
    {
        return *(int*)e != 0;
    }

    /// <summary>
    /// Unlike DestroyStdVector, this always zeroes the word at the end, so a cleared vector can be
    /// cleared or destroyed again without a second free.
    /// </summary>
    internal static void ClearStdVector(StdCompat.StdVector* e)
    {
        int hasStorage;
        uint storage;

        storage = (uint)(*(int*)e);

        if (storage != 0)
        {
            hasStorage = 1;
        }
        else
        {
            hasStorage = 0;
        }

        if (hasStorage != 0)
        {
            // Clearing releases the storage when present.
            DestroyMapStorage((MapStorage*)storage);
            FreeMemory(*(int*)e, 1u);
        }
        *(int*)e = 0;
    }

    /// <summary>
    /// A plain read with no increment.
    /// </summary>
    internal static ITransactionFinalizer* GetTransactionFinalizer(TransactionFinalizerHandle* e)
    {
        return (ITransactionFinalizer*)(*(int*)e);
    }

    /// <summary>
    /// Null is ignored; a non-null object has its word at offset 4 incremented atomically, as the
    /// copy helpers do.
    /// </summary>
    internal static void AddRefTransactionFinalizer(ITransactionFinalizer* p)
    {
        if (p != null)
        {
            InterlockedIncrement((int*)((int)p + 4));
        }
    }

    internal static IFailuresPreprocessor* GetFailuresPreprocessor(FailuresHandle* e)
    {
        return (IFailuresPreprocessor*)(*(int*)e);
    }

    internal static void AddRefFailuresPreprocessor(IFailuresPreprocessor* p)
    {
        if (p != null)
        {
            InterlockedIncrement((int*)((int)p + 4));
        }
    }

    internal static void AddRefHookup(IEndOfPendingTransactionHookup* p)
    {
        if (p != null)
        {
            InterlockedIncrement((int*)((int)p + 4));
        }
    }

    /// <summary>
    /// Takes the pointer out and zeroes the handle, so the caller holds the only copy afterwards.
    /// </summary>
    internal static ParameterValue* ReleaseParameterValue(ParameterValueHandle* e)
    {
        ParameterValue* p;

        p = (ParameterValue*)(*(int*)e);
        *(int*)e = 0;

        return p;
    }

    /// <summary>
    /// The same move as MoveDrawFilterHandle, for NamingHelper.
    /// </summary>
    internal static NamingHelperHandle* MoveNamingHelperHandle(NamingHelperHandle* e, NamingHelperHandle* other)
    {
        NamingHelper* p;
        NamingHelperHandle* source = other;

        p = (NamingHelper*)(*(int*)source);
        *(int*)source = 0;
        *(int*)e = (int)p;
        return e;
    }

    /// <summary>
    /// Returns the pointer and zeroes the handle, handing the pointer to the caller.
    /// </summary>
    internal static DrawFilter* ReleaseDrawFilter(DrawFilterHandle* e)
    {
        DrawFilter* p;

        DrawFilterHandle* handle;
        handle = (DrawFilterHandle*)e;

        p = (DrawFilter*)(*(int*)handle);
        *(int*)handle = 0;
        return p;
    }

    /// <summary>
    /// e is never read; this uses the same allocation call as AllocateCoreBufferFm.
    /// </summary>
    internal static sbyte* AllocateCoreNqBuffer(NativeRuntime.CoreNq* e, uint n)
    {
        return (sbyte*)AllocateMemory(1u, n, 0);
    }

    /// <summary>
    /// Copies count 4-byte entries by keeping the distance between the two buffers fixed and
    /// advancing the source. For example, to = 0x1000, from = 0x2000 and count = 2 give an offset
    /// of -0x1000 and copy 0x2000 to 0x1000, then 0x2004 to 0x1004. A count of zero does nothing.
    /// </summary>
    internal static void CopyPointerRange(void* toObj, void* fromObj, uint count)
    {
        if (count != 0u)
        {
            int offset = (int)toObj - (int)fromObj;
            do
            {
                --count;
                // Each entry is copied with CopyPointerValue, which gets the destination address
                // first and the source entry second.
                CopyPointerValue((void*)(offset + (int)fromObj), (PickFilter**)fromObj);
                fromObj = (void*)((int)fromObj + 4);
            }
            while (count != 0u);
        }
    }

    internal static void DestroyPointerRange(uint count, void* buffer)
    {
    }

    /// <summary>
    /// Copies through the same two-argument InitAllocatorInfo as CopyTreeNodeInfo.
    /// </summary>
    internal static ObHandle* CopyObHandle(ObHandle* e, ObHandle* h)
    {
        ObHandle* hThis = (ObHandle*)e;
        void* source = (void*)h;
        
        InitAllocatorInfo((TreeNodeAllocator.info*)hThis, (TreeNodeAllocator.info*)source);
        return (ObHandle*)hThis;
    }

    internal static void DestroyObHandle(ObHandle* e)
    {
        ObHandle* hThis = (ObHandle*)e;
        
        DestroyAllocatorInfo((TreeNodeAllocator.info*)hThis);
    }

    /// <summary>
    /// Returns the pointer and zeroes the handle, the same take-and-zero as ReleaseDrawFilter.
    /// </summary>
    internal static NamingHelper* ReleaseNamingHelper(NamingHelperHandle* e)
    {
        NamingHelper* p;
        NamingHelperHandle* handle = (NamingHelperHandle*)e;

        p = (NamingHelper*)(*(int*)handle);
        *(int*)handle = 0;
        return p;
    }
    
    /// <summary>
    /// e is never read; p and nObjects go straight to FreeMemory.
    /// </summary>
    internal static void FreeCoreNqBuffer(NativeRuntime.CoreNq* e, void* p, uint nObjects)
    {
        FreeMemory(p, nObjects);
    }

    /// <summary>
    /// Storage nodes share the map node layout: the byte at 13, the left link at 0 and the right
    /// link at 8.
    /// </summary>
    internal static sbyte* GetStorageNodeIsNil(StdCompat.MapStorage._Node* _P)
    {
        return (sbyte*)((nint)_P + 13);
    }

    internal static StdCompat.MapStorage._Node** GetStorageNodeLeft(StdCompat.MapStorage._Node* _P)
    {
        return (StdCompat.MapStorage._Node**)_P;
    }

    internal static StdCompat.MapStorage._Node** GetStorageNodeRight(StdCompat.MapStorage._Node* _P)
    {
        return (StdCompat.MapStorage._Node**)((int)_P + 8);
    }

    /// <summary>
    /// Builds the end iterator the same way as GetMapEnd: a zero first word, and the node taken
    /// from the storage's second word.
    /// </summary>
    internal static StdCompat.MapStorage.iterator* GetStorageEnd(StdCompat.MapStorage* e, StdCompat.MapStorage.iterator* h)
    {
        void* _Right = (void*)e;

        *(int*)h = 0;
        *(int*)((int)h + 4) = *(int*)((int)_Right + 4);
        return h;
    }
    
    /// <summary>
    /// The size is the 32-bit word at offset 12, read as unsigned.
    /// </summary>
    internal static uint GetStorageSize(StdCompat.MapStorage* e)
    {
        return (uint)(*(int*)((nint)e + 12));
    }

    /// <summary>
    /// The head node pointer comes from the storage's second word, the same word that GetStorageEnd
    /// uses.
    /// </summary>
    internal static StdCompat.MapStorage._Node** GetStorageHead(StdCompat.MapStorage* e)
    {
        return (StdCompat.MapStorage._Node**)(*(int*)((int)e + 4));
    }
}
