/*
 * Provides interop helpers for handles and wrapper structs whose first eight bytes hold a native
 * pointer, which these helpers read, clear, replace or pass on to be released. Take methods give
 * the pointer to the caller and zero the slot. Peek methods only read it. Release and Delete
 * methods hand what it points to onward, so a Take before a Release leaves that Release nothing to
 * do. Assign and Peek pairs on ProxyLink layouts go through evbu, evbv and evbq instead of writing
 * the slot directly, and Dispose methods with a flags word also delete the wrapper storage when
 * bit 0 is set. The Marshal methods move values between native pointers and managed API objects,
 * most of them by copying an enum as a 32-bit integer in one direction or the other.
 */
using System;
using System.Runtime.InteropServices;
using Native;
using Native.Layouts;

internal partial class Module1
{
	/// <summary>
	/// Returns the iterator pointer held in the handle's first word and zeroes that word, so the
	/// caller now owns the iterator and a later release of this handle finds zero and does nothing.
	/// </summary>
	internal unsafe static ExportLineweightTableIterator* TakeLineweightTableIterator(LineweightTableIteratorHandle* e)
	{
		ExportLineweightTableIterator* result = (ExportLineweightTableIterator*)(*(long*)e);
		*(long*)e = 0L;
		return result;
	}

	/// <summary>
	/// Passes a non-null pattern info first to fcby and then to fbrw on the same address, and skips
	/// both when the slot is zero. The slot is not cleared, so a Peek or Take afterwards still
	/// returns the old address.
	/// </summary>
	internal unsafe static void ReleaseExportPatternInfo(ExportPatternInfoHandle* e)
	{
		ExportPatternInfo* ptr = (ExportPatternInfo*)(*(long*)e);
		if (ptr != null)
		{
			Module1.fcby(ptr);
			Module1.fbrw((void*)ptr);
		}
	}

	/// <summary>
	/// Reads the slot without clearing it, so ownership stays with the handle.
	/// </summary>
	internal unsafe static ExportPatternInfo* PeekExportPatternInfo(ExportPatternInfoHandle* e)
	{
		return (ExportPatternInfo*)(*(long*)e);
	}

	/// <summary>
	/// Transfers ownership out of the handle: the pointer is read before the slot is zeroed, and
	/// afterwards ReleaseExportPatternInfo on this handle does nothing.
	/// </summary>
	internal unsafe static ExportPatternInfo* TakeExportPatternInfo(ExportPatternInfoHandle* e)
	{
		ExportPatternInfo* result = (ExportPatternInfo*)(*(long*)e);
		*(long*)e = 0L;
		return result;
	}

	/// <summary>
	/// Same shape as ReleaseExportPatternInfo, but the calls are fcbz then fbrs. A zero slot is
	/// skipped and the slot keeps its value afterwards.
	/// </summary>
	internal unsafe static void ReleaseExportPatternKey(ExportPatternKeyHandle* e)
	{
		ExportPatternKey* ptr = (ExportPatternKey*)(*(long*)e);
		if (ptr != null)
		{
			Module1.fcbz(ptr);
			Module1.fbrs((void*)ptr);
		}
	}

	internal unsafe static ExportPatternKey* PeekExportPatternKey(ExportPatternKeyHandle* e)
	{
		return (ExportPatternKey*)(*(long*)e);
	}

	/// <summary>
	/// Reads, then zeroes. The order matters because zeroing first would return null and leave the
	/// key unowned.
	/// </summary>
	internal unsafe static ExportPatternKey* TakeExportPatternKey(ExportPatternKeyHandle* e)
	{
		ExportPatternKey* result = (ExportPatternKey*)(*(long*)e);
		*(long*)e = 0L;
		return result;
	}

	/// <summary>
	/// Passes the stored word to delete with no null check here and does not zero the slot. Use
	/// TakeExportPatternTableIterator first if the iterator must outlive the handle.
	/// </summary>
	internal unsafe static void DeleteExportPatternTableIterator(ExportPatternTableIteratorHandle* e)
	{
		Module1.delete(*(long*)e);
	}

	/// <summary>
	/// Moves the iterator out and zeroes the slot so that DeleteExportPatternTableIterator on the
	/// same handle then passes zero.
	/// </summary>
	internal unsafe static ExportPatternTableIterator* TakeExportPatternTableIterator(ExportPatternTableIteratorHandle* e)
	{
		ExportPatternTableIterator* result = (ExportPatternTableIterator*)(*(long*)e);
		*(long*)e = 0L;
		return result;
	}

	/// <summary>
	/// Overwrites the first word with p and returns e for chaining. Any pointer already held is
	/// neither checked nor released, so take or release it first if it must not be lost.
	/// </summary>
	internal unsafe static LayoutBlock41* AssignExternalResourceMatchOptions(LayoutBlock41* e, ExternalResourceMatchOptions* p)
	{
		*(long*)e = (long)p;
		return e;
	}

	/// <summary>
	/// Deletes whatever the slot holds without a null check here and leaves the old address in the
	/// slot.
	/// </summary>
	internal unsafe static void DeleteExternalResourceMatchOptions(LayoutBlock41* e)
	{
		Module1.delete(*(long*)e);
	}

