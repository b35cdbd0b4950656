/*
 * Moves values between managed objects and native memory for the interop layer. Assets and types
 * cross the boundary as GCHandles stored in the first eight bytes of native blocks. The API type
 * map is backed by lazily allocated static storage (bmdd) and a build-once flag (bmdc), and its
 * release handlers are registered through _atexit_m. Many small helpers forward to native
 * container routines or return their argument unchanged, and the deleting-destructor variants free
 * memory only when bit 0 of flags is set. Creator methods wrap a native pointer and its owned flag
 * in a new managed object, while the pointer ToNative converters share one rule for null input.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Native;
using Native.Layouts;

internal partial class Module1
{
   #region Asset handles
   /// <summary>
   /// Reads the first eight bytes of the block as a GCHandle and returns its Target cast to Asset.
   /// The block must have been filled by AllocateAssetHandle or CopyAssetHandle, since any other
   /// value there is not a valid handle.
   /// </summary>
   [SecuritySafeCritical]
   internal unsafe static global::Autodesk.Revit.DB.Visual.Asset AssetFromHandle(NativeBlock34* e)
   {
      GCHandle h = (GCHandle)new IntPtr(*(long*)e);
      return (global::Autodesk.Revit.DB.Visual.Asset)(h.Target);
   }

   /// <summary>
   /// Stores the value held in managedObj, widened to a long, into the first eight bytes at
   /// nativeObj; convParam and implArg are not used.
   /// </summary>
   internal unsafe static void WriteHandleToNative(ref nint managedObj, void** nativeObj, ManagedToNativeParameter convParam, _api_type_tag_implicit implArg)
   {
      *(long*)nativeObj = (long)managedObj;
   }

   /// <summary>
   /// GCHandle.Alloc with no type argument makes a Normal handle, which keeps t reachable without
   /// fixing its address. The handle's pointer form goes into the first eight bytes of e, where
   /// AssetFromHandle and ReadAssetHandle later read it back; e is returned for chaining.
   /// </summary>
   internal unsafe static NativeBlock34* AllocateAssetHandle(NativeBlock34* e, global::Autodesk.Revit.DB.Visual.Asset t)
   {
      IntPtr h = (IntPtr)GCHandle.Alloc(t);
      *(void**)e = h.ToPointer();
      return e;
   }

   /// <summary>
   /// Allocates a second, independent handle to the same asset rather than copying other's handle
   /// value, so e and other each hold their own handle and freeing one leaves the other valid.
   /// </summary>
   internal unsafe static NativeBlock34* CopyAssetHandle(NativeBlock34* e, NativeBlock34* other)
   {
      GCHandle h = (GCHandle)new IntPtr(*(long*)other);
      IntPtr h1 = (IntPtr)GCHandle.Alloc(h.Target);
      *(void**)e = h1.ToPointer();
      return e;
   }

   /// <summary>
   /// Same read as AssetFromHandle.
   /// </summary>
   [SecuritySafeCritical]
   internal unsafe static global::Autodesk.Revit.DB.Visual.Asset ReadAssetHandle(NativeBlock34* e)
   {
      GCHandle h = (GCHandle)new IntPtr(*(long*)e);
      return (global::Autodesk.Revit.DB.Visual.Asset)(h.Target);
   }
   #endregion

   #region Iterator pass-through helpers
   /// <summary>
   /// Each helper in this region returns its pointer argument unchanged; no iterator or tag is read
   /// or written.
   /// </summary>
   internal unsafe static apf.iterator* ReturnApfIterator(apf.iterator* _Arg)
   {
      return _Arg;
   }

   internal unsafe static apf.iterator* ReturnApfIteratorAlt(apf.iterator* _Arg)
   {
      return _Arg;
   }

   internal unsafe static aet.iterator* ReturnAetIterator(aet.iterator* _Arg)
   {
      return _Arg;
   }

   internal unsafe static aet.iterator* ReturnAetIteratorAlt(aet.iterator* _Arg)
   {
      return _Arg;
   }

   /// <summary>
   /// Only _Left is returned; _Right is ignored.
   /// </summary>
   internal unsafe static bidirectional_iterator_tag* ReturnBidirectionalTag2(bidirectional_iterator_tag* _Left, aet.iterator* _Right)
   {
      return _Left;
   }

   internal unsafe static NativeBlock21* ReturnAydPointer(NativeBlock21* _Arg)
   {
      return _Arg;
   }
   #endregion

   #region Helper code for call outs
   /// <summary>
   /// Both variants hand the native exception to eciy, which fills managedObj through the ref
   /// parameter; nothing else happens here.
   /// </summary>
   internal unsafe static void ExceptionNativeToManaged(ApplicationException* nativeObj, ref Autodesk.Revit.Exceptions.ApplicationException managedObj)
   {
      eciy(nativeObj, ref managedObj);
   }

   internal unsafe static void ExceptionNativeToManagedAlt(ApplicationException* nativeObj, ref Autodesk.Revit.Exceptions.ApplicationException managedObj)
   {
      eciy(nativeObj, ref managedObj);
   }
   #endregion

   #region Helpers for throwing exception
   /// <summary>
   /// Builds the managed exception from the native one through eciy and throws it, so this method
   /// never returns normally.
   /// </summary>
   internal unsafe static void apiManagedApplicationRaiseException(ApplicationException* e)
   {
      // Construct an instance of the managed exception with the native exception
      Autodesk.Revit.Exceptions.ApplicationException __exception = null;
      eciy(e, ref __exception);
      throw __exception;
   }
   #endregion

   #region Exit registration and type map storage
   /// <summary>
   /// Passes the address of ecjh to _atexit_m, the same registration path InitializeTypeMapOnce
   /// uses for ReleaseTypeMapStorage.
   /// </summary>
   internal unsafe static void RegisterExitInitializer()
   {
      _atexit_m(&ecjh);
   }

   /// <summary>
   /// Registers NoOpExitHandler, an empty method, so running it at exit changes nothing.
   /// </summary>
   internal unsafe static void RegisterExitShutdown()
   {
      _atexit_m(&NoOpExitHandler);
   }

   internal static void NoOpExitHandler()
   {
   }

   /// <summary>
   /// Accepts a runtime map and does nothing with it.
   /// </summary>
   internal unsafe static void NoOpRuntimeMapCleanup(APIObjectRuntimeMap* e)
   {
   }

   /// <summary>
   /// Returns the static bmdg as stored; nothing here initializes it.
   /// </summary>
   internal unsafe static ARuntimeClass* GetRuntimeClass4()
   {
      return bmdg;
   }

   /// <summary>
   /// bmdc ensures the API-only type map is built at most once. The release handler is registered
   /// with _atexit_m on every call, outside that guard; it clears bmdd, so later runs free nothing.
   /// </summary>
   internal unsafe static void InitializeTypeMapOnce()
   {
      if (!bmdc)
      {
         APITypeMapAPIOnlyElements.initAPITypeMapAPIOnlyElements();
         bmdc = true;
      }

      _atexit_m(&ReleaseTypeMapStorage);
   }

   /// <summary>
   /// Undoes GetOrCreateMapStorage. bmdd points to an eight-byte block whose only field is a
   /// container pointer; when that pointer is nonzero the container goes through ecom and its
   /// memory through evcl, in that order, before the outer block is deleted. Setting bmdd to null
   /// afterwards makes a second call a no-op and lets GetOrCreateMapStorage allocate a fresh block.
   /// </summary>
   internal unsafe static void ReleaseTypeMapStorage()
   {
      if (bmdd != null)
      {
         NativeRidge* storage = bmdd;
         // The inner pointer is read only to test it for zero; the zero written by
         // GetOrCreateMapStorage means no container was attached.
         ulong first = (ulong)(*(long*)bmdd);
         if (first != 0ul)
         {
            ecom((NativeKfqContainer*)first);
            // storage still equals bmdd here, so this frees the same inner pointer that ecom has
            // just torn down.
            evcl((void*)(*(long*)storage));
         }

         delete((void*)storage);
         bmdd = null;
      }
   }

   /// <summary>
   /// Passes bmdd to ecll as a container and then deletes that block; e is not used.
   /// </summary>
   internal unsafe static void ReleaseTypeMapStorageAlt(APITypeMap* e)
   {
      if (bmdd != null)
      {
         NativeRidge* storage = bmdd;
         ecll((NativeKgiContainer*)bmdd);
         delete((void*)storage);
      }
   }

   /// <summary>
   /// Follows the deleting-destructor convention. The contents are always torn down, and bit 0 of
   /// flags alone decides whether the memory is freed as well. Other bits are ignored. The return
   /// value is e even after it has been freed, so it must not be dereferenced then.
   /// </summary>
   internal unsafe static void* DestroyMapStorage(NativeRidge* e, uint flags)
   {
      ecll((NativeKgiContainer*)e);

      if ((flags & 0x00000001u) != 0u)
         delete((void*)e);

      return e;
   }

   /// <summary>
   /// Runs ecll on the contents without freeing e, the non-deleting counterpart of
   /// DestroyMapStorage.
   /// </summary>
   internal unsafe static void ClearMapStorage(NativeRidge* e)
   {
      ecll((NativeKgiContainer*)e);
   }

   /// <summary>
   /// Same teardown as ClearMapStorage, reached through the NativeKgfStorage pointer type.
   /// </summary>
   internal unsafe static void ClearKgfStorage(NativeKgfStorage* e)
   {
      ecll((NativeKgiContainer*)e);
   }

   /// <summary>
   /// Shares the bmdc guard with InitializeTypeMapOnce, so whichever of the two runs first builds
   /// the type map and the other skips it; unlike that method it registers no exit handler.
   /// </summary>
   internal static void EnsureTypeMapInitialized()
   {
      if (!bmdc)
      {
         APITypeMapAPIOnlyElements.initAPITypeMapAPIOnlyElements();
         bmdc = true;
      }
   }

   /// <summary>
   /// Lazily creates the eight-byte block behind bmdd and zeroes its single field, the state
   /// ReleaseTypeMapStorage treats as empty. Later calls return the same block until
   /// ReleaseTypeMapStorage sets bmdd back to null.
   /// </summary>
   internal unsafe static NativeRidge* GetOrCreateMapStorage()
   {
      if (bmdd == null)
      {
         NativeRidge* storage = (NativeRidge*)@new(8ul);
         // If @new returns null, bmdd stays null and null is returned; the next call tries to
         // allocate again.
         if (storage != null)
            *(long*)storage = 0L;
         bmdd = storage;
      }

      return bmdd;
   }

   /// <summary>
   /// Forwards runtimeClass and creator to ecjn and returns e unchanged, so calls can be chained on
   /// the same initializer.
   /// </summary>
   internal unsafe static APIMapsInitializer* RegisterRuntimeClass(APIMapsInitializer* e, ARuntimeClass* runtimeClass, void* creator)
   {
      ecjn(runtimeClass, creator);
      return e;
   }
   #endregion

   #region Wrapper pointers
   /// <summary>
   /// PackedLongRecord19 holds a NativeSummit pointer in its first eight bytes. This overwrites
   /// that slot without releasing any earlier value, then returns e.
   /// </summary>
   internal unsafe static PackedLongRecord19* SetWrapperPointer(PackedLongRecord19* e, NativeSummit* p)
   {
      *(NativeSummit**)e = p;
      return e;
   }

   /// <summary>
   /// When the slot is non-null, its contents go through eclt before the memory is deleted; an
   /// empty slot is left alone.
   /// </summary>
   internal unsafe static void ReleaseWrapperPointer(PackedLongRecord19* e)
   {
      NativeSummit* v = *(NativeSummit**)e;
      if (v != null)
      {
         eclt((NativeRdContainer*)v);
         delete((void*)v);
      }
   }

   /// <summary>
   /// Reads the slot; nothing is released or cleared.
   /// </summary>
   internal unsafe static NativeSummit* GetWrapperPointer(PackedLongRecord19* e)
   {
      return *(NativeSummit**)e;
   }

   /// <summary>
   /// Each Clear*Pointer helper writes zero into the first eight bytes of its argument and returns
   /// the same pointer; whatever the slot pointed to is not released.
   /// </summary>
   internal unsafe static NativeSummit* ClearTxPointer(NativeSummit* e)
   {
      *(long*)e = 0L;
      return e;
   }

   internal unsafe static NativeRidge* ClearMapPointer(NativeRidge* e)
   {
      *(long*)e = 0L;
      return e;
   }
   #endregion

   #region Container helpers
   /// <summary>
   /// The container, seen as a NativeKgiContainer, and the caller's iterator buffer h go to eclj
   /// here and to eclk in InitKgiIteratorLast. Both return h, so the iterator lives in caller-owned
   /// memory.
   /// </summary>
   internal unsafe static NativeKgiContainer.iterator* InitKgiIteratorFirst(NativeKgfStorage* e, NativeKgiContainer.iterator* h)
   {
      eclj((NativeKgiContainer*)e, h);
      return h;
   }

   internal unsafe static NativeKgiContainer.iterator* InitKgiIteratorLast(NativeKgfStorage* e, NativeKgiContainer.iterator* h)
   {
      eclk((NativeKgiContainer*)e, h);
      return h;
   }

   /// <summary>
   /// Tears down the container's contents through ecll, the same routine the map storage helpers
   /// use.
   /// </summary>
   internal unsafe static void DestroyKgiContainer(NativeKgiContainer* e)
   {
      ecll(e);
   }

   /// <summary>
   /// Moves the iterator in place through eclp and returns the same pointer, like a C++ prefix
   /// increment.
   /// </summary>
   internal unsafe static NativeKfqContainer.const_iterator* AdvanceKfqConstIterator(NativeKfqContainer.const_iterator* e)
   {
      eclp(e);
      return e;
   }

   /// <summary>
   /// eclo is the equality test for these iterators, so its negation gives not-equal;
   /// KfqIteratorEquals uses it directly.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal unsafe static bool KfqConstIteratorNotEqual(NativeKfqContainer.const_iterator* e, NativeKfqContainer.const_iterator* _X)
   {
      return !eclo(e, _X);
   }

   /// <summary>
   /// Deleting-destructor form for NativeSummit. eclt always runs, and the memory is deleted only
   /// when bit 0 of flags is set, as in DestroyMapStorage.
   /// </summary>
   internal unsafe static void* DestroyTxStorage(NativeSummit* e, uint flags)
   {
      eclt((NativeRdContainer*)e);

      if ((flags & 0x00000001u) != 0u)
         delete((void*)e);

      return e;
   }

   /// <summary>
   /// ReleaseQnStorage, ReleaseTxStorage and ReleaseRdContainer all tear down contents through eclt
   /// without freeing the object itself.
   /// </summary>
   internal unsafe static void ReleaseQnStorage(NativeQnStorage* e)
   {
      eclt((NativeRdContainer*)e);
   }

   internal unsafe static void ReleaseTxStorage(NativeSummit* e)
   {
      eclt((NativeRdContainer*)e);
   }

   internal unsafe static NativeQnStorage* ClearQnPointer(NativeQnStorage* e)
   {
      *(long*)e = 0L;
      return e;
   }

   internal unsafe static void ReleaseRdContainer(NativeRdContainer* e)
   {
      eclt(e);
   }

   internal unsafe static NativeKgfStorage* ClearKgfPointer(NativeKgfStorage* e)
   {
      *(long*)e = 0L;
      return e;
   }

   internal unsafe static NativeRdContainer* ClearRdPointer(NativeRdContainer* e)
   {
      *(long*)e = 0L;
      return e;
   }

   internal unsafe static NativeKgiContainer* ClearKgiPointer(NativeKgiContainer* e)
   {
      *(long*)e = 0L;
      return e;
   }

   /// <summary>
   /// Tests whether the first eight bytes are nonzero, which is false right after ClearKgiPointer.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal unsafe static bool IsKgiNonNull(NativeKgiContainer* e)
   {
      return *(long*)e != 0L;
   }

   /// <summary>
   /// Returns e unchanged.
   /// </summary>
   internal unsafe static NativeKglBuffer* ReturnKglBuffer(NativeKglBuffer* e)
   {
      return e;
   }

   /// <summary>
   /// Does nothing with the buffer.
   /// </summary>
   internal unsafe static void NoOpKglRelease(NativeKglBuffer* e)
   {
   }

   /// <summary>
   /// Frees p through evcl; e and count are not used, so count has no effect on what is freed.
   /// </summary>
   internal unsafe static void ReleaseKglBuffer(NativeKglBuffer* e, void* p, uint count)
   {
      evcl(p);
   }

   /// <summary>
   /// Passes e, reinterpreted as an AllocationInfo, to the one-argument evbr and returns it;
   /// DestroyTreeNodeInfo pairs with it through evbt.
   /// </summary>
   internal unsafe static QuillSocket* InitTreeNodeInfo(QuillSocket* e)
   {
      evbr((TreeNodeAllocator.AllocationInfo*)e);
      return e;
   }

   internal unsafe static void DestroyTreeNodeInfo(QuillSocket* e)
   {
      evbt((TreeNodeAllocator.AllocationInfo*)e);
   }

   /// <summary>
   /// Reinterprets the node pointer as a pointer to a node pointer; no memory is read.
   /// </summary>
   internal unsafe static NativeKfqContainer._Node** CastNodePointerPointer(NativeKfqContainer._Node* _P)
   {
      return (NativeKfqContainer._Node**)_P;
   }

   /// <summary>
   /// Ignores e and calls evcm with 1, n and 0, returning the result as a byte pointer.
   /// </summary>
   internal unsafe static sbyte* AllocateKglBytes(NativeKglBuffer* e, uint n)
   {
      return (sbyte*)evcm(1u, n, 0L);
   }

   /// <summary>
   /// Frees p through evcl, ignoring e and count, exactly as ReleaseKglBuffer does.
   /// </summary>
   internal unsafe static void ReleaseRxBuffer(NativeRxBuffer* e, void* p, uint count)
   {
      evcl(p);
   }

   /// <summary>
   /// Same evbt teardown as DestroyTreeNodeInfo, reached through the NativeBlock1092 pointer type.
   /// </summary>
   internal unsafe static void DestroyTreeNodeInfoAlt(NativeBlock1092* e)
   {
      evbt((TreeNodeAllocator.AllocationInfo*)e);
   }

   /// <summary>
   /// The comparer object e is ignored; the result comes entirely from ecnn on the two elements.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal unsafe static bool CompareGiNodes(NativeKgtComparer* e, NativeGiElement* _Left, NativeGiElement* _Right)
   {
      return ecnn(_Left, _Right);
   }

   /// <summary>
   /// Advances through ecni, whereas AdvanceKfqIteratorOnce and AdvanceKfqConstIterator use eclp;
   /// the mutable iterator is passed as a const_iterator here as well.
   /// </summary>
   internal unsafe static NativeKfqContainer.iterator* AdvanceKfqIterator(NativeKfqContainer.iterator* e)
   {
      ecni((NativeKfqContainer.const_iterator*)e);
      return e;
   }

   /// <summary>
   /// Casts the mutable iterator to const_iterator so both sides can go through eclo.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal unsafe static bool KfqIteratorEquals(NativeKfqContainer.iterator* e, NativeKfqContainer.const_iterator* _X)
   {
      return eclo((NativeKfqContainer.const_iterator*)e, _X);
   }

   /// <summary>
   /// Reinterprets the element pointer; the container argument e is not used.
   /// </summary>
   internal unsafe static NativeGiElement* CastKgjToGi(NativeKgwContainer* e, NativeKgjElement* x)
   {
      return (NativeGiElement*)(x);
   }

   /// <summary>
   /// Passes the target slot _P and the source value _V to ecof; the container e is not used.
   /// </summary>
   internal unsafe static void ConstructKfqElement(NativeKfqContainer* e, NativeKgjElement* _P, NativeKgjElement* _V)
   {
      ecof(_P, _V);
   }
   #endregion

   #region Runtime classes
   /// <summary>
   /// Each getter in this region returns whatever its native counterpart returns, with no caching
   /// here.
   /// </summary>
   internal unsafe static ARuntimeClass* GetRuntimeClassBd()
   {
      return ewbd();
   }

   internal unsafe static ARuntimeClass* GetRuntimeClassAx()
   {
      return ewax();
   }

   internal unsafe static ARuntimeClass* GetRuntimeClassBa()
   {
      return ewba();
   }

   internal unsafe static ARuntimeClass* GetRuntimeClassAz()
   {
      return ewaz();
   }

   internal unsafe static ARuntimeClass* GetRuntimeClassEy()
   {
      return eway();
   }

   internal unsafe static ARuntimeClass* GetRuntimeClassBb()
   {
      return ewbb();
   }
   #endregion

   #region Container destruction
   /// <summary>
   /// Non-deleting teardown through ecom, with the memory left in place; DestroyKfqWithFlag adds
   /// the optional delete.
   /// </summary>
   internal unsafe static void DestroyKfqContainer(NativeKfqContainer* _Ptr)
   {
      ecom(_Ptr);
   }

   /// <summary>
   /// Non-deleting teardown through ecol; DestroyRbWithFlag adds the optional delete.
   /// </summary>
   internal unsafe static void DestroyRbContainer(NativeRbContainer* _Ptr)
   {
      ecol(_Ptr);
   }

   /// <summary>
   /// Calls the two-argument evbr with e as target and other as source and returns e.
   /// </summary>
   internal unsafe static NativeBlock1092* CopyTreeNodeInfo(NativeBlock1092* e, QuillSocket* other)
   {
      evbr((TreeNodeAllocator.AllocationInfo*)e, (TreeNodeAllocator.AllocationInfo*)other);
      return e;
   }

   /// <summary>
   /// ecom always runs, then delete happens only when bit 0 of flags is set; e is returned even
   /// after being freed.
   /// </summary>
   internal unsafe static void* DestroyKfqWithFlag(NativeKfqContainer* e, uint flags)
   {
      ecom(e);

      if ((flags & 0x00000001u) != 0u)
         delete((void*)e);

      return e;
   }

   /// <summary>
   /// Same flag rule: ecol always runs, and the delete happens only when bit 0 of flags is set.
   /// </summary>
   internal unsafe static void* DestroyRbWithFlag(NativeRbContainer* e, uint flags)
   {
      ecol(e);

      if ((flags & 0x00000001u) != 0u)
         delete((void*)e);

      return e;
   }
   #endregion

   #region Type handles
   /// <summary>
   /// Reads a GCHandle from the first eight bytes and casts its Target to Type; the cast throws
   /// InvalidCastException if the target is some other object.
   /// </summary>
   [SecuritySafeCritical]
   internal unsafe static Type TypeFromHandle(NativeTypeHandle* e)
   {
      GCHandle h = (GCHandle)new IntPtr(*(long*)e);
      return (Type)(h.Target);
   }

   /// <summary>
   /// Same read as TypeFromHandle.
   /// </summary>
   [SecuritySafeCritical]
   internal unsafe static Type TypeFromHandleAlt(NativeTypeHandle* e)
   {
      GCHandle h = (GCHandle)new IntPtr(*(long*)e);
      return (Type)(h.Target);
   }
   #endregion

   #region Iterator comparison and advance
   /// <summary>
   /// Negated eclo, the same test as KfqConstIteratorNotEqual with the mutable iterator cast to
   /// const_iterator.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal unsafe static bool KfqIteratorNotEqualAlt(NativeKfqContainer.iterator* e, NativeKfqContainer.const_iterator* _X)
   {
      return !eclo((NativeKfqContainer.const_iterator*)e, _X);
   }

   /// <summary>
   /// For the Rb container the equality routine is csmi, so negating it gives not-equal.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal unsafe static bool RbIteratorNotEqual(NativeRbContainer.iterator* e, NativeRbContainer.const_iterator* _X)
   {
      return !csmi((NativeRbContainer.const_iterator*)e, _X);
   }

   /// <summary>
   /// Accepts a container and an element and does nothing.
   /// </summary>
   internal unsafe static void NoOpRbAttach(NativeRbContainer* e, NativeQzElement* _P)
   {
   }

   /// <summary>
   /// Advances in place through eclp, the routine AdvanceKfqConstIterator also uses.
   /// </summary>
   internal unsafe static NativeKfqContainer.iterator* AdvanceKfqIteratorOnce(NativeKfqContainer.iterator* e)
   {
      eclp((NativeKfqContainer.const_iterator*)e);
      return e;
   }

   /// <summary>
   /// Advances in place through ecpe and returns the same pointer.
   /// </summary>
   internal unsafe static NativeRbContainer.iterator* AdvanceRbIterator(NativeRbContainer.iterator* e)
   {
      ecpe((NativeRbContainer.const_iterator*)e);
      return e;
   }

   /// <summary>
   /// The pass-through helpers from here to ReturnKgjElement return their argument unchanged.
   /// </summary>
   internal unsafe static NativeGiElement* ReturnGiElement(NativeGiElement* _Arg)
   {
      return _Arg;
   }

   internal unsafe static ARuntimeClass** ReturnRuntimeClassPointer(ARuntimeClass** _Arg)
   {
      return _Arg;
   }

   internal unsafe static NativeGiElement* ReturnGiElementAlt(NativeGiElement* _Arg)
   {
      return _Arg;
   }

   internal unsafe static NativeKgiContainer.iterator* ReturnKgiIterator(NativeKgiContainer.iterator* _Arg)
   {
      return _Arg;
   }

   internal unsafe static NativeKgiContainer.iterator* ReturnKgiIteratorAlt(NativeKgiContainer.iterator* _Arg)
   {
      return _Arg;
   }

   internal unsafe static NativeKfqContainer.iterator* ReturnKfqIterator(NativeKfqContainer.iterator* _Arg)
   {
      return _Arg;
   }

   internal unsafe static NativeKfqContainer.iterator* ReturnKfqIteratorAlt(NativeKfqContainer.iterator* _Arg)
   {
      return _Arg;
   }

   internal unsafe static NativeKgjElement* ReturnKgjElement(NativeKgjElement* _Arg)
   {
      return _Arg;
   }

   /// <summary>
   /// Does nothing with _Ptr.
   /// </summary>
   internal unsafe static void NoOpQzRelease(NativeQzElement* _Ptr)
   {
   }
   #endregion

   #region Data type runtime classes
   /// <summary>
   /// Each getter passes a fixed ADataType value to ewxb and returns its result; the values used
   /// are 7, 6, 4, 3, 2 and 1.
   /// </summary>
   internal unsafe static ARuntimeClass* GetDataTypeRuntimeClass7()
   {
      return ewxb((global::Autodesk.Revit.DB.ADataType)7);
   }

   internal unsafe static ARuntimeClass* GetDataTypeRuntimeClass6()
   {
      return ewxb((global::Autodesk.Revit.DB.ADataType)6);
   }

   internal unsafe static ARuntimeClass* GetDataTypeRuntimeClass4()
   {
      return ewxb((global::Autodesk.Revit.DB.ADataType)4);
   }

   internal unsafe static ARuntimeClass* GetDataTypeRuntimeClass3()
   {
      return ewxb((global::Autodesk.Revit.DB.ADataType)3);
   }

   internal unsafe static ARuntimeClass* GetDataTypeRuntimeClass2()
   {
      return ewxb((global::Autodesk.Revit.DB.ADataType)2);
   }

   internal unsafe static ARuntimeClass* GetDataTypeRuntimeClass1()
   {
      return ewxb((global::Autodesk.Revit.DB.ADataType)1);
   }

   /// <summary>
   /// Same bit-0 rule. ezrm tears the units down first, and the memory then goes through eytg
   /// instead of delete.
   /// </summary>
   internal unsafe static void* DestroyUnitsWithFlag(AUnits* e, uint flags)
   {
      ezrm(e);

      if ((flags & 0x00000001u) != 0u)
         eytg((void*)e);

      return e;
   }
   #endregion

   #region Creators
   /// <summary>
   /// Each creator wraps pNativeObj in a new managed object and passes owned through unchanged; no
   /// existing wrapper is looked up here.
   /// </summary>
   internal unsafe static object ACADExportOptions_ACADExportOptions_Creator(ACADExportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
   {
      return new Autodesk.Revit.DB.ACADExportOptions(pNativeObj, owned);
   }

   internal unsafe static object Document_ADocument_Creator(ADocument* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
   {
      return new Autodesk.Revit.DB.Document(pNativeObj, owned);
   }

   internal unsafe static object AssetPropertyList_APropertyList_Creator(APropertyList* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
   {
      return new Autodesk.Revit.Utility.AssetPropertyList(pNativeObj, owned);
   }

   internal unsafe static object AssetProperty_AProperty_Creator(AProperty* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
   {
      return new global::Autodesk.Revit.DB.Visual.AssetProperty(pNativeObj, owned);
   }
   #endregion

   #region Color conversion
   /// <summary>
   /// Builds a new Color from the 32-bit value at nativeObj, replacing whatever managedObj held.
   /// </summary>
   internal unsafe static void ColorFromNative(uint* nativeObj, ref Autodesk.Revit.DB.Color managedObj)
   {
      managedObj = new Autodesk.Revit.DB.Color(*nativeObj);
   }

   /// <summary>
   /// A null color with the NullAllowed option returns without writing nativeObj, and any other
   /// option throws ArgumentNullException naming convParam.ArgName. A non-null color writes the
   /// value from getAColor as a 32-bit int.
   /// </summary>
   internal unsafe static void ColorToNative(Autodesk.Revit.DB.Color managedObj, uint* nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam.Option == ManagedToNativeOption.NullAllowed)
            return;

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\typeconversion\\APITypeConverterHandwritten.h", 208, "APIAColorTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *(int*)nativeObj = (int)managedObj.getAColor();
   }

   /// <summary>
   /// Same as ColorFromNative; the tag only selects this overload.
   /// </summary>
   internal unsafe static void ColorFromNativeWithTag(uint* nativeObj, ref Autodesk.Revit.DB.Color managedObj, _api_type_tag_acolor tag)
   {
      managedObj = new Autodesk.Revit.DB.Color(*nativeObj);
   }

   /// <summary>
   /// Delegates to ColorToNative; tag is not used.
   /// </summary>
   internal unsafe static void ColorToNativeWithTag(Autodesk.Revit.DB.Color managedObj, uint* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_acolor tag)
   {
      ColorToNative(managedObj, nativeObj, convParam);
   }
   #endregion

   #region FormatOptions conversion
   /// <summary>
   /// Null rule shared by the pointer converters below. With no convParam the output is left
   /// untouched, with NullAllowed a null pointer is written, and otherwise ArgumentNullException is
   /// thrown with convParam.ArgName. A non-null object writes the pointer from
   /// getNativeObjectAsFormatOptions.
   /// </summary>
   internal unsafe static void FormatOptionsToNative(global::Autodesk.Revit.FormatOptions managedObj, FormatOptions** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFormatOptionsTypeConverter.h", 72, "APIFormatOptionsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsFormatOptions();
   }
   #endregion

   #region Units and CYVEVIA creators
   /// <summary>
   /// Throws ArgumentException when owned is false, so the Units constructor is only reached with
   /// owned set to true.
   /// </summary>
   internal unsafe static object Units_AUnits_Creator(AUnits* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
   {
      if (!owned)
      {
         throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIAUnitsTypeConverter.cpp", 13, "Units_AUnits_Creator"), "owned should not be true for the Creator of class Units", "owned");
      }

      return new Autodesk.Revit.DB.Units(pNativeObj, owned);
   }

   /// <summary>
   /// Plain creator: pNativeObj and owned go straight to the constructor.
   /// </summary>
   internal unsafe static object CYVEVIACurveType_AbsCurveType_Creator(AbsCurveType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
   {
      return new Autodesk.Revit.DB.CYVEVIACurveType(pNativeObj, owned);
   }

   internal unsafe static object DuctType_AbsDuctType_Creator(AbsDuctType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
   {
      return new Autodesk.Revit.DB.Mechanical.DuctType(pNativeObj, owned);
   }

   internal unsafe static object FlexDuctType_AbsFlexDuctType_Creator(AbsFlexDuctType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
   {
      return new Autodesk.Revit.DB.Mechanical.FlexDuctType(pNativeObj, owned);
   }
   #endregion

   #region Document and family conversion
   /// <summary>
   /// Follows the FormatOptionsToNative null rule and writes
   /// getNativeObjectAsControlledConstDocAccess for a non-null document.
   /// </summary>
   internal unsafe static void ControlledConstDocAccessToNative(Autodesk.Revit.DB.Document managedObj, ControlledConstDocAccess** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIControlledConstDocAccessTypeConverter.h", 42, "APIControlledConstDocAccessTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsControlledConstDocAccess();
   }

   /// <summary>
   /// Same null rule; a non-null family writes getNativeObjectAsFamily.
   /// </summary>
   internal unsafe static void FamilyToNative(Autodesk.Revit.DB.Family managedObj, Family** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFamilyTypeConverter.h", 81, "APIFamilyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsFamily();
   }

   /// <summary>
   /// Same null rule; a non-null instance writes getNativeObjectAsFamilyInstance.
   /// </summary>
   internal unsafe static void FamilyInstanceToNative(Autodesk.Revit.DB.FamilyInstance managedObj, FamilyInstance** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFamilyInstanceTypeConverter.h", 81, "APIFamilyInstanceTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsFamilyInstance();
   }

   /// <summary>
   /// Same null rule; a non-null symbol writes getNativeObjectAsFamilySymbol.
   /// </summary>
   internal unsafe static void FamilySymbolToNative(Autodesk.Revit.DB.FamilySymbol managedObj, FamilySymbol** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIFamilySymbolTypeConverter.h", 81, "APIFamilySymbolTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsFamilySymbol();
   }
   #endregion

   #region Transform conversion
   /// <summary>
   /// A null transform pointer yields a null managed Transform and leaves the slot as it is.
   /// </summary>
   internal unsafe static void TransformFromNative(AmgHandle* nativeObj, ref Autodesk.Revit.DB.Transform managedObj)
   {
      NativeTransform* transform = *(NativeTransform**)nativeObj;
      if (transform == null)
      {
         managedObj = null;
      }
      else
      {
         // ownership moves to the managed wrapper
         *(long*)nativeObj = 0L;
         // The wrapper is created with owned set to true after the slot was zeroed, so the slot no
         // longer refers to the transform the wrapper now holds.
         managedObj = new Autodesk.Revit.DB.Transform(transform, true);
      }
   }

   /// <summary>
   /// Same null rule; a non-null transform writes getNativeObjectAsTrf.
   /// </summary>
   internal unsafe static void TransformToNative(Autodesk.Revit.DB.Transform managedObj, NativeTransform** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APITrfTypeConverter.h", 72, "APITrfTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsTrf();
   }

   /// <summary>
   /// Plain creator, passing owned through.
   /// </summary>
   internal unsafe static object AdvancedLossFactor_AdvancedLossFactor_Creator(AdvancedLossFactor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
   {
      return new Autodesk.Revit.DB.Lighting.AdvancedLossFactor(pNativeObj, owned);
   }
   #endregion

   #region Analysis display conversion
   /// <summary>
   /// The conversion is done by ects, which sets managedObj through the ref parameter.
   /// </summary>
   internal unsafe static void AnalysisDisplayColorEntryFromNative(AnalysisDisplayColorEntry* nativeObj, ref Autodesk.Revit.DB.Analysis.AnalysisDisplayColorEntry managedObj)
   {
      ects(nativeObj, ref managedObj);
   }

   /// <summary>
   /// Same null rule as FormatOptionsToNative, as are the five settings converters that follow;
   /// each writes its own getNativeObjectAs pointer.
   /// </summary>
   internal unsafe static void AnalysisDisplayColorEntryToNative(Autodesk.Revit.DB.Analysis.AnalysisDisplayColorEntry managedObj, AnalysisDisplayColorEntry** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAnalysisDisplayColorEntryTypeConverter.h", 72, "APIAnalysisDisplayColorEntryTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsAnalysisDisplayColorEntry();
   }

   /// <summary>
   /// Null rule as above; writes getNativeObjectAsAnalysisDisplayColorSettings.
   /// </summary>
   internal unsafe static void AnalysisDisplayColorSettingsToNative(Autodesk.Revit.DB.Analysis.AnalysisDisplayColorSettings managedObj, AnalysisDisplayColorSettings** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAnalysisDisplayColorSettingsTypeConverter.h", 72, "APIAnalysisDisplayColorSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsAnalysisDisplayColorSettings();
   }

   /// <summary>
   /// Null rule as above; writes getNativeObjectAsAnalysisDisplayColoredSurfaceSettings.
   /// </summary>
   internal unsafe static void AnalysisDisplayColoredSurfaceSettingsToNative(Autodesk.Revit.DB.Analysis.AnalysisDisplayColoredSurfaceSettings managedObj, AnalysisDisplayColoredSurfaceSettings** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAnalysisDisplayColoredSurfaceSettingsTypeConverter.h", 72, "APIAnalysisDisplayColoredSurfaceSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsAnalysisDisplayColoredSurfaceSettings();
   }

   /// <summary>
   /// Null rule as above; writes getNativeObjectAsAnalysisDisplayDeformedShapeSettings.
   /// </summary>
   internal unsafe static void AnalysisDisplayDeformedShapeSettingsToNative(Autodesk.Revit.DB.Analysis.AnalysisDisplayDeformedShapeSettings managedObj, AnalysisDisplayDeformedShapeSettings** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAnalysisDisplayDeformedShapeSettingsTypeConverter.h", 72, "APIAnalysisDisplayDeformedShapeSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsAnalysisDisplayDeformedShapeSettings();
   }

   /// <summary>
   /// Null rule as above; writes getNativeObjectAsAnalysisDisplayDiagramSettings.
   /// </summary>
   internal unsafe static void AnalysisDisplayDiagramSettingsToNative(Autodesk.Revit.DB.Analysis.AnalysisDisplayDiagramSettings managedObj, AnalysisDisplayDiagramSettings** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAnalysisDisplayDiagramSettingsTypeConverter.h", 72, "APIAnalysisDisplayDiagramSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsAnalysisDisplayDiagramSettings();
   }

   /// <summary>
   /// Null rule as above; writes getNativeObjectAsAnalysisDisplayLegendSettings.
   /// </summary>
   internal unsafe static void AnalysisDisplayLegendSettingsToNative(Autodesk.Revit.DB.Analysis.AnalysisDisplayLegendSettings managedObj, AnalysisDisplayLegendSettings** nativeObj, ManagedToNativeParameter convParam)
   {
      if (managedObj == null)
      {
         if (convParam == null)
            return;

         if (convParam.Option == ManagedToNativeOption.NullAllowed)
         {
            *(long*)nativeObj = 0L;
            return;
         }

         throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("D:\\Sundial\\2015_px64\\Source\\API\\ValteVio\\inc\\APIAnalysisDisplayLegendSettingsTypeConverter.h", 72, "APIAnalysisDisplayLegendSettingsTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }

      *nativeObj = managedObj.getNativeObjectAsAnalysisDisplayLegendSettings();
   }

   /// <summary>
   /// Plain creator, passing owned through.
   /// </summary>
   internal unsafe static object AnalysisDisplayLegend_AnalysisDisplayLegend_Creator(AnalysisDisplayLegend* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
   {
      return new Autodesk.Revit.DB.Analysis.AnalysisDisplayLegend(pNativeObj, owned);
   }
   #endregion
}
