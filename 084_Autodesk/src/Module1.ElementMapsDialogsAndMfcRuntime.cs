internal partial class Module1
{
    /// <summary>
    /// Reads the 32-bit head-node pointer stored at offset 4 of the map storage and returns the
    /// address of that node's link word at offset 8. The node layout here (links at 4 and 8, value
    /// at 12) is the one the other node accessors below rely on.
    /// </summary>
    internal static unsafe MapStorage._Node** GetSentinelRightLink(MapStorage* self)
    {
        return (MapStorage._Node**)(*(int*)((nint)self + 4) + 8);
    }

    internal static unsafe MapStorage._Node** GetHeadLinkPointer(MapStorage* self)
    {
        // Same head-node lookup as above, but returns the address of the node's link word at
        // offset 4.
        return (MapStorage._Node**)(*(int*)((nint)self + 4) + 4);
    }

    internal static unsafe MapStorage._Node** GetRootLinkPointer(MapStorage* self)
    {
        // Computes exactly the same address as GetHeadLinkPointer: the word at offset 4 of the
        // head node.
        return (MapStorage._Node**)(*(int*)((nint)self + 4) + 4);
    }

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe AssignableHandle* AssignInfo(AssignableHandle* self, AssignableHandle* source) {
	// Delegates to the tree-node info assignment by reinterpreting both handles, so
	// AssignableHandle must share that info layout; returns self so assignments can be chained.
	AssignTreeNodeInfo((TreeNodeAllocator.info*)self, (TreeNodeAllocator.info*)source);
	return self;
}

internal static unsafe sbyte* GetNodeValueAddress(MapStorage._Node* _P) {
	// The node's value starts 12 bytes in, after the three header words; the returned pointer is
	// typed as bytes so callers can cast it to the stored type.
	return (sbyte*)((nint)_P + 12);
}

internal static unsafe MapStorage._Node** GetNodeLeftLink(MapStorage._Node* _P) {
	return (MapStorage._Node**)((nint)_P + 4);
}

/// <summary>
/// The ElementId key sits at offset 16, four bytes after the value start returned by
/// GetNodeValueAddress.
/// </summary>
internal static unsafe ElementId* GetNodeElementId(MapStorage._Node* _P) {
	return (ElementId*)((nint)_P + 16);
}

/// <summary>
/// Iterators are two 32-bit words: the owning container pointer at offset 0 and the current node at
/// offset 4. GetIteratorNode and the const variants read the same layout.
/// </summary>
internal static unsafe MapStorage.iterator* InitIterator(MapStorage.iterator* self, MapStorage._Node* _P, MapStorage** _ppT) {
	*(int*)self = (int)_ppT;
	*(int*)((nint)self + 4) = (int)_P;
	return self;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsNotEqualTo(MapStorage.iterator* self, MapStorage.const_iterator* _X) {
	// Casting to const_iterator works only because both iterator kinds share the two-word layout;
	// the result is simply the negation of ConstIteratorEquals.
	return (byte)(!ConstIteratorEquals((MapStorage.const_iterator*)self, _X) ? 1 : 0) != 0;
}

internal static unsafe void ClearElementSlot(MapStorage* self, ElementId* _P) {
}

internal static unsafe MapStorage.iterator* IncrementIterator(MapStorage.iterator* self) {
	// Advancing is done by the const iterator routine on the same memory, so both kinds step
	// through nodes identically.
	IncrementConstIterator((MapStorage.const_iterator*)self);
	return self;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsEqualTo(MapStorage.iterator* self, MapStorage.const_iterator* _X) {
	return ConstIteratorEquals((MapStorage.const_iterator*)self, _X);
}

internal static unsafe MapStorage._Node* GetIteratorNode(MapStorage.iterator* self) {
	// Returns the node word at offset 4 without checking it, so a default or end iterator yields
	// whatever node pointer was stored.
	return (MapStorage._Node*)*(int*)((nint)self + 4);
}

internal static unsafe MapStorage.const_iterator* InitConstIterator(MapStorage.const_iterator* self, MapStorage._Node* _P, MapStorage** _ppT) {
	*(int*)self = (int)_ppT;
	*(int*)((nint)self + 4) = (int)_P;
	return self;
}

internal static unsafe MapStorage._Node* GetConstIteratorNode(MapStorage.const_iterator* self) {
	return (MapStorage._Node*)*(int*)((nint)self + 4);
}

/// <summary>
/// Only the first 32-bit integer of the native id is read, and a new managed ElementId is built
/// from it. Any earlier object held by the ref argument is replaced rather than updated.
/// </summary>
internal static unsafe void ConvertElementIdToManaged(ElementId* nativeObj, ref Autodesk.Revit.DB.ElementId managedObj)
{
	int integerValue = *(int*)nativeObj;
	managedObj = new Autodesk.Revit.DB.ElementId(integerValue);
}

internal static unsafe DBView* CastToDBView(AObject* pObject, DBView* typeTag) {
	// A null object yields null without a runtime-class lookup. Otherwise the object is checked
	// with IsKindOf against the DBView class, so instances of derived classes also pass. Any
	// object that fails the check also yields null.
	if (pObject != null) {
		CRuntimeClass* cRuntimeClass = ResolveRuntimeClass(GetDBViewClassInfo());
		if (IsKindOf((CObject*)pObject, cRuntimeClass) != 0) {
			return (DBView*)pObject;
		}
	}
	return null;
}

internal static unsafe void MarshalXYZToNative(ref Autodesk.Revit.DB.XYZ managedObj, XYZ* nativeObj, ManagedToNativeParameter convParam)
{
	ConvertXYZToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Only tidies the map's contents; unlike DestroyMapStorage it never frees the storage block
/// itself.
/// </summary>
internal static unsafe void FreeMapStorage(MapStorage* _Ptr) {
	TidyMapStorage(_Ptr);
}

internal static unsafe void CopyPointerValue(void* to_obj, PickFilter** from_obj) {
	// The write is skipped when the destination is null, but from_obj is always dereferenced, so
	// it must be valid.
	if (to_obj != null) {
		*(int*)to_obj = *(int*)from_obj;
	}
}

internal static unsafe void SwapBytes(sbyte* _Left, sbyte* _Right) {
	// Exchanges the two bytes through a temporary. Passing the same address twice leaves the byte
	// unchanged.
	sbyte b = *_Left;
	*_Left = *_Right;
	*_Right = b;
}

internal static unsafe void ResetElementId(ElementId* _Ptr) {
}

internal static unsafe void* DestroyMapStorage(MapStorage* self, uint flags) {
    // The contents are tidied first in every case. Bit 0 of flags then decides whether the storage
    // block is also freed; other bits are ignored. For example, flags 1 tidies and deletes, while
    // flags 0 only tidies.
    TidyMapStorage(self);
    if ((flags & 1u) != 0u)
    {
        delete((void*)self);
    }
    return (void*)self;
}

internal static unsafe CRuntimeClass* GetDBViewRuntimeClass(DBView* self) {
	return ResolveRuntimeClass(GetDBViewClassInfo());
}

internal static unsafe sbyte* PassThroughSBytePtr(sbyte* _Arg) {
	return _Arg;
}

internal static unsafe ElementId* PassThroughElementId(ElementId* _Arg) {
	return _Arg;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasReferences(ReferenceCount* self) {
    bool result;
    // Any nonzero count, including a negative one, counts as having references.
    if (*(int*)self == 0) {
        result = false;
    } else {
        result = true;
    }
    return result;
}

internal static unsafe ThreadSafeReferenceCount* AddRefThreadSafe(ThreadSafeReferenceCount* self) {
	// The increment is interlocked, so concurrent callers each see their increment applied; self
	// is returned for chaining.
	InterlockedIncrement((int*)self);
	return self;
}

internal static unsafe tagRECT* CastToRectStruct(CRect* self) {
	return (tagRECT*)self;
}

internal static unsafe void GetWindowRectangle(CWnd* self, tagRECT* lpRect) {
	// The native window handle is read from offset 32 of the CWnd, the same slot used by
	// GetWindowHandle and the enable and disable helpers.
	GetWindowRect((HWND__*)*(int*)((nint)self + 32), lpRect);
}

/// <summary>
/// Clears the four coordinates (left, top, right, bottom at offsets 0, 4, 8 and 12), giving a
/// rectangle of width and height 0.
/// </summary>
internal static unsafe CRect* ZeroRect(CRect* self) {
	*(int*)self = 0;
	*(int*)((nint)self + 4) = 0;
	*(int*)((nint)self + 8) = 0;
	*(int*)((nint)self + 12) = 0;
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe CVariantBoolPair* MoveAssignPair(CVariantBoolPair* self, CVariantBoolPair* rhs) {
    // Transfers the first value, the second value and an ownership flag at offset 8. The source's
    // first value is cleared only when it owned it, so exactly one side ends up responsible for
    // releasing it. A non-owning source keeps its pointer, and the two then share it.
    int* firstValue;
    int ownsFirst;
    firstValue = (int*)*(int*)rhs;
    ownsFirst = *(int*)((nint)rhs + 8);
    if (ownsFirst != 0) {
        *(int*)rhs = 0;
    }
    *(int*)self = (int)firstValue;
    *(int*)((nint)self + 4) = *(int*)((nint)rhs + 4);
    *(int*)((nint)self + 8) = ownsFirst;
    return self;
}

internal static unsafe int* ReleaseFirstValue(CVariantBoolPair* self) {
    int firstValue = *(int*)self;
    // When the ownership flag at offset 8 is set, the stored pointer is cleared and the caller
    // takes over responsibility for it. A non-owning pair keeps its pointer, and the value is
    // returned either way.
    if (*(int*)((nint)self + 8) != 0) {
        *(int*)self = 0;
    }
    return (int*)firstValue;
}

internal static unsafe void MarshalElementIdToNative(Autodesk.Revit.DB.ElementId managedObj, ElementId* nativeObj, ManagedToNativeParameter convParam, _api_type_tag_elementid typeTag)
{
	ConvertElementIdToNative(managedObj, nativeObj, convParam);
}

internal static unsafe void* DestroyDlgView(MFCDlgView* self, uint flags)
{
    // Runs the dialog-view destructor first. The object's memory is then freed only when bit 0 of
    // flags is set.
    DestructDlgView(self);
    if ((flags & 1u) != 0u)
    {
        delete((void*)self);
    }
    return (void*)self;
}

internal static unsafe void MarshalElementIdToNativeRef(ref Autodesk.Revit.DB.ElementId managedObj, ElementId* nativeObj, ManagedToNativeParameter convParam)
{
	ConvertElementIdToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Stores -1 as the id's integer value. ConvertElementIdToManaged would turn this into a managed
/// ElementId built from -1.
/// </summary>
internal static unsafe ElementId* makeInvalidElementId(ElementId* self) {
	*(int*)self = -1;
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe Gdiplus.SizeF* AssignSizeF(Gdiplus.SizeF* self, Gdiplus.SizeF* size) {
	*(float*)self = *(float*)size;
	*(float*)((nint)self + 4) = *(float*)((nint)size + 4);
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe Gdiplus.Size* AssignSize(Gdiplus.Size* self, Gdiplus.Size* size) {
	*(int*)self = *(int*)size;
	*(int*)((nint)self + 4) = *(int*)((nint)size + 4);
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe Gdiplus.PointF* AssignPointF(Gdiplus.PointF* self, Gdiplus.PointF* point) {
	*(float*)self = *(float*)point;
	*(float*)((nint)self + 4) = *(float*)((nint)point + 4);
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe Gdiplus.Point* AssignPoint(Gdiplus.Point* self, Gdiplus.Point* point) {
	*(int*)self = *(int*)point;
	*(int*)((nint)self + 4) = *(int*)((nint)point + 4);
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe Gdiplus.StringFormat* CloneStringFormat(Gdiplus.StringFormat* self, Gdiplus.StringFormat* source) {
	*(int*)self = 0;
	*(int*)((nint)self + 4) = (int)GdipCloneStringFormat((Gdiplus.GpStringFormat*)*(int*)source, (Gdiplus.GpStringFormat**)self);
	return self;
}

internal static unsafe void AttachNativePath(Gdiplus.GraphicsPath* self, Gdiplus.GpPath* nativePath) {
	*(int*)self = (int)nativePath;
}

internal static unsafe Gdiplus.Status SetPathStatus(Gdiplus.GraphicsPath* self, Gdiplus.Status status) {
    // Only a non-Ok status is recorded at offset 4, so an earlier error stays stored when a later
    // call succeeds. The status passed in is returned unchanged.
    if (status != Gdiplus.Status.Ok) {
        *(int*)((nint)self + 4) = (int)status;
        return status;
    }
    return Gdiplus.Status.Ok;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe CGXBCurrencyEdit.tagSelData* AssignSelData(CGXBCurrencyEdit.tagSelData* self, CGXBCurrencyEdit.tagSelData* s) {
	*(int*)self = *(int*)s;
	*(int*)((nint)self + 4) = *(int*)((nint)s + 4);
	return self;
}

internal static unsafe int DlgProc(HWND__* hwnd, uint wm, uint wParam, int lParam)
{
	// For message 272 the procedure returns 1, and every other message gets 0. For message 273,
	// the dialog is ended with result 0 only when the low 16 bits of wParam equal 2. For example,
	// wParam 0x00010002 still matches, because the cast drops the high word.
	if (wm != 272)
	{
		if (wm == 273 && (ushort)wParam == 2)
		{
			EndDialog(hwnd, 0);
		}
		return 0;
	}
	return 1;
}

internal static unsafe AFX_MSGMAP* GetMessageMap(APIUIUnmanaged.CustomOptionsPage* self)
{
	// Ignores self and returns the class's static message map, so every page instance shares the
	// same table.
	return GetThisMessageMap();
}

internal static unsafe APIUIUnmanaged.DialogTemplate* ResetDialogTemplate(APIUIUnmanaged.DialogTemplate* self) {
	*(int*)self = 0;
	*(int*)((nint)self + 4) = 0;
	*(int*)((nint)self + 8) = 0;
	return self;
}

internal static System.IntPtr ChildHwndSourceHook(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam, ref bool handled)
{
	// For message 135 the hook marks the message handled and returns 4. For any other message it
	// returns 0 and leaves handled as it was, so processing continues elsewhere.
	if (msg == 135)
	{
		handled = true;
		return new System.IntPtr(4);
	}
	return new System.IntPtr(0);
}

internal static unsafe void OnCancelPage(APIUIUnmanaged.CustomOptionsPage* self) {
    // The extension is found by the caption string stored at offset 252 of the page. The string at
    // 248 and the add-in data at 260 are passed to its cancel handler. The base page's cancel then
    // runs whether or not an extension was found.
    Autodesk.Revit.UI.TabbedDialogExtension byCaption = Autodesk.Revit.UI.TabbedDialogExtension.getByCaption(new string(GetAStringChars((AString*)((nint)self + 252))));
    if (byCaption != null) {
        byCaption.onCancel((AString*)((nint)self + 248), (AddInData*)((nint)self + 260));
    }
    CancelPropertyPage((APropertyPage*)self);
}

internal static unsafe void OnOkPage(APIUIUnmanaged.CustomOptionsPage* self) {
    // Same lookup as OnCancelPage. The extension's OK handler runs before the base page confirms,
    // so the extension sees the page while it is still open.
    Autodesk.Revit.UI.TabbedDialogExtension byCaption = Autodesk.Revit.UI.TabbedDialogExtension.getByCaption(new string(GetAStringChars((AString*)((nint)self + 252))));
    if (byCaption != null) {
        byCaption.onOK((AString*)((nint)self + 248), (AddInData*)((nint)self + 260));
    }
    ConfirmPropertyPage((CPropertyPage*)self);
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool OnLaunchHelpPage(APIUIUnmanaged.CustomOptionsPage* self) {
	// Help is forwarded when an extension matches the caption. The method reports true whether or
	// not one was found.
	Autodesk.Revit.UI.TabbedDialogExtension byCaption = Autodesk.Revit.UI.TabbedDialogExtension.getByCaption(new string(GetAStringChars((AString*)((nint)self + 252))));
	if (byCaption != null)
	{
		byCaption.OnLaunchHelp();
	}
	return true;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool QueryRestoreDefaults(APIUIUnmanaged.CustomOptionsPage* self) {
	// With no extension registered under this caption, restoring defaults is reported as disabled.
	Autodesk.Revit.UI.TabbedDialogExtension byCaption = Autodesk.Revit.UI.TabbedDialogExtension.getByCaption(new string(GetAStringChars((AString*)((nint)self + 252))));
	if (byCaption != null)
	{
		return byCaption.isRestoreDefaultsEnabled();
	}
	return false;
}

internal static unsafe void OnRestoreDefaultsPage(APIUIUnmanaged.CustomOptionsPage* self) {
    // Unlike the OK and cancel handlers, this one has no base-page step, so nothing happens when
    // no extension matches the caption.
    Autodesk.Revit.UI.TabbedDialogExtension byCaption = Autodesk.Revit.UI.TabbedDialogExtension.getByCaption(new string(GetAStringChars((AString*)((nint)self + 252))));
    if (byCaption != null) {
        byCaption.onRestoreDefaults((AString*)((nint)self + 248), (AddInData*)((nint)self + 260));
    }
}

/// <summary>
/// The three words are the data start, the used end and the capacity end. Setting all to zero gives
/// a vector with size and capacity 0.
/// </summary>
internal static unsafe ByteVector* ClearVectorStorage(ByteVector* self) {
	*(int*)self = 0;
	*(int*)((nint)self + 4) = 0;
	*(int*)((nint)self + 8) = 0;
	return self;
}

internal static unsafe void FreeVectorStorage(ByteVector* self) {
	// The buffer is released only when it exists, and iterators are orphaned before the delete.
	// All three words are then zeroed, so calling this again does nothing.
	if (*(int*)self != 0) {
		OrphanAllIterators((StdCompat._Container_base0*)self);
		delete((void*)*(int*)self);
	}
	*(int*)self = 0;
	*(int*)((nint)self + 4) = 0;
	*(int*)((nint)self + 8) = 0;
}

internal static unsafe ByteVectorCursor* GetEndCursor(ByteVector* self, ByteVectorCursor* cursor) {
	*(int*)cursor = *(int*)((nint)self + 4);
	return cursor;
}

internal static unsafe uint GetVectorSize(ByteVector* self) {
	// Elements are bytes, so the distance from start to used end is both the byte count and the
	// element count. For example, start 1000 and end 1012 give 12.
	return (uint)(*(int*)((nint)self + 4) - *(int*)self);
}

internal static unsafe byte* GetElementAt(ByteVector* self, uint _Pos) {
	// No range check is made, so _Pos must be below GetVectorSize for the result to point inside
	// the data.
	return (byte*)(*(int*)self + (int)_Pos);
}

internal static unsafe void InsertBytes(ByteVector* self, ByteVectorPosition _Where, uint _Count, byte* _Val) {
	InsertByteCount(self, _Where, _Count, _Val);
}

internal static unsafe UniqueTemplateHolder* InitEmptyUniqueHolder(UniqueTemplateHolder* self) {
	*(int*)self = 0;
	return self;
}

internal static unsafe UniqueTemplateHolder* InitUniqueHolderWithPointer(UniqueTemplateHolder* self, APIUIUnmanaged.DialogTemplate* p) {
	*(int*)self = (int)p;
	return self;
}

internal static unsafe void ResetUniqueHolder(UniqueTemplateHolder* self) {
    // Frees the held template's buffer first, then the template object itself. The holder is
    // cleared even when it was already empty, so it is left null in every case.
    APIUIUnmanaged.DialogTemplate* heldTemplate = (APIUIUnmanaged.DialogTemplate*)*(int*)self;
    if (heldTemplate != null) {
        if (*(int*)heldTemplate != 0) {
            OrphanAllIterators((StdCompat._Container_base0*)heldTemplate);
            delete((void*)*(int*)heldTemplate);
        }
        *(int*)heldTemplate = 0;
        *(int*)((nint)heldTemplate + 4) = 0;
        *(int*)((nint)heldTemplate + 8) = 0;
        delete((void*)heldTemplate);
    }
    *(int*)self = 0;
}

internal static unsafe APIUIUnmanaged.DialogTemplate* ReleaseUniquePointer(UniqueTemplateHolder* self) {
	// Hands the pointer to the caller and clears the holder, so the holder will not free it later.
	APIUIUnmanaged.DialogTemplate* result = (APIUIUnmanaged.DialogTemplate*)*(int*)self;
	*(int*)self = 0;
	return result;
}

internal static unsafe void ReplaceUniquePointer(UniqueTemplateHolder* self, APIUIUnmanaged.DialogTemplate* p) {
    APIUIUnmanaged.DialogTemplate* heldTemplate;
    uint heldPointer = (uint)(*(int*)self);
    // When p is the pointer already held, nothing happens. Without this check, the template about
    // to be installed would be freed and then stored.
    if (!((int)heldPointer == (nint)p)) {
        heldTemplate = (APIUIUnmanaged.DialogTemplate*)heldPointer;
        if (heldTemplate != null) {
            if (*(int*)heldTemplate != 0) {
                OrphanAllIterators((StdCompat._Container_base0*)heldTemplate);
                delete((void*)*(int*)heldTemplate);
            }
            *(int*)heldTemplate = 0;
            *(int*)((nint)heldTemplate + 4) = 0;
            *(int*)((nint)heldTemplate + 8) = 0;
            delete((void*)heldTemplate);
        }
        *(int*)self = (int)p;
    }
}

internal static unsafe APIUIUnmanaged.DialogTemplate* GetUniquePointer(UniqueTemplateHolder* self) {
    return (APIUIUnmanaged.DialogTemplate*)(*(int*)self);
}

internal static unsafe void* DestroyDialogTemplate(APIUIUnmanaged.DialogTemplate* self, uint flags) {
	// Releases the buffer and zeroes the three words in the same way as FreeDialogTemplateBuffer.
	// Bit 0 of flags then decides whether the template object is also deleted.
	if (*(int*)self != 0) {
		OrphanAllIterators((StdCompat._Container_base0*)self);
		delete((void*)*(int*)self);
	}
	*(int*)self = 0;
	*(int*)((nint)self + 4) = 0;
	*(int*)((nint)self + 8) = 0;
	if ((flags & 1u) != 0u) {
		delete((void*)self);
	}
	return (void*)self;
}

internal static unsafe void ClearStringWrapper(StringWrapper* self) {
	// Only the string member at offset 4 is destroyed; the word at offset 0 is left untouched.
	DestroyAString((AString*)((nint)self + 4));
}

internal static unsafe void FreeDialogTemplateBuffer(APIUIUnmanaged.DialogTemplate* self) {
	if (*(int*)self != 0) {
		OrphanAllIterators((StdCompat._Container_base0*)self);
		delete((void*)*(int*)self);
	}
	*(int*)self = 0;
	*(int*)((nint)self + 4) = 0;
	*(int*)((nint)self + 8) = 0;
}

internal static unsafe void FreeByteBuffer(ByteVector* self) {
	if (*(int*)self != 0) {
		OrphanAllIterators((StdCompat._Container_base0*)self);
		delete((void*)*(int*)self);
	}
	*(int*)self = 0;
	*(int*)((nint)self + 4) = 0;
	*(int*)((nint)self + 8) = 0;
}

/// <summary>
/// The allocator argument is unused; the container simply starts with all three words at zero.
/// </summary>
internal static unsafe ByteContainerBase* InitEmptyContainer(ByteContainerBase* self, ByteAllocator* _Al) {
	*(int*)self = 0;
	*(int*)((nint)self + 4) = 0;
	*(int*)((nint)self + 8) = 0;
	return self;
}

internal static unsafe void DestroyEmptyContainer(ByteContainerBase* self) {
}

internal static unsafe ByteAllocator* GetAllocatorRef(ByteAllocator* self) {
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe ByteAllocator* AssignAllocator(ByteAllocator* self, ByteAllocator* other) {
	return self;
}

internal static unsafe void DestroyUniqueTemplate(UniqueTemplateHolder* self) {
    APIUIUnmanaged.DialogTemplate* heldTemplate = (APIUIUnmanaged.DialogTemplate*)*(int*)self;
    if (heldTemplate != null) {
        if (*(int*)heldTemplate != 0) {
            OrphanAllIterators((StdCompat._Container_base0*)heldTemplate);
            delete((void*)*(int*)heldTemplate);
        }
        *(int*)heldTemplate = 0;
        *(int*)((nint)heldTemplate + 4) = 0;
        *(int*)((nint)heldTemplate + 8) = 0;
        delete((void*)heldTemplate);
    }
    *(int*)self = 0;
}

internal static unsafe APIUIUnmanaged.DialogTemplate* PeekUniquePointer(UniqueTemplateHolder* self) {
    return (APIUIUnmanaged.DialogTemplate*)(*(int*)self);
}

internal static unsafe uint GetSizeBytes(ByteVector* self) {
	// Unlike GetVectorSize, this measures up to the capacity-end word at offset 8, so it reports
	// allocated bytes rather than used ones.
	return (uint)(*(int*)((nint)self + 8) - *(int*)self);
}

internal static unsafe uint GetMaxSize(ByteVector* self) {
	return uint.MaxValue;
}

internal static unsafe void NoOpRangeFill(ByteVector* self, byte* _First, byte* _Last) {
}

internal static unsafe uint CalculateGrowCapacity(ByteVector* self, uint _Count) {
    uint grownCapacity;
    // Grows by half the current capacity, and uses _Count when that is larger. For example,
    // capacity 10 gives 15, and a request of 20 gives 20.
    uint capacity = (uint)(*(int*)((nint)self + 8) - *(int*)self);
    uint halfCapacity = capacity >> 1;
    // Checks for overflow before adding, so halfCapacity + capacity never wraps.
    if (uint.MaxValue - halfCapacity < capacity) {
        grownCapacity = 0u;
    } else {
        grownCapacity = halfCapacity + capacity;
    }
    uint newCapacity = grownCapacity;
    if (grownCapacity < _Count) {
        newCapacity = _Count;
    }
    return newCapacity;
}

internal static unsafe byte* FillBytes(ByteVector* self, byte* _Ptr, uint _Count, byte* _Pval) {
    byte* dest;
    uint remaining = _Count;
    dest = _Ptr;
    // With _Count 0 nothing is written, and the returned pointer equals _Ptr.
    if (0u < _Count) {
        do {
            *dest = *_Pval;
            remaining--;
            dest = (byte*)((nint)dest + 1);
        } while (remaining > 0u);
    }
    // Returns the position just past the filled range, for example _Ptr + 3 when three bytes were
    // filled.
    return (byte*)((nint)_Ptr + (int)_Count);
}

internal static unsafe void NoOpRangeCopy(ByteVector* self, byte* first, byte* last) {
}

internal static unsafe void DeallocateBytes(ByteAllocator* self, byte* _Ptr, uint count) {
	// The count is ignored, because a single delete frees the whole block.
	delete((void*)_Ptr);
}

internal static unsafe uint GetMaxAllocSize(ByteAllocator* self) {
	return uint.MaxValue;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe StateInfo* AssignStateInfo(StateInfo* self, StateInfo* source) {
	AssignTreeNodeInfo((TreeNodeAllocator.info*)self, (TreeNodeAllocator.info*)source);
	return self;
}

internal static unsafe byte* PassThroughBytePtr(byte* _Val) {
	return _Val;
}

internal static unsafe byte* CopyBytesForward(ByteVector* self, byte* _First, byte* _Last, byte* _Ptr)
{
    // memmove allows the source and destination ranges to overlap. The returned pointer is one
    // past the last copied byte.
    uint count = (uint)(int)(nint)((sbyte*)_Last - (sbyte*)_First);
    memmove((void*)_Ptr, (void*)_First, count);
    return _Ptr + count;
}

internal static unsafe byte* PassThroughByteRef(byte* _Val) {
	return _Val;
}

internal static unsafe void FillRange(byte* _First, byte* _Last, byte* _Val)
{
    byte* _S1 = _First;
    // An empty range, where _First equals _Last, writes nothing. Otherwise every byte up to but
    // not including _Last receives the value.
    if ((nint)_First != (nint)_Last)
    {
        do
        {
            *_S1 = *_Val;
            _S1 = (byte*)((nint)_S1 + 1);
        } while ((nint)_S1 != (nint)_Last);
    }
}

internal static unsafe byte* MoveBytesBackward(byte* _First, byte* _Last, byte* _Dest)
{
    int length = (int)((nint)_Last - (nint)_First);
    // The copy ends at _Dest, so the block starts at _Dest minus the length. For example, copying
    // 100..110 with _Dest 200 writes 190..200 and returns 190.
    int result = (int)((nint)_Dest - length);
    memmove((void*)result, (void*)_First, (uint)length);
    return (byte*)result;
}

internal static unsafe void NoOpDeallocateRange(byte* _First, byte* _Last, ByteAllocator* _Al) {
}

internal static unsafe void FillCount(byte* _First, uint _Count, byte* _Pval, ByteAllocator* _Al) {
    byte* dest;
    uint remaining = _Count;
    dest = _First;
    if (0u < _Count) {
        do {
            *dest = *_Pval;
            remaining--;
            dest = (byte*)((nint)dest + 1);
        } while (remaining > 0u);
    }
}

internal static unsafe void CleanupTabInfo(CMFCRestoredTabInfo* self) {
	// Tab info is cleaned up by destroying its leading string member, reinterpreted as the
	// simple-string type.
	DestroySimpleString((ATL.sy*)self);
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe StringPair* AssignStringPair(StringPair* self, StringPair* source) {
	*(int*)self = *(int*)source;
	// The leading integer is copied directly. The string at offset 4 goes through AString
	// assignment, so it is copied by value rather than by pointer.
	AssignAString((AString*)((nint)self + 4), (AString*)((nint)source + 4));
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe StringWrapper* AssignStringWrapper(StringWrapper* self, StringWrapper* _Right) {
	*(int*)self = *(int*)_Right;
	AssignAString((AString*)((nint)self + 4), (AString*)((nint)_Right + 4));
	return self;
}

internal static unsafe byte* MoveBytesForward(byte* _First, byte* _Last, byte* _Dest, ByteAllocator* _Al)
{
    uint sizeInBytes = (uint)(int)((nint)_Last - (nint)_First);
    // memmove returns its destination, so adding the size gives the end of the copied block, in
    // the same way as CopyBytesForward.
    return (byte*)((nint)memmove((void*)_Dest, (void*)_First, sizeInBytes) + (int)sizeInBytes);
}

internal static unsafe byte* PassThroughByteSource(byte* _Src) {
	return _Src;
}

internal static unsafe void FillRangeInPlace(byte* _First, byte* _Last, byte* _Val)
{
    if ((nint)_First != (nint)_Last)
    {
        do
        {
            *_First = *_Val;
            _First = (byte*)((nint)_First + 1);
        } while ((nint)_First != (nint)_Last);
    }
}

internal static unsafe StdCompat._Scalar_ptr_iterator_tag GetScalarIteratorTag(byte* first, byte* last) {
	return default(StdCompat._Scalar_ptr_iterator_tag);
}

internal static unsafe byte* MoveBytesBackwardTagged(byte* _First, byte* _Last, byte* _Dest, StdCompat._Scalar_ptr_iterator_tag iteratorTag)
{
    int length = (int)((nint)_Last - (nint)_First);
    // Same backward placement as MoveBytesBackward; the tag only selects this variant and carries
    // no data.
    int result = (int)((nint)_Dest - length);
    memmove((void*)result, (void*)_First, (uint)length);
    return (byte*)result;
}

internal static unsafe void NoOpDeallocateRangeTagged(byte* _First, byte* _Last, ByteAllocator* _Al, StdCompat._Scalar_ptr_iterator_tag iteratorTag) {
}

internal static unsafe byte* GetNullBytePtr(byte* ptr) {
	// Always returns null, whatever ptr is passed.
	return null;
}

internal static unsafe void FillCountTagged(byte* _First, uint _Count, byte* _Pval, ByteAllocator* allocator, byte* valueTag, StdCompat._Scalar_ptr_iterator_tag iteratorTag) {
    byte* dest;
    uint remaining = _Count;
    dest = _First;
    if (0u < _Count) {
        do {
            *dest = *_Pval;
            remaining--;
            dest = (byte*)((nint)dest + 1);
        } while (remaining > 0u);
    }
}

internal static unsafe byte* MoveBytesForwardTagged(byte* _First, byte* _Last, byte* _Dest, ByteAllocator* allocator, byte* valueTag, StdCompat._Scalar_ptr_iterator_tag iteratorTag)
{
    uint count = (uint)(int)((nint)_Last - (nint)_First);
    // Identical to MoveBytesForward; the allocator, value and tag arguments are unused.
    return (byte*)((nint)memmove((void*)_Dest, (void*)_First, count) + (int)count);
}

internal static unsafe void FillBytesInPlace(byte* _Dest, uint _Count, byte* _Val) {
    if (0u < _Count) {
        do {
            *_Dest = *_Val;
            _Count = _Count - 1u;
            _Dest = (byte*)((nint)_Dest + 1);
        } while (_Count > 0u);
    }
}

internal static unsafe int InitDialogFromResourceId(CDialog* self, uint nIDTemplate, CWnd* pParentWnd) {
	// The id is narrowed to 16 bits before the overload is called, so larger values wrap. For
	// example, 70000 becomes 4464.
	return InitDialogFromResourceId(self, (ushort)nIDTemplate, pParentWnd);
}

internal static unsafe void EnableNativeWindow(CWnd* self)
{
    // Passes 1 to enable the window; DisableNativeWindow passes 0. Both use the handle at offset
    // 32.
    EnableWindow((HWND__*)*(int*)((nint)self + 32), 1);
}

internal static unsafe void DisableNativeWindow(CWnd* self) {
	EnableWindow((HWND__*)*(int*)((nint)self + 32), 0);
}

internal static unsafe void NoOpDataExchange(CWnd* self, CDataExchange* pDX) {
}

internal static unsafe void NoOpDumpObject(CObject* self, CDumpContext* dc) {
}

internal static unsafe void NoOpReleaseObject(CObject* self) {
}

internal static unsafe void NoOpSerializeObject(CObject* self, CArchive* ar) {
}

internal static unsafe int GetRectWidth(CRect* self) {
	// Right (offset 8) minus left (offset 0); for example, left 10 and right 50 give 40. A
	// rectangle that is not normalized gives a negative width.
	return *(int*)((nint)self + 8) - *(int*)self;
}

internal static unsafe int GetRectHeight(CRect* self) {
	// Bottom (offset 12) minus top (offset 4), computed the same way as the width.
	return *(int*)((nint)self + 12) - *(int*)((nint)self + 4);
}

internal static unsafe int OnCreateWindow(CWnd* self, tagCREATESTRUCTW* lpCreateStruct)
{
	return DefaultWindowHandler(self);
}

internal static unsafe void CleanupExceptionLink(AFX_EXCEPTION_LINK* self) {
	AfxTryCleanup();
}

internal static unsafe HWND__* GetWindowHandle(CWnd* self) {
    HWND__* result;
    // Unlike the enable and disable helpers, this accessor accepts a null CWnd and returns a null
    // handle for it.
    if (self == null) {
        result = null;
    } else {
        result = (HWND__*)*(int*)((nint)self + 32);
    }
    return result;
}

internal static unsafe void DeleteBlock(void* p)
{
	delete(p);
}

internal static unsafe void* AllocateBlock(uint nSize)
{
    return @new(nSize);
}

internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N) {
    // _N counts UTF-16 characters, so it is shifted into a byte count; 5 characters move 10 bytes.
    // Overlapping ranges are allowed.
    return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
}

internal static void ThrowIfFailed(int hr) {
	// The out-of-memory HRESULT throws the MFC memory exception. Any other code becomes an OLE
	// exception. Callers here reach this only after a failure check.
	if (hr == -2147024882) {
		AfxThrowMemoryException();
	}
	AfxThrowOleException(hr);
}

internal static unsafe int DestroyCriticalSection(ATL.CComCriticalSection* self)
{
	DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
	// Deletes the critical section and always reports 0.
	return 0;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe ATL.CComBSTR* AssignBstr(ATL.CComBSTR* self, ATL.CComBSTR* src) {
    char* result;
    uint sourceString = (uint)(*(int*)src);
    // A null source gives a null result. Otherwise the string is duplicated from its byte length,
    // so the exact stored bytes are copied and not just up to the first null character.
    if (sourceString == 0) {
        result = null;
    } else if (sourceString != 0) {
        result = SysAllocStringByteLen((sbyte*)(*(int*)src), SysStringByteLen((char*)sourceString));
    } else {
        result = SysAllocStringByteLen(null, 0u);
    }
    *(int*)self = (int)result;
    // Allocation failure on a non-null source is turned into the out-of-memory exception. The
    // string being copied into self stays null in that case.
    if (*(int*)src != 0 && result == null) {
        ThrowIfFailed(-2147024882);
    }
    return self;
}

/// <summary>
/// Returns a new copy built the same way as AssignBstr, which the caller must free. A null source
/// gives null without allocating.
/// </summary>
internal static unsafe char* CopyBstr(ATL.CComBSTR* self) {
    uint heldString = (uint)(*(int*)self);
    if (heldString == 0) {
        return null;
    }
    if (heldString != 0) {
        return SysAllocStringByteLen((sbyte*)(*(int*)self), SysStringByteLen((char*)heldString));
    }
    return SysAllocStringByteLen(null, 0u);
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* self) {
    return *(int*)self == 0 ? true : false;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe ATL.CComVariant* AssignVariant(ATL.CComVariant* self, ATL.CComVariant* varSrc)
{
	*(short*)self = 0;
	int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
	if (hr < 0)
	{
		*(short*)self = 10;
		*(int*)((nint)self + 8) = hr;
		ThrowIfFailed(hr);
	}
	return self;
}

internal static unsafe int CopyVariantFrom(ATL.CComVariant* self, tagVARIANT* pSrc)
{
	return VariantCopy((tagVARIANT*)self, pSrc);
}

internal static unsafe void SetVariantFrom(ATL.CComVariant* self, tagVARIANT* pSrc)
{
	// Unlike AssignVariant, the type tag is not reset first, so VariantCopy clears the current
	// contents before copying.
	int hr = VariantCopy((tagVARIANT*)self, pSrc);
	if (hr < 0)
	{
		*(short*)self = 10;
		*(int*)((nint)self + 8) = hr;
		ThrowIfFailed(hr);
	}
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span) {
	*(long*)self = *(long*)span;
	return self;
}

internal static int _AfxInitManaged()
{
	return 0;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe CArchive* AssignArchive(CArchive* self, CArchive* arSrc) {
	// Only the simple string at offset 20 is initialized; nothing is taken from arSrc.
	InitSimpleString((ATL.sy*)((nint)self + 20));
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* dcSrc) {
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* source) {
	// Ownership of the handle moves to self, and the source is zeroed so that only one side will
	// close it. Any handle self already held is overwritten.
	void* result = (void*)*(int*)source;
	*(int*)source = 0;
	*(int*)self = (int)result;
	return self;
}

internal static unsafe void AttachHandle(ATL.CHandle* self, void* handle) {
	*(int*)self = (int)handle;
}

internal static unsafe void* DetachHandle(ATL.CHandle* self) {
	// The caller takes over the handle; self is left holding 0.
	void* result = (void*)*(int*)self;
	*(int*)self = 0;
	return result;
}

internal static unsafe ATL.CAtlReleaseManagedClassFactories* GetFactoryReleaser(ATL.CAtlReleaseManagedClassFactories* self) {
	return self;
}

internal static unsafe void RegisterExitCleanup()
{
    // Queues RunExitCleanup with _atexit_m, so it runs when the module's managed exit processing
    // happens.
    _atexit_m((delegate*<void>)(&Module1.RunExitCleanup));
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe ATL.CRegKey* MoveRegKey(ATL.CRegKey* self, ATL.CRegKey* key) {
	// The key handle moves to self. Both objects get 0 in their two trailing words, and the source
	// is left fully zeroed.
	HKEY__* result = (HKEY__*)*(int*)key;
	*(int*)key = 0;
	*(int*)((nint)key + 4) = 0;
	*(int*)((nint)key + 8) = 0;
	*(int*)self = (int)result;
	*(int*)((nint)self + 4) = 0;
	*(int*)((nint)self + 8) = 0;
	return self;
}

internal static unsafe HKEY__* DetachRegKey(ATL.CRegKey* self) {
	HKEY__* result = (HKEY__*)*(int*)self;
	*(int*)self = 0;
	*(int*)((nint)self + 4) = 0;
	*(int*)((nint)self + 8) = 0;
	return result;
}

internal static unsafe void AttachRegKey(ATL.CRegKey* self, HKEY__* hKey) {
	*(int*)self = (int)hKey;
	*(int*)((nint)self + 4) = 0;
	*(int*)((nint)self + 8) = 0;
}

internal static unsafe char* CopyWideChars(char* _First1, char* _First2, uint _Count) {
	// _Count is a character count, doubled to bytes before the memmove.
	return (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
}

internal static unsafe void AssignWideChar(char* _Left, char* _Right) {
	*(short*)_Left = *(short*)_Right;
}

internal static unsafe void SetIteratorParent(StdCompat._Iterator_base12* self, StdCompat._Container_base12* _Parent) {
	// With a null parent, the iterator keeps its current first word instead of being cleared.
	if (_Parent != null) {
		*(int*)self = *(int*)_Parent;
	}
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe StdCompat._Exception_ptr* AssignExceptionPtr(StdCompat._Exception_ptr* self, StdCompat._Exception_ptr* _Rhs)
{
	// Copying is done by __ExceptionPtrCopy on the raw objects; self is returned for chaining.
	__ExceptionPtrCopy((void*)self, (void*)_Rhs);
	return self;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe StdCompat.abk* AssignAbk(StdCompat.abk* self, StdCompat.abk* source) {
	return self;
}

internal static unsafe void DestroyRuntimeError(StdCompat.runtime_error* self) {
	DestroyException((StdCompat.exception*)self);
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe StdCompat.locale* AssignLocale(StdCompat.locale* self, StdCompat.locale* _Right) {
    // Both locales end up sharing the same implementation pointer, and its reference is
    // incremented so the copy keeps it alive.
    int localeImpl = *(int*)_Right;
    *(int*)self = localeImpl;
    AddLocaleReference(localeImpl);
    return self;
}

internal static unsafe void DestroySystemError(StdCompat.system_error* self) {
	// The system error is torn down through the base exception destructor, reinterpreting self, as
	// with the other exception types here.
	DestroyException((StdCompat.exception*)self);
}

internal static unsafe void DestroyIosFailure(StdCompat.ios_base.failure* self) {
	DestroyException((StdCompat.exception*)self);
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe NativeRuntime.abz* AssignAbz(NativeRuntime.abz* self, NativeRuntime.abz* source) {
	// Copies no data and returns self unchanged.
	return self;
}
}