	/// <summary>
	/// Hands the options pointer to the caller and zeroes the slot.
	/// </summary>
	internal unsafe static ExternalResourceMatchOptions* TakeExternalResourceMatchOptions(LayoutBlock41* e)
	{
		ExternalResourceMatchOptions* result = (ExternalResourceMatchOptions*)(*(long*)e);
		*(long*)e = 0L;
		return result;
	}

	/// <summary>
	/// A non-null reference goes to fcka and then to fbnr. A zero slot is skipped and the slot is
	/// left unchanged.
	/// </summary>
	internal unsafe static void ReleaseExternalResourceReference(OpaqueRecord104* e)
	{
		ExternalResourceReference* ptr = (ExternalResourceReference*)(*(long*)e);
		if (ptr != null)
		{
			Module1.fcka(ptr);
			Module1.fbnr((void*)ptr);
		}
	}

	/// <summary>
	/// Stores p without releasing the previous pointer and returns e for chaining.
	/// </summary>
	internal unsafe static LayoutBlock40* AssignExternalResourceLoadContext(LayoutBlock40* e, ExternalResourceLoadContext* p)
	{
		*(long*)e = (long)p;
		return e;
	}

	/// <summary>
	/// A non-null context is passed to fbsm and then to fbsk. A zero slot does nothing.
	/// </summary>
	internal unsafe static void ReleaseExternalResourceLoadContext(LayoutBlock40* e)
	{
		ExternalResourceLoadContext* ptr = (ExternalResourceLoadContext*)(*(long*)e);
		if (ptr != null)
		{
			Module1.fbsm(ptr);
			Module1.fbsk((void*)ptr);
		}
	}

	/// <summary>
	/// Moves the context out and zeroes the slot, so a following ReleaseExternalResourceLoadContext
	/// finds null.
	/// </summary>
	internal unsafe static ExternalResourceLoadContext* TakeExternalResourceLoadContext(LayoutBlock40* e)
	{
		ExternalResourceLoadContext* result = (ExternalResourceLoadContext*)(*(long*)e);
		*(long*)e = 0L;
		return result;
	}

	/// <summary>
	/// Passes the stored word to delete and does not clear the slot.
	/// </summary>
	internal unsafe static void DeleteExternalResource(OpaqueRecord105* e)
	{
		Module1.delete(*(long*)e);
	}

	/// <summary>
	/// Same delete-without-clear pattern for the service options slot.
	/// </summary>
	internal unsafe static void DeleteExternalServiceOptions(ExternalServiceOptionsHandle* e)
	{
		Module1.delete(*(long*)e);
	}

	/// <summary>
	/// Moves the service options out and zeroes the slot.
	/// </summary>
	internal unsafe static ExternalServiceOptions* TakeExternalServiceOptions(ExternalServiceOptionsHandle* e)
	{
		ExternalServiceOptions* result = (ExternalServiceOptions*)(*(long*)e);
		*(long*)e = 0L;
		return result;
	}

	/// <summary>
	/// Zeroes the first word and returns the same address. Nothing the word pointed to is passed
	/// anywhere, so this only drops the reference.
	/// </summary>
	internal unsafe static CachedHandleA* ClearCachedHandle(CachedHandleA* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Drops the reference by zeroing the first word. The object it pointed to is not touched.
	/// </summary>
	internal unsafe static DetachedHandleD* ClearDetachedHandle(DetachedHandleD* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Zeroes the first word only and returns e.
	/// </summary>
	internal unsafe static DetachedReferenceE* ClearDetachedReference(DetachedReferenceE* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// A non-null analyzer goes through fbsz and then delete. The body matches
	/// ReleaseExtrusionAnalyzerHandle; only the accepted layout type differs.
	/// </summary>
	internal unsafe static void ReleaseExtrusionAnalyzer(OpaqueRecord106* e)
	{
		ExtrusionAnalyzer* ptr = (ExtrusionAnalyzer*)(*(long*)e);
		if (ptr != null)
		{
			Module1.fbsz(ptr);
			Module1.delete((void*)ptr);
		}
	}

	/// <summary>
	/// Same steps as ReleaseExtrusionAnalyzer for the LayoutBlock44 layout. A zero slot is skipped.
	/// </summary>
	internal unsafe static void ReleaseExtrusionAnalyzerHandle(LayoutBlock44* e)
	{
		ExtrusionAnalyzer* ptr = (ExtrusionAnalyzer*)(*(long*)e);
		if (ptr != null)
		{
			Module1.fbsz(ptr);
			Module1.delete((void*)ptr);
		}
	}

	/// <summary>
	/// Moves the analyzer out and zeroes the slot so the release above skips it.
	/// </summary>
	internal unsafe static ExtrusionAnalyzer* TakeExtrusionAnalyzer(LayoutBlock44* e)
	{
		ExtrusionAnalyzer* result = (ExtrusionAnalyzer*)(*(long*)e);
		*(long*)e = 0L;
		return result;
	}

	/// <summary>
	/// Reinterprets the record as a NativeStdMdwHandle and forwards it to ejia, so the record's
	/// layout must start like that handle.
	/// </summary>
	internal unsafe static void ReleaseNativeObject(PaddedRecordEight03* e)
	{
		Module1.ejia((NativeStdMdwHandle*)((void*)e));
	}

	/// <summary>
	/// Always runs fbta on the data. If bit 0 of flags is set, it also passes the same storage to
	/// fbnp: flags 1 does both steps, while flags 0 or 2 runs only fbta. The same address is
	/// returned either way, so it must not be dereferenced after bit 0 was set.
	/// </summary>
	internal unsafe static void* DisposeImportFileData(ImportFileData* e, uint flags)
	{
		Module1.fbta(e);
		if ((flags & 1u) != 0u)
		{
			Module1.fbnp((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Same flag rule as DisposeImportFileData, with fbtb always and fbnw only when bit 0 is set.
	/// </summary>
	internal unsafe static void* DisposePolyloop(Polyloop* e, uint flags)
	{
		Module1.fbtb(e);
		if ((flags & 1u) != 0u)
		{
			Module1.fbnw((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Reinterprets the handle as a NativeStdMdwHandle for ejia.
	/// </summary>
	internal unsafe static void ReleaseNativeCoreHandleM(NativeCoreHandleM* e)
	{
		Module1.ejia((NativeStdMdwHandle*)((void*)e));
	}

	/// <summary>
	/// Same forwarding to ejia as ReleaseNativeCoreHandleM.
	/// </summary>
	internal unsafe static void ReleaseNativeCoreHandleN(NativeCoreHandleN* e)
	{
		Module1.ejia((NativeStdMdwHandle*)((void*)e));
	}

	/// <summary>
	/// Zeroes the slot without releasing its target and returns e.
	/// </summary>
	internal unsafe static NativeCoreSlotLwx* ClearNativeCoreSlot(NativeCoreSlotLwx* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Reads the slot as a list pointer without clearing it.
	/// </summary>
	internal unsafe static StdLvsList* PeekStdLvsList(StdLyhPointer* e)
	{
		return (StdLvsList*)(*(long*)e);
	}

	/// <summary>
	/// True exactly when the first word is non-zero. This checks only for zero, not whether the
	/// address is valid.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasStdLyhValue(StdLyhPointer* e)
	{
		if (*(long*)e == 0L)
			return false;

		return true;
	}

	/// <summary>
	/// Forwards directly to ejia, the same call the typed Release methods above make after
	/// reinterpreting their argument.
	/// </summary>
	internal unsafe static void ReleaseStdMdwHandle(NativeStdMdwHandle* e)
	{
		Module1.ejia(e);
	}

	/// <summary>
	/// Stores ptr in the ProxyLink layout at e. A non-null field is first passed through evbu and
	/// that result is handed to evbv; null is handed to evbv unchanged. Returns e for chaining.
	/// </summary>
	internal unsafe static NativeStruct32* AssignEsField(NativeStruct32* e, ESField* ptr)
	{
		ReferenceableClass* nativeObject;
		if (ptr != null)
		{
			nativeObject = Module1.evbu((ReferenceableClass*)((void*)ptr));
		}
		else
		{
			nativeObject = null;
		}
		Module1.evbv((ProxyLink*)((void*)e), nativeObject);
		return e;
	}

	/// <summary>
	/// Reads the linked object back through evbq and casts it to ESField. It pairs with
	/// AssignEsField on the same layout.
	/// </summary>
	internal unsafe static ESField* PeekEsField(NativeStruct32* e)
	{
		return (ESField*)Module1.evbq((ProxyLink*)((void*)e));
	}

	/// <summary>
	/// Same evbu and evbv routing as AssignEsField, for schemas.
	/// </summary>
	internal unsafe static NativeStruct33* AssignEsSchema(NativeStruct33* e, ESSchema* ptr)
	{
		ReferenceableClass* nativeObject;
		if (ptr != null)
		{
			nativeObject = Module1.evbu((ReferenceableClass*)((void*)ptr));
		}
		else
		{
			nativeObject = null;
		}
		Module1.evbv((ProxyLink*)((void*)e), nativeObject);
		return e;
	}

	/// <summary>
	/// Reads the schema back through evbq.
	/// </summary>
	internal unsafe static ESSchema* PeekEsSchema(NativeStruct33* e)
	{
		return (ESSchema*)Module1.evbq((ProxyLink*)((void*)e));
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal unsafe static NativeCoreBufferMdx* GetNativeCoreBuffer(NativeCoreBufferMdx* e)
	{
		return e;
	}

	/// <summary>
	/// Has no body: nothing held by the buffer object is released here.
	/// </summary>
	internal unsafe static void ReleaseNativeCoreBufferNoop(NativeCoreBufferMdx* e)
	{
	}

	/// <summary>
	/// Ignores e and passes n to evcm between the constants 1 and 0, casting the result to sbyte*.
	/// DeallocateNativeCoreBuffer hands such blocks to evcl.
	/// </summary>
	internal unsafe static sbyte* AllocateNativeCoreBuffer(NativeCoreBufferMdx* e, uint n)
	{
		return (sbyte*)Module1.evcm(1u, n, 0L);
	}

	/// <summary>
	/// Does nothing with count or buffer, so no memory is returned here.
	/// </summary>
	internal unsafe static void IgnoreFreeOne(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Same null handling as AssignEsField: non-null goes through evbu, null is passed on as is.
	/// </summary>
	internal unsafe static NativeStruct48* AssignExternalParam(NativeStruct48* e, ExternalParam* ptr)
	{
		ReferenceableClass* nativeObject;
		if (ptr != null)
		{
			nativeObject = Module1.evbu((ReferenceableClass*)((void*)ptr));
		}
		else
		{
			nativeObject = null;
		}
		Module1.evbv((ProxyLink*)((void*)e), nativeObject);
		return e;
	}

	/// <summary>
	/// Reads the linked parameter back through evbq.
	/// </summary>
	internal unsafe static ExternalParam* PeekExternalParam(NativeStruct48* e)
	{
		return (ExternalParam*)Module1.evbq((ProxyLink*)((void*)e));
	}

	/// <summary>
	/// Routes the options through evbu before evbv when non-null, and otherwise passes null.
	/// </summary>
	internal unsafe static NativeStruct47* AssignExternalDefinitionCreationOptions(NativeStruct47* e, ExternalDefinitonCreationOptions* ptr)
	{
		ReferenceableClass* nativeObject;
		if (ptr != null)
		{
			nativeObject = Module1.evbu((ReferenceableClass*)((void*)ptr));
		}
		else
		{
			nativeObject = null;
		}
		Module1.evbv((ProxyLink*)((void*)e), nativeObject);
		return e;
	}

	internal unsafe static ExternalDefinitonCreationOptions* PeekExternalDefinitionCreationOptions(NativeStruct47* e)
	{
		return (ExternalDefinitonCreationOptions*)Module1.evbq((ProxyLink*)((void*)e));
	}

	/// <summary>
	/// Follows the evbu then evbv pattern, and returns e.
	/// </summary>
	internal unsafe static NativeStruct49* AssignExternalResourceBrowserData(NativeStruct49* e, ExternalResourceBrowserData* ptr)
	{
		ReferenceableClass* nativeObject;
		if (ptr != null)
		{
			nativeObject = Module1.evbu((ReferenceableClass*)((void*)ptr));
		}
		else
		{
			nativeObject = null;
		}
		Module1.evbv((ProxyLink*)((void*)e), nativeObject);
		return e;
	}

	internal unsafe static ExternalResourceBrowserData* PeekExternalResourceBrowserData(NativeStruct49* e)
	{
		return (ExternalResourceBrowserData*)Module1.evbq((ProxyLink*)((void*)e));
	}

	/// <summary>
	/// Same link assignment for load data.
	/// </summary>
	internal unsafe static NativeStruct51* AssignExternalResourceLoadData(NativeStruct51* e, ExternalResourceLoadData* ptr)
	{
		ReferenceableClass* nativeObject;
		if (ptr != null)
		{
			nativeObject = Module1.evbu((ReferenceableClass*)((void*)ptr));
		}
		else
		{
			nativeObject = null;
		}
		Module1.evbv((ProxyLink*)((void*)e), nativeObject);
		return e;
	}

	internal unsafe static ExternalResourceLoadData* PeekExternalResourceLoadData(NativeStruct51* e)
	{
		return (ExternalResourceLoadData*)Module1.evbq((ProxyLink*)((void*)e));
	}

	/// <summary>
	/// Same link assignment for server extensions.
	/// </summary>
	internal unsafe static NativeStruct52* AssignExternalResourceServerExtensions(NativeStruct52* e, ExternalResourceServerExtensions* ptr)
	{
		ReferenceableClass* nativeObject;
		if (ptr != null)
		{
			nativeObject = Module1.evbu((ReferenceableClass*)((void*)ptr));
		}
		else
		{
			nativeObject = null;
		}
		Module1.evbv((ProxyLink*)((void*)e), nativeObject);
		return e;
	}

	internal unsafe static ExternalResourceServerExtensions* PeekExternalResourceServerExtensions(NativeStruct52* e)
	{
		return (ExternalResourceServerExtensions*)Module1.evbq((ProxyLink*)((void*)e));
	}

	/// <summary>
	/// Always releases the ProxyLink at e. When bit 0 of flags is set it also deletes e itself:
	/// flags 1 does both, while flags 0 or 2 only releases the link. Every DisposeWrapper method
	/// below repeats this for a different layout type, and each returns e even after deleting it.
	/// </summary>
	internal unsafe static void* DisposeWrapperLuv(NativeStruct33* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Same flag rule, for NativeStruct34.
	/// </summary>
	internal unsafe static void* DisposeWrapperLuw(NativeStruct34* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLux(NativeBlock0112* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLuy(NativeBlock0243* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLuz(NativeBlock0063* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLva(NativeStruct38* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLvb(NativeStruct36* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLvc(NativeStruct37* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLvd(NativeStruct40* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Same ProxyLink release, with delete only when bit 0 is set.
	/// </summary>
	internal unsafe static void* DisposeWrapperLve(NativeStruct41* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLvf(NativeStruct42* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLvg(NativeBlock0562* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// This layout is also the one written by AssignExternalResourceBrowserData. Here its link is
	/// released before any delete.
	/// </summary>
	internal unsafe static void* DisposeWrapperLvh(NativeStruct49* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLvi(NativeStruct51* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Pairs with AssignExternalResourceServerExtensions on NativeStruct52.
	/// </summary>
	internal unsafe static void* DisposeWrapperLvj(NativeStruct52* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLvk(NativeBlock0733* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLvl(NativeStruct53* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	internal unsafe static void* DisposeWrapperLvm(NativeBlock0082* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Last of the DisposeWrapper group; it follows the same two-step order.
	/// </summary>
	internal unsafe static void* DisposeWrapperLvn(NativeBlock0103* e, uint flags)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Releases only the ProxyLink and never frees e, which matches DisposeWrapperLuv with bit 0
	/// clear. Each ReleaseWrapper method below does the same for its own layout type.
	/// </summary>
	internal unsafe static void ReleaseWrapperLuv(NativeStruct33* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLuw(NativeStruct34* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLux(NativeBlock0112* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLuy(NativeBlock0243* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLuz(NativeBlock0063* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLva(NativeStruct38* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLvb(NativeStruct36* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLvc(NativeStruct37* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLvd(NativeStruct40* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLve(NativeStruct41* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLvf(NativeStruct42* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLvg(NativeBlock0562* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	/// <summary>
	/// Link-only release for the browser data layout.
	/// </summary>
	internal unsafe static void ReleaseWrapperLvh(NativeStruct49* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLvi(NativeStruct51* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLvj(NativeStruct52* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLvk(NativeBlock0733* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLvl(NativeStruct53* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	internal unsafe static void ReleaseWrapperLvm(NativeBlock0082* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	/// <summary>
	/// Link-only release for NativeBlock0103, the last layout in this group.
	/// </summary>
	internal unsafe static void ReleaseWrapperLvn(NativeBlock0103* e)
	{
		Module1.ReleaseProxyLink((ProxyLink*)((void*)e));
	}

	/// <summary>
	/// Zeroes the pointer without releasing what it referenced. HasStdLyhValue then reports false.
	/// </summary>
	internal unsafe static StdLyhPointer* ClearStdLyhPointer(StdLyhPointer* e)
	{
		*(long*)e = 0L;
		return e;
	}

	/// <summary>
	/// Passes e and other to evbr with e first, then returns e for chaining.
	/// </summary>
	internal unsafe static NativeDeltaHandle* AssignTreeNodeInfo(NativeDeltaHandle* e, NativeDeltaHandle* other)
	{
		Module1.evbr((TreeNodeAllocator.AllocationInfo*)((void*)e), (TreeNodeAllocator.AllocationInfo*)((void*)other));
		return e;
	}

	/// <summary>
	/// Hands the allocation info to evbt.
	/// </summary>
	internal unsafe static void DestroyTreeNodeInfo(NativeDeltaHandle* e)
	{
		Module1.evbt((TreeNodeAllocator.AllocationInfo*)((void*)e));
	}

	/// <summary>
	/// True exactly when the first word is non-zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasStdLymValue(StdLymPointer* e)
	{
		if (*(long*)e == 0L)
			return false;

		return true;
	}

	/// <summary>
	/// Passes p to evcl. Both e and size are ignored, so p alone identifies the block.
	/// </summary>
	internal unsafe static void DeallocateNativeCoreBuffer(NativeCoreBufferMdx* e, void* p, uint size)
	{
		Module1.evcl(p);
	}

	/// <summary>
	/// Takes no action on its arguments.
	/// </summary>
	internal unsafe static void IgnoreFreeTwo(ulong count, void* buffer)
	{
	}

	internal unsafe static void IgnoreFreeThree(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Returns the same pointer it was given.
	/// </summary>
	internal unsafe static NativeCoreBufferMeh* GetNativeCoreBufferMeh(NativeCoreBufferMeh* e)
	{
		return e;
	}

	/// <summary>
	/// Empty body: no state is released.
	/// </summary>
	internal unsafe static void ReleaseNativeCoreBufferMehNoop(NativeCoreBufferMeh* e)
	{
	}

	/// <summary>
	/// Forwards p to evcl and ignores the size.
	/// </summary>
	internal unsafe static void DeallocateNativeCoreBufferMeh(NativeCoreBufferMeh* e, void* p, uint size)
	{
		Module1.evcl(p);
	}

	/// <summary>
	/// Leaves count and buffer untouched.
	/// </summary>
	internal unsafe static void IgnoreFreeFour(ulong count, void* buffer)
	{
	}

	internal unsafe static void IgnoreFreeFive(ulong count, void* buffer)
	{
	}

	internal unsafe static void IgnoreFreeSix(ulong count, void* buffer)
	{
	}

	internal unsafe static void IgnoreFreeSeven(ulong count, void* buffer)
	{
	}

	internal unsafe static void IgnoreFreeEight(ulong count, void* buffer)
	{
	}

	internal unsafe static void IgnoreFreeNine(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Reinterprets the node address as the address of its first pointer-sized field, so writing
	/// through the result changes the node's first eight bytes.
	/// </summary>
	internal unsafe static StdLvsList._Node** CastStdLvsNode(StdLvsList._Node* node)
	{
		return (StdLvsList._Node**)node;
	}

	/// <summary>
	/// True when the first word is non-zero. The ejia-based Release methods above take this same
	/// handle type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasStdMdwValue(NativeStdMdwHandle* e)
	{
		if (*(long*)e == 0L)
			return false;

		return true;
	}

	internal unsafe static NativeCoreBufferMfe* GetNativeCoreBufferMfe(NativeCoreBufferMfe* e)
	{
		return e;
	}

	/// <summary>
	/// Empty body, like the other NoOp releases.
	/// </summary>
	internal unsafe static void ReleaseNativeCoreBufferMfeNoop(NativeCoreBufferMfe* e)
	{
	}

	/// <summary>
	/// Passes p to evcl and ignores e and size.
	/// </summary>
	internal unsafe static void DeallocateNativeCoreBufferMfe(NativeCoreBufferMfe* e, void* p, uint size)
	{
		Module1.evcl(p);
	}

	/// <summary>
	/// Releases two owners in order. First the Polyloop the slot points to goes through fbtb and
	/// then fbnw if it is non-null. Only after that is the slot's own storage deleted, and only
	/// when bit 0 of flags is set. Reversing the order would read the slot after its storage was
	/// deleted.
	/// </summary>
	internal unsafe static void* DisposePolyloopHandle(LongRecord42* e, uint flags)
	{
		Polyloop* ptr = (Polyloop*)(*(long*)e);
		if (ptr != null)
		{
			Module1.fbtb(ptr);
			Module1.fbnw((void*)ptr);
		}
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)e);
		}
		return (void*)e;
	}

	/// <summary>
	/// Releases the Polyloop the slot points to, but leaves the slot's own storage alone and does
	/// not zero the slot.
	/// </summary>
	internal unsafe static void ReleasePolyloopHandle(LongRecord42* e)
	{
		Polyloop* ptr = (Polyloop*)(*(long*)e);
		if (ptr != null)
		{
			Module1.fbtb(ptr);
			Module1.fbnw((void*)ptr);
		}
	}

	/// <summary>
	/// Forwards the conversion to ManagedToNativeSchema, which writes the result through nativeObj.
	/// </summary>
	internal unsafe static void MarshalSchemaToNative(ref Autodesk.Revit.DB.ExtensibleStorage.Schema managedObj, ESSchema** nativeObj, ManagedToNativeParameter convParam)
	{
		Module1.ManagedToNativeSchema(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Maps a null native schema to null, and otherwise wraps it in a new managed Schema with false
	/// as the second argument. Each call creates a new object, so two calls on one pointer give
	/// distinct wrappers.
	/// </summary>
	internal unsafe static void MarshalSchemaToManaged(ESSchema* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.Schema managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.ExtensibleStorage.Schema(nativeObj, false);
		}
	}

	/// <summary>
	/// Copies the native value as a 32-bit integer. C# enum casts do not check range, so an unknown
	/// native value arrives as an undefined managed member.
	/// </summary>
	internal unsafe static void MarshalContainerTypeToManaged(ESContainerType.Enum* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.ContainerType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.ExtensibleStorage.ContainerType)(*(int*)nativeObj);
	}

	/// <summary>
	/// Forwards to efik, which sets managedObj.
	/// </summary>
	internal unsafe static void MarshalRuntimeTypeToManaged(ARuntimeClass* nativeObj, ref Type managedObj)
	{
		Module1.efik(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Writes the managed enum's integer value into the four bytes at nativeObj. The convParam
	/// argument is ignored.
	/// </summary>
	internal unsafe static void MarshalDisplayUnitTypeToNative(ref global::Autodesk.Revit.Enums.DisplayUnitType managedObj, DisplayUnitType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Moves the builder from p to e by reading it, zeroing p, and then storing it in e. Because
	/// the read comes first, passing the same slot as e and p keeps the pointer: ptr = X, slot = 0,
	/// slot = X. Whatever e held before is overwritten without being released.
	/// </summary>
	internal unsafe static FieldBuilderHandle* MoveFieldBuilderHandle(FieldBuilderHandle* e, OpaqueRecord072* p)
	{
		ESFieldBuilder* ptr = (ESFieldBuilder*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)ptr;
		return e;
	}

	/// <summary>
	/// Same move order as MoveFieldBuilderHandle, applied to schema builders.
	/// </summary>
	internal unsafe static SchemaBuilderHandle* MoveSchemaBuilderHandle(SchemaBuilderHandle* e, OpaqueRecord073* p)
	{
		ESSchemaBuilder* ptr = (ESSchemaBuilder*)(*(long*)p);
		*(long*)p = 0L;
		*(long*)e = (long)ptr;
		return e;
	}

	/// <summary>
	/// Forwards to ManagedToNativeFieldBuilder.
	/// </summary>
	internal unsafe static void MarshalFieldBuilderToNative(ref Autodesk.Revit.DB.ExtensibleStorage.FieldBuilder managedObj, ESFieldBuilder** nativeObj, ManagedToNativeParameter convParam)
	{
		Module1.ManagedToNativeFieldBuilder(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalSchemaBuilderToNative(ref Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder managedObj, ESSchemaBuilder** nativeObj, ManagedToNativeParameter convParam)
	{
		Module1.ManagedToNativeSchemaBuilder(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Forwards to eioq.
	/// </summary>
	internal unsafe static void MarshalFieldBuilderToManaged(ESFieldBuilder* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.FieldBuilder managedObj)
	{
		Module1.eioq(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Integer copy with no range check.
	/// </summary>
	internal unsafe static void MarshalAccessLevelToManaged(ESAccessLevel.Enum* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.AccessLevel managedObj)
	{
		managedObj = (Autodesk.Revit.DB.ExtensibleStorage.AccessLevel)(*(int*)nativeObj);
	}

	/// <summary>
	/// A null native field gives null; otherwise a new managed Field is created with false as the
	/// second argument.
	/// </summary>
	internal unsafe static void MarshalFieldToManaged(ESField* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.Field managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.DB.ExtensibleStorage.Field(nativeObj, false);
		}
	}

	/// <summary>
	/// Stores the access level as a 32-bit integer and ignores convParam.
	/// </summary>
	internal unsafe static void MarshalAccessLevelToNative(ref Autodesk.Revit.DB.ExtensibleStorage.AccessLevel managedObj, ESAccessLevel.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Forwards to eios.
	/// </summary>
	internal unsafe static void MarshalSchemaBuilderToManaged(ESSchemaBuilder* nativeObj, ref Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder managedObj)
	{
		Module1.eios(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Integer copy from native to managed.
	/// </summary>
	internal unsafe static void MarshalDemandFactorRuleToManaged(ElectricalDemandFactorRule.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.ElectricalDemandFactorRule managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Electrical.ElectricalDemandFactorRule)(*(int*)nativeObj);
	}

	internal unsafe static void MarshalDemandFactorRuleToNative(ref Autodesk.Revit.DB.Electrical.ElectricalDemandFactorRule managedObj, ElectricalDemandFactorRule.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Forwards to ManagedToNativeElectricalDemandFactorValue.
	/// </summary>
	internal unsafe static void MarshalDemandFactorValueToNative(ref Autodesk.Revit.DB.Electrical.ElectricalDemandFactorValue managedObj, ElectricalDemandFactorValue** nativeObj, ManagedToNativeParameter convParam)
	{
		Module1.ManagedToNativeElectricalDemandFactorValue(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalLoadClassificationSpaceToManaged(ElectricalLoadClassificationSpace.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.ElectricalLoadClassificationSpace managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Electrical.ElectricalLoadClassificationSpace)(*(int*)nativeObj);
	}

	internal unsafe static void MarshalLoadClassificationSpaceToNative(ref Autodesk.Revit.DB.Electrical.ElectricalLoadClassificationSpace managedObj, ElectricalLoadClassificationSpace.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Integer copy with no range check.
	/// </summary>
	internal unsafe static void MarshalCircuitSequenceToManaged(CircuitSequence.Enum* nativeObj, ref Autodesk.Revit.DB.Electrical.CircuitSequence managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Electrical.CircuitSequence)(*(int*)nativeObj);
	}

	internal unsafe static void MarshalCircuitSequenceToNative(ref Autodesk.Revit.DB.Electrical.CircuitSequence managedObj, CircuitSequence.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Returns true when the first word is zero, the opposite of the Has methods. The second
	/// argument is never read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasNoLxiValue(LayoutBlock42* x, void* unused)
	{
		if (*(long*)x == 0L)
			return true;

		return false;
	}

	/// <summary>
	/// True when the first word is zero. The unused argument is ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasNoDcuValue(DcuHandle* x, void* unused)
	{
		if (*(long*)x == 0L)
			return true;

		return false;
	}

	internal unsafe static void MarshalPhaseStatusToManaged(ElementPhaseStatus.Enum* nativeObj, ref Autodesk.Revit.DB.ElementOnPhaseStatus managedObj)
	{
		managedObj = (Autodesk.Revit.DB.ElementOnPhaseStatus)(*(int*)nativeObj);
	}

	/// <summary>
	/// Forwards to ggnu, which sets managedObj.
	/// </summary>
	internal unsafe static void MarshalGeometryObjectToManaged(GNode* nativeObj, ref Autodesk.Revit.DB.GeometryObject managedObj)
	{
		Module1.ggnu(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Forwards to eiqb, passing convParam through.
	/// </summary>
	internal unsafe static void MarshalExternalResourceTypeToNative(ref Autodesk.Revit.DB.ExternalResourceType managedObj, ExternalResourceType* nativeObj, ManagedToNativeParameter convParam)
	{
		Module1.eiqb(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Forwards to eipy.
	/// </summary>
	internal unsafe static void MarshalExternalResourceReferenceToManaged(ExternalResourceReference* nativeObj, ref Autodesk.Revit.DB.ExternalResourceReference managedObj)
	{
		Module1.eipy(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Forwards to ManagedToNativeSolid.
	/// </summary>
	internal unsafe static void MarshalSolidToNative(ref Autodesk.Revit.DB.Solid managedObj, GBRep** nativeObj, ManagedToNativeParameter convParam)
	{
		Module1.ManagedToNativeSolid(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalLineToNative(ref Autodesk.Revit.DB.Line managedObj, GLine** nativeObj, ManagedToNativeParameter convParam)
	{
		Module1.ManagedToNativeLine(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalCopyPasteOptionsToNative(ref Autodesk.Revit.DB.CopyPasteOptions managedObj, CopyPasteOptions** nativeObj, ManagedToNativeParameter convParam)
	{
		Module1.ManagedToNativeCopyPasteOptions(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Zero check on the first word, as in HasNoLxiValue.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasNoLxoValue(LayoutBlock19* x, void* unused)
	{
		if (*(long*)x == 0L)
			return true;

		return false;
	}

	internal unsafe static void MarshalDetailModelTierToManaged(EnergyAnalysisDetailModelTier.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModelTier managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModelTier)(*(int*)nativeObj);
	}

	internal unsafe static void MarshalDetailModelTierToNative(ref Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModelTier managedObj, EnergyAnalysisDetailModelTier.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Forwards to ManagedToNativeEnergyAnalysisDetailModelOptions.
	/// </summary>
	internal unsafe static void MarshalDetailModelOptionsToNative(ref Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModelOptions managedObj, EnergyAnalysisDetailModelOptions** nativeObj, ManagedToNativeParameter convParam)
	{
		Module1.ManagedToNativeEnergyAnalysisDetailModelOptions(managedObj, nativeObj, convParam);
	}

	internal unsafe static void MarshalDetailModelToNative(ref Autodesk.Revit.DB.Analysis.EnergyAnalysisDetailModel managedObj, EnergyAnalysisDetailModel** nativeObj, ManagedToNativeParameter convParam)
	{
		Module1.ManagedToNativeEnergyAnalysisDetailModel(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Zero test on the same LongRecord42 layout that the Polyloop handle methods use, so it
	/// returns true when no Polyloop is held.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasNoLxpValue(LongRecord42* x, void* unused)
	{
		if (*(long*)x == 0L)
			return true;

		return false;
	}

	internal unsafe static void MarshalGbXmlOpeningTypeToManaged(gbXMLOpeningType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLOpeningType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.gbXMLOpeningType)(*(int*)nativeObj);
	}

	/// <summary>
	/// Forwards to efin.
	/// </summary>
	internal unsafe static void MarshalLinkElementIdToManaged(HostOrLinkElementId* nativeObj, ref Autodesk.Revit.DB.LinkElementId managedObj)
	{
		Module1.efin(nativeObj, ref managedObj);
	}

	internal unsafe static void MarshalOpeningTypeToManaged(EnergyAnalysisOpeningType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.EnergyAnalysisOpeningType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.EnergyAnalysisOpeningType)(*(int*)nativeObj);
	}

	internal unsafe static void MarshalGbXmlSurfaceTypeToManaged(gbXMLSurfaceType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLSurfaceType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.gbXMLSurfaceType)(*(int*)nativeObj);
	}

	internal unsafe static void MarshalSurfaceTypeToManaged(EnergyAnalysisSurfaceType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.EnergyAnalysisSurfaceType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.EnergyAnalysisSurfaceType)(*(int*)nativeObj);
	}

	internal unsafe static void MarshalGbXmlExportComplexityToManaged(gbXMLExportComplexity.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLExportComplexity managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.gbXMLExportComplexity)(*(int*)nativeObj);
	}

	/// <summary>
	/// Writes the integer value and ignores convParam.
	/// </summary>
	internal unsafe static void MarshalGbXmlExportComplexityToNative(ref Autodesk.Revit.DB.Analysis.gbXMLExportComplexity managedObj, gbXMLExportComplexity.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void MarshalConstructionClassToManaged(HVACLoadConstructionClass.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.HVACLoadConstructionClass managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.HVACLoadConstructionClass)(*(int*)nativeObj);
	}

	internal unsafe static void MarshalConstructionClassToNative(ref Autodesk.Revit.DB.Analysis.HVACLoadConstructionClass managedObj, HVACLoadConstructionClass.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void MarshalLoadsReportTypeToManaged(HVACLoadLoadsReportType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.HVACLoadLoadsReportType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.HVACLoadLoadsReportType)(*(int*)nativeObj);
	}

	internal unsafe static void MarshalLoadsReportTypeToNative(ref Autodesk.Revit.DB.Analysis.HVACLoadLoadsReportType managedObj, HVACLoadLoadsReportType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Integer copy with no range check.
	/// </summary>
	internal unsafe static void MarshalGbXmlOperatingScheduleToManaged(gbXMLBuildingOperatingSchedule.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLBuildingOperatingSchedule managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.gbXMLBuildingOperatingSchedule)(*(int*)nativeObj);
	}

	internal unsafe static void MarshalGbXmlOperatingScheduleToNative(ref Autodesk.Revit.DB.Analysis.gbXMLBuildingOperatingSchedule managedObj, gbXMLBuildingOperatingSchedule.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void MarshalGbXmlHvacSystemToManaged(gbXMLBuildingHVACSystem.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLBuildingHVACSystem managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.gbXMLBuildingHVACSystem)(*(int*)nativeObj);
	}

	internal unsafe static void MarshalGbXmlHvacSystemToNative(ref Autodesk.Revit.DB.Analysis.gbXMLBuildingHVACSystem managedObj, gbXMLBuildingHVACSystem.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void MarshalGbXmlBuildingTypeToManaged(gbXMLBuildingType.Enum* nativeObj, ref Autodesk.Revit.DB.Analysis.gbXMLBuildingType managedObj)
	{
		managedObj = (Autodesk.Revit.DB.Analysis.gbXMLBuildingType)(*(int*)nativeObj);
	}

	/// <summary>
	/// Stores the integer value of the managed enum. This is the last integer-copy marshaller here.
	/// </summary>
	internal unsafe static void MarshalGbXmlBuildingTypeToNative(ref Autodesk.Revit.DB.Analysis.gbXMLBuildingType managedObj, gbXMLBuildingType.Enum* nativeObj, ManagedToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

}
