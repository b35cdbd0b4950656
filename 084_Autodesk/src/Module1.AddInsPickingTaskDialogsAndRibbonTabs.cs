/*
 * Helpers for native object layouts behind the Revit API layer: pointer handles whose first word
 * holds an object, tree and map containers read by byte offset, transform and point copies, and
 * pick-status guards, plus managed helpers for add-in regression, snap settings and ribbon tab and
 * panel lookup. Handle helpers come in sets: Init zeroes the word, Set or Assign stores a pointer,
 * Release gives the pointer back to the caller and nulls the handle, and Reset or Clear calls equ
 * and then delete on it. Tree copies start in AssignArb, which allocates a new container and fills
 * it through edy, while CopyTreeSubtree rebuilds nodes recursively. Ribbon lookups all read
 * UIApplication.RibbonItemDictionary, indexed first by tab id and then by panel name.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reads the node pointer stored 4 bytes into the iterator, past its first word.
    /// </summary>
    internal static StdCompat.ByteContainer._Node* ReadNodePointer(StdCompat.ByteContainer.const_iterator* self)
    {
        return *(StdCompat.ByteContainer._Node**)((byte*)self + 4);
    }
    
    /// <summary>
    /// Advances in place through dvk and returns the same iterator, so calls can be chained.
    /// </summary>
    internal static StdCompat.ByteContainer.iterator* IncrementIterator2(StdCompat.ByteContainer.iterator* self)
    {
        dvk((StdCompat.ByteContainer.const_iterator*)self);
        return self;
    }
    
    internal static void ClearContainer(StdCompat.ByteContainer* _Ptr)
    {
        dxo(_Ptr);
    }
    
    internal static AString* IdentityString(AString* _Arg)
    {
        return _Arg;
    }
    
    internal static StdCompat.ByteContainer.iterator* IdentityIterator(StdCompat.ByteContainer.iterator* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// The low bit of flags decides whether the storage is also freed after dxo runs. For example,
    /// flags 1 runs dxo and delete, while flags 0 runs only dxo. The pointer is returned in both
    /// cases, so after flags 1 it must not be dereferenced.
    /// </summary>
    internal static void* DestroyContainer(StdCompat.ByteContainer* self, uint flags)
    {
        dxo(self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }
        return self;
    }
    
    /// <summary>
    /// The handle is a single pointer word. SetDataPointer overwrites it without releasing the old
    /// value, and both getters below read that same word back.
    /// </summary>
    internal static DataHandle* SetDataPointer(DataHandle* self, API.IData* data)
    {
        *(API.IData**)self = data;
        return self;
    }
    
    internal static API.IData* GetDataPointer(DataHandle* self)
    {
        return *(API.IData**)self;
    }
    
    internal static API.IData* GetDataPointerValue(DataHandle* self)
    {
        return *(API.IData**)self;
    }
    
    internal static StdCompat.ArrayContainer.iterator* IdentityAqcIterator(StdCompat.ArrayContainer.iterator* _Arg)
    {
        return _Arg;
    }
    
    internal static StdCompat.ByteContainer.iterator* IdentityApmIterator(StdCompat.ByteContainer.iterator* _Arg)
    {
        return _Arg;
    }
    
    internal static StdCompat.ByteContainer.iterator* IdentityApmIteratorCopy(StdCompat.ByteContainer.iterator* _Arg)
    {
        return _Arg;
    }
    
    internal static StdCompat.ArrayHandle* IdentityAqd(StdCompat.ArrayHandle* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Reads the pointer stored 4 bytes into the owner handle, not its first word.
    /// </summary>
    internal static void* GetApoPointer(API.OwnerHandle* self)
    {
        return *(void**)((byte*)self + 4);
    }
    
    /// <summary>
    /// dym fills addInApplication through the ref argument. The add-in is registered only when both
    /// checks pass, and isInternalAddIn is tested first, so an internal add-in is never added even
    /// when it is available for regression.
    /// </summary>
    internal static void addExternalApplicationForRegression(ExternalApplication* externalApplication)
    {
        Autodesk.RevitAddIns.RevitAddInApplication addInApplication = null;
        dym(externalApplication, ref addInApplication);
        if (!AddInManagerUtils.getInstance().isInternalAddIn(addInApplication) && AddInManagerUtils.getInstance().isAddInAvailableForRegression(addInApplication))
        {
            AddInManagerUtils.getInstance().addAddInForRegression(addInApplication);
        }
    }
    
    /// <summary>
    /// The manifest and external-application getters below all return the pointer held in the
    /// handle's first word, and each pair is identical.
    /// </summary>
    internal static AddInManifest* GetManifestPointer(ManifestHandle* self)
    {
        return *(AddInManifest**)self;
    }
    
    internal static ExternalApplication* GetExternalApplicationPointer(ExternalApplicationHandle* self)
    {
        return *(ExternalApplication**)self;
    }
    
    internal static ExternalApplication* GetExternalApplicationPointerCopy(ExternalApplicationHandle* self)
    {
        return *(ExternalApplication**)self;
    }
    
    internal static AddInManifest* GetManifestPointerCopy(ManifestHandle* self)
    {
        return *(AddInManifest**)self;
    }
    
    internal static ExternalApplication* GetExternalApplicationPointerAlt(ExternalApplicationHandle* self)
    {
        return *(ExternalApplication**)self;
    }
    
    internal static PreAndPostProcess* IdentityPreAndPostProcess(PreAndPostProcess* self)
    {
        return self;
    }
    
    /// <summary>
    /// Has an empty body, so the object is left untouched.
    /// </summary>
    internal static void NoOpPreAndPostProcess(PreAndPostProcess* self)
    {
    }
    
    /// <summary>
    /// Passes the journal string on unchanged to the ribbon command helper for playback.
    /// </summary>
    internal static void onCustomRibbonButtonPlayBack(string journalStr)
    {
        UIFrameworkServices.ExternalCommandHelper.onJournalPlayback(journalStr);
    }
    
    /// <summary>
    /// Copies three consecutive doubles (24 bytes) and returns the destination, so a call can be
    /// used as an expression.
    /// </summary>
    internal static double* vecCopy(double* from, double* to)
    {
        *to = *from;
        *(double*)((byte*)to + 8) = *(double*)((byte*)from + 8);
        *(double*)((byte*)to + 16) = *(double*)((byte*)from + 16);
        return to;
    }
    
    /// <summary>
    /// Each sub-block of self is first reset through eyi or esf with default(TrfType), and then
    /// every field is copied from other. The layout implied by the offsets is a Trf at 0, a double
    /// at 96, six Trf4 blocks 128 bytes apart from 104 to 744, doubles at 872 and 880, and three
    /// Trf blocks 96 bytes apart at 888, 984 and 1080.
    /// </summary>
    internal static GTransformStack.GTransformData* AssignTransformData(GTransformStack.GTransformData* self, GTransformStack.GTransformData* other)
    {
        eyi((Trf*)self, default(TrfType));
        esf((Trf4*)((byte*)self + 104), default(TrfType));
        esf((Trf4*)((byte*)self + 232), default(TrfType));
        esf((Trf4*)((byte*)self + 360), default(TrfType));
        esf((Trf4*)((byte*)self + 488), default(TrfType));
        esf((Trf4*)((byte*)self + 616), default(TrfType));
        esf((Trf4*)((byte*)self + 744), default(TrfType));
        eyi((Trf*)((byte*)self + 888), default(TrfType));
        GTransformStack.GTransformData* lastTransform;
        // These two pointers only name the Trf blocks at 984 and 1080. They are typed as
        // GTransformData but are used as Trf.
        GTransformStack.GTransformData* middleTransform = (GTransformStack.GTransformData*)((byte*)self + 984);
        eyi((Trf*)middleTransform, default(TrfType));
        lastTransform = (GTransformStack.GTransformData*)((byte*)self + 1080);
        eyi((Trf*)lastTransform, default(TrfType));
        // From here on the copy matches CopyTransformDataFrom step for step. Only the reset calls
        // above make this method differ.
        eyh((Trf*)self, (Trf*)other);
        *(double*)((byte*)self + 96) = *(double*)((byte*)other + 96);
        eyg((Trf4*)((byte*)self + 104), (Trf4*)((byte*)other + 104));
        eyg((Trf4*)((byte*)self + 232), (Trf4*)((byte*)other + 232));
        eyg((Trf4*)((byte*)self + 360), (Trf4*)((byte*)other + 360));
        eyg((Trf4*)((byte*)self + 488), (Trf4*)((byte*)other + 488));
        eyg((Trf4*)((byte*)self + 616), (Trf4*)((byte*)other + 616));
        eyg((Trf4*)((byte*)self + 744), (Trf4*)((byte*)other + 744));
        *(double*)((byte*)self + 872) = *(double*)((byte*)other + 872);
        *(double*)((byte*)self + 880) = *(double*)((byte*)other + 880);
        eyh((Trf*)((byte*)self + 888), (Trf*)((byte*)other + 888));
        eyh((Trf*)middleTransform, (Trf*)((byte*)other + 984));
        eyh((Trf*)lastTransform, (Trf*)((byte*)other + 1080));
        return self;
    }
    
    /// <summary>
    /// Copies the same fields as AssignTransformData but skips the reset pass, so self must already
    /// hold constructed Trf and Trf4 blocks.
    /// </summary>
    internal static GTransformStack.GTransformData* CopyTransformDataFrom(GTransformStack.GTransformData* self, GTransformStack.GTransformData* other)
    {
        eyh((Trf*)self, (Trf*)other);
        *(double*)((byte*)self + 96) = *(double*)((byte*)other + 96);
        eyg((Trf4*)((byte*)self + 104), (Trf4*)((byte*)other + 104));
        eyg((Trf4*)((byte*)self + 232), (Trf4*)((byte*)other + 232));
        eyg((Trf4*)((byte*)self + 360), (Trf4*)((byte*)other + 360));
        eyg((Trf4*)((byte*)self + 488), (Trf4*)((byte*)other + 488));
        eyg((Trf4*)((byte*)self + 616), (Trf4*)((byte*)other + 616));
        eyg((Trf4*)((byte*)self + 744), (Trf4*)((byte*)other + 744));
        *(double*)((byte*)self + 872) = *(double*)((byte*)other + 872);
        *(double*)((byte*)self + 880) = *(double*)((byte*)other + 880);
        eyh((Trf*)((byte*)self + 888), (Trf*)((byte*)other + 888));
        eyh((Trf*)((byte*)self + 984), (Trf*)((byte*)other + 984));
        eyh((Trf*)((byte*)self + 1080), (Trf*)((byte*)other + 1080));
        return self;
    }
    
    /// <summary>
    /// Copies three floats and one int, 16 bytes in all. CopyColoredPoint below does the same copy.
    /// </summary>
    internal static GColoredPoint* AssignColoredPoint(GColoredPoint* self, GColoredPoint* other)
    {
        *(float*)self = *(float*)other;
        *(float*)((byte*)self + 4) = *(float*)((byte*)other + 4);
        *(float*)((byte*)self + 8) = *(float*)((byte*)other + 8);
        *(int*)((byte*)self + 12) = *(int*)((byte*)other + 12);
        return self;
    }
    
    internal static GColoredPoint* CopyColoredPoint(GColoredPoint* self, GColoredPoint* other)
    {
        *(float*)self = *(float*)other;
        *(float*)((byte*)self + 4) = *(float*)((byte*)other + 4);
        *(float*)((byte*)self + 8) = *(float*)((byte*)other + 8);
        *(int*)((byte*)self + 12) = *(int*)((byte*)other + 12);
        return self;
    }
    
    /// <summary>
    /// Copies the three doubles at 8, 16 and 24 first and the leading double at 0 last. None of
    /// these reads depends on an earlier write, so the order does not change the result.
    /// </summary>
    internal static WPoint* AssignWPoint(WPoint* self, WPoint* point)
    {
        *(double*)((byte*)self + 8) = *(double*)((byte*)point + 8);
        *(double*)((byte*)self + 8 + 8) = *(double*)((byte*)point + 8 + 8);
        *(double*)((byte*)self + 8 + 16) = *(double*)((byte*)point + 8 + 16);
        *(double*)self = *(double*)point;
        return self;
    }
    
    /// <summary>
    /// Stores the document in the manager's first word and applies status through exz.
    /// ReleasePickStatus reads that stored document back, so the two calls must run on the same
    /// manager object.
    /// </summary>
    internal static SelectionStatus.PickStatusManager* InitPickStatusManager(SelectionStatus.PickStatusManager* self, APIStatus status, ADocument* pADoc)
    {
        *(ADocument**)self = pADoc;
        exz(apiAppInfoForWrite(pADoc), status);
        return self;
    }
    
    internal static void ReleasePickStatus(SelectionStatus.PickStatusManager* self)
    {
        // Applies default(APIStatus) to the document saved at init, ending what
        // InitPickStatusManager started.
        exz(apiAppInfoForWrite(*(ADocument**)self), default(APIStatus));
    }
    
    /// <summary>ObjectType ==> GTargetType</summary>
    internal static GTargetType GetGTargetTypeFromObjectType(Autodesk.Revit.UI.Selection.ObjectType objectType)
    {
        // Only the five listed ObjectType values are mapped, each to the GTargetType of the same
        // name. Any other value, including one cast from an out-of-range integer, throws
        // ArgumentException naming objectType.
        switch (objectType)
        {
            case Autodesk.Revit.UI.Selection.ObjectType.Nothing:
                return GTargetType.Nothing;
            case Autodesk.Revit.UI.Selection.ObjectType.Element:
                return GTargetType.Element;
            case Autodesk.Revit.UI.Selection.ObjectType.PointOnElement:
                return GTargetType.PointOnElement;
            case Autodesk.Revit.UI.Selection.ObjectType.Edge:
                return GTargetType.Edge;
            case Autodesk.Revit.UI.Selection.ObjectType.Face:
                return GTargetType.Face;
            default:
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APISelection.cpp", 255, "`anonymous-namespace'::getGTargetTypeFromObjectType"), "It is not a valid ObjectType.", "objectType");
        }
    }
    
    /// <summary>call native method in C++</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsSnapEnabled(SnapType snapType)
    {
        return IsSnapTypeEnabled(snapType);
    }
    
    /// <summary>call native method in C++</summary>
    internal static void SetSnapEnabled(SnapType snapType, [MarshalAs(UnmanagedType.U1)] bool val)
    {
        SetSnapTypeEnabled(snapType, val);
    }
    
    internal static IntHandle* InitBaToZero(IntHandle* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    /// <summary>
    /// CopyBaTo copies the raw int, whereas ConvertBaTo below passes it through evd first. The two
    /// can therefore write different values into target.
    /// </summary>
    internal static NativeInterop.ElementIdHandle* CopyBaTo(IntHandle* self, NativeInterop.ElementIdHandle* target)
    {
        *(int*)target = *(int*)self;
        return target;
    }
    
    internal static NativeInterop.ElementIdHandle* ConvertBaTo(IntHandle* self, NativeInterop.ElementIdHandle* target)
    {
        *(int*)target = evd(*(int*)self);
        return target;
    }
    
    internal static StringHandle* InitAsqToNull(StringHandle* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    /// <summary>
    /// Calls equ on the owned string and then frees it, but only when it is non-null. The handle is
    /// nulled either way, so a second call does nothing.
    /// </summary>
    internal static void ResetAsq(StringHandle* self)
    {
        AString* value = *(AString**)self;
        if (value != null)
        {
            equ(value);
            delete((void*)value);
        }
        *(AString**)self = null;
    }
    
    /// <summary>
    /// Hands ownership to the caller: the handle is nulled without destroying the string, and the
    /// caller must then release the returned pointer.
    /// </summary>
    internal static AString* ReleaseAsqPointer(StringHandle* self)
    {
        AString* value = *(AString**)self;
        *(AString**)self = null;
        return value;
    }
    
    internal static void SetAsqPointer(StringHandle* self, AString* value)
    {
        AString* current = *(AString**)self;
        // Storing the pointer the handle already holds is a no-op. Without this check the string
        // would be destroyed and then stored again as a dangling pointer.
        if (current != value)
        {
            if (current != null)
            {
                equ(current);
                delete((void*)current);
            }
            *(AString**)self = value;
        }
    }
    
    internal static TaskHandle* InitAtaToNull(TaskHandle* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    internal static PickFilterHandle* InitAugToNull(PickFilterHandle* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    internal static APIPickFilter* GetAugPickFilter(PickFilterHandle* self)
    {
        return *(APIPickFilter**)self;
    }
    
    /// <summary>
    /// ElementId iterators are compared and assigned by their first 4-byte word only. EqualAuh and
    /// NotEqualAuh are exact negations of each other.
    /// </summary>
    internal static NativeInterop.ElementIdIterator* AssignAuhIterator(NativeInterop.ElementIdIterator* self, NativeInterop.ElementIdHandle* _Iter)
    {
        *(int*)self = *(int*)_Iter;
        return self;
    }
    
    internal static ElementId* GetAuhElementId(NativeInterop.ElementIdIterator* self)
    {
        return *(ElementId**)self;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqualAuh(NativeInterop.ElementIdIterator* self, NativeInterop.ElementIdIterator* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }
    
    /// <summary>
    /// Same flag rule as DestroyContainer: equ always runs, and delete runs only when bit 0 is set.
    /// </summary>
    internal static void* DestroyAString(AString* self, uint flags)
    {
        equ(self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }
        return self;
    }
    
    /// <summary>
    /// Does the same as ResetAsq, calling equ and delete when the string is non-null and then
    /// nulling the handle.
    /// </summary>
    internal static void ClearAsqPointer(StringHandle* self)
    {
        AString* value = *(AString**)self;
        if (value != null)
        {
            equ(value);
            delete((void*)value);
        }
        *(AString**)self = null;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualAuh(NativeInterop.ElementIdIterator* self, NativeInterop.ElementIdIterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }
    
    internal static NativeInterop.ElementIdHandle* SetAsjElementId(NativeInterop.ElementIdHandle* self, ElementId* _Ptr)
    {
        *(ElementId**)self = _Ptr;
        return self;
    }
    
    internal static ElementId* GetAsjElementId(NativeInterop.ElementIdHandle* self)
    {
        return *(ElementId**)self;
    }
    
    /// <summary>
    /// Both release callbacks ignore their arguments and do nothing.
    /// </summary>
    internal static void NoOpReleaseHandle(uint handle, void* data)
    {
    }
    
    internal static void NoOpBufferRelease(uint count, void* buffer)
    {
    }
    
    /// <summary>
    /// Reads the application pointer stored 4 bytes into the module state that AfxGetModuleState
    /// returns.
    /// </summary>
    internal static CWinApp* AfxGetApp()
    {
        return *(CWinApp**)((byte*)AfxGetModuleState() + 4);
    }
    
    internal static CSize* InitCSizeToZero(CSize* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }
    
    internal static ThreadSafeReferenceCount* InitRefCountToZero(ThreadSafeReferenceCount* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ObserverAccepts(TaskDialogs.APITaskDialogObserver* self, AActiveTaskDialog* activeTaskDialog)
    {
        // Accepts every active task dialog, because it returns true without looking at either
        // argument.
        return true;
    }
    
    internal static void DisposeTaskDialogWrapper(TaskDialogs.APITaskDialogWrapper* self)
    {
        eyo((ATaskDialog*)self);
    }
    
    internal static void DisposeTaskDialogObserver(TaskDialogs.APITaskDialogObserver* self)
    {
        eyl((ATaskDialogObserver*)self);
    }
    
    internal static ATaskDialogImpl* GetTaskDialogImpl(TaskDialogImplHandle* self)
    {
        return *(ATaskDialogImpl**)self;
    }
    
    internal static TaskDialogObserverHandle* SetTaskDialogObserver(TaskDialogObserverHandle* self, TaskDialogs.APITaskDialogObserver* observer)
    {
        *(TaskDialogs.APITaskDialogObserver**)self = observer;
        return self;
    }
    
    /// <summary>
    /// Same transfer as ReleaseAsqPointer: returns the observer and nulls the handle, so the caller
    /// then owns it.
    /// </summary>
    internal static TaskDialogs.APITaskDialogObserver* ReleaseTaskDialogObserver(TaskDialogObserverHandle* self)
    {
        TaskDialogs.APITaskDialogObserver* observer = *(TaskDialogs.APITaskDialogObserver**)self;
        *(TaskDialogs.APITaskDialogObserver**)self = null;
        return observer;
    }
    
    internal static ATaskDialogImpl* GetTaskDialogImplPointer(TaskDialogImplHandle* self)
    {
        return *(ATaskDialogImpl**)self;
    }
    
    /// <summary>
    /// ReleaseAqy, ReleaseAqz, ReleaseArb and ReleaseArbValue share one body: on a non-null tree
    /// they call eha and then est with 1. None of them nulls the handle afterwards.
    /// </summary>
    internal static void ReleaseAqy(NativeRuntime.NativeHandle* self)
    {
        StdCompat.TreeContainer* tree = *(StdCompat.TreeContainer**)self;
        if (tree != null)
        {
            eha(tree);
            est(*(StdCompat.TreeContainer**)self, 1u);
        }
    }
    
    internal static void ReleaseAqz(NativeRuntime.AqzHandle* self)
    {
        StdCompat.TreeContainer* tree = *(StdCompat.TreeContainer**)self;
        if (tree != null)
        {
            eha(tree);
            est(*(StdCompat.TreeContainer**)self, 1u);
        }
    }
    
    /// <summary>
    /// The uint is stored bit for bit as an int. For example, 4294967295 is stored as -1 and reads
    /// back unchanged as a uint.
    /// </summary>
    internal static SlogData.SessionID* SetSessionId(SlogData.SessionID* self, uint sid)
    {
        *(int*)self = (int)sid;
        return self;
    }
    
    internal static SlogData.Request* AssignRequest(SlogData.Request* self, SlogData.Request* other)
    {
        // The request is copied in two parts: eyx copies the first 16 bytes and eyy copies the
        // block at offset 16.
        eyx((RequestGUID*)self, (RequestGUID*)other);
        eyy((Username*)((byte*)self + 16), (Username*)((byte*)other + 16));
        return self;
    }
    
    internal static ElementStreamId* SetStreamId(ElementStreamId* self, int id)
    {
        *(int*)self = id;
        return self;
    }
    
    internal static ElementStreamId* AssignStreamId(ElementStreamId* self, ElementStreamId* rhs)
    {
        *(int*)self = *(int*)rhs;
        return self;
    }
    
    internal static void VerifyPanelNameExclusive(string tabId, string newPanelName)
    {
        // The indexer needs tabId to be present already; the method only checks whether the panel
        // name is taken within that tab. A second panel named, say, "Tools" on the same tab throws
        // ArgumentException naming newPanelName.
        if (Autodesk.Revit.UI.UIApplication.RibbonItemDictionary[tabId].ContainsKey(newPanelName))
        {
            throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIUIApplication.cpp", 402, "`anonymous-namespace'::verifyPanelNameExclusive"), "The panel with name " + newPanelName + " already exists!", "newPanelName");
        }
    }
    
    internal static Autodesk.Windows.RibbonTab GetRibbonTabByEnum(Autodesk.Revit.UI.Tab tab)
    {
        // Only Add-Ins and Analyze are looked up, each by its fixed caption. Any other enum value
        // throws ArgumentException.
        switch (tab)
        {
            case Autodesk.Revit.UI.Tab.AddIns:
                return UIFramework.RevitRibbonControl.RibbonControl.FindTab("Add-Ins");
            case Autodesk.Revit.UI.Tab.Analyze:
                return UIFramework.RevitRibbonControl.RibbonControl.FindTab("Analyze");
            default:
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIUIApplication.cpp", 419, "`anonymous-namespace'::getTargetTab"), "Unexpected tab", "tab");
        }
    }
    
    internal static Autodesk.Windows.RibbonTab GetRibbonTabByName(string tabName)
    {
        // A null name throws ArgumentNullException. The two built-in names "Add-Ins" and "Analyze"
        // return null without a lookup, and any other name must already be a key of
        // RibbonItemDictionary or ArgumentException is thrown.
        if (tabName == null)
        {
            throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIUIApplication.cpp", 430, "`anonymous-namespace'::getTargetTab"), "tabName");
        }
        if (tabName != "Add-Ins" && tabName != "Analyze")
        {
            if (!Autodesk.Revit.UI.UIApplication.RibbonItemDictionary.ContainsKey(tabName))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("Objects\\APIUIApplication.cpp", 437, "`anonymous-namespace'::getTargetTab"), "Unexpected tab.", "tabName");
            }
            return UIFramework.RevitRibbonControl.RibbonControl.FindTab(tabName);
        }
        return null;
    }
    
    internal static List<Autodesk.Revit.UI.RibbonPanel> GetRibbonPanels(Autodesk.Windows.RibbonTab targetTab)
    {
        // A null tab, which is what GetRibbonTabByName returns for the built-in names, gives null
        // here rather than an empty list.
        if (targetTab == null)
        {
            return null;
        }
        List<Autodesk.Revit.UI.RibbonPanel> panels = new List<Autodesk.Revit.UI.RibbonPanel>();
        // Copies the panels registered under the tab's id into a new list, so the caller can
        // change that list without touching the dictionary.
        foreach (Autodesk.Revit.UI.RibbonPanel panel in Autodesk.Revit.UI.UIApplication.RibbonItemDictionary[targetTab.Id].Values)
        {
            panels.Add(panel);
        }
        return panels;
    }
    
    /// <summary>
    /// Both handle assigns forward to AssignArb, treating the handle as a NativeArray.
    /// </summary>
    internal static NativeRuntime.NativeHandle* AssignAqy(NativeRuntime.NativeHandle* self, NativeRuntime.NativeHandle* other)
    {
        AssignArb((StdCompat.NativeArray*)self, (StdCompat.NativeArray*)other);
        return self;
    }
    
    internal static NativeRuntime.AqzHandle* AssignAqz(NativeRuntime.AqzHandle* self, NativeRuntime.AqzHandle* other)
    {
        AssignArb((StdCompat.NativeArray*)self, (StdCompat.NativeArray*)other);
        return self;
    }
    
    internal static StdCompat.SetContainer.iterator* CreateAxiIteratorFromKey(NativeRuntime.KeySet* self, StdCompat.SetContainer.iterator* result, AString* _Kv)
    {
        // edu writes its result into the caller-supplied iterator, which is then returned.
        edu((StdCompat.SetContainer*)self, result, _Kv);
        return result;
    }
    
    internal static NativeRuntime.NativeHandle* InitAqyToNull(NativeRuntime.NativeHandle* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    /// <summary>
    /// Treats self as not yet holding a tree: its word is zeroed first, and any pointer it held is
    /// overwritten rather than released. A null source leaves self null.
    /// </summary>
    internal static StdCompat.NativeArray* AssignArb(StdCompat.NativeArray* self, StdCompat.NativeArray* _X)
    {
        *(int*)self = 0;
        StdCompat.TreeContainer* source = *(StdCompat.TreeContainer**)_X;
        if (source != null)
        {
            // Allocates a 20-byte container with eru and fills it from source through edy. If edy
            // throws, the finally block frees the allocation before the exception propagates, and
            // self stays null.
            StdCompat.TreeContainer* copy = (StdCompat.TreeContainer*)eru(1u, 20u, 0);
            StdCompat.TreeContainer* allocated = copy;
            bool constructed = false;
            try
            {
                if (copy != null)
                {
                    edy(copy, source);
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)allocated, (void*)copy);
                }
            }
            *(StdCompat.TreeContainer**)self = copy;
        }
        return self;
    }
    
    internal static void ReleaseArb(StdCompat.NativeArray* self)
    {
        StdCompat.TreeContainer* tree = *(StdCompat.TreeContainer**)self;
        if (tree != null)
        {
            eha(tree);
            est(*(StdCompat.TreeContainer**)self, 1u);
        }
    }
    
    /// <summary>
    /// Shares the pointer and increments the count stored 4 bytes into the object with
    /// InterlockedIncrement, so both handles hold a count. The old value of self is overwritten
    /// without being decremented.
    /// </summary>
    internal static SlogDPHandle* AssignSlogRLDP(SlogDPHandle* self, SlogDPHandle* rp)
    {
        SlogRL.SlogDP* dp = *(SlogRL.SlogDP**)rp;
        *(SlogRL.SlogDP**)self = dp;
        if (dp != null)
        {
            InterlockedIncrement((int*)((byte*)dp + 4));
        }
        return self;
    }
    
    internal static SlogReadHandle* AssignSlogRLRead(SlogReadHandle* self, SlogReadHandle* rp)
    {
        SlogRL.Read* read = *(SlogRL.Read**)rp;
        *(SlogRL.Read**)self = read;
        if (read != null)
        {
            InterlockedIncrement((int*)((byte*)read + 4));
        }
        return self;
    }
    
    internal static BufferHandle* InitBuToNull(BufferHandle* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    /// <summary>
    /// Negates eer, which tests the same two iterators that EqualAxpIterator compares.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqualAxpIterator(StdCompat.MapContainer.iterator* self, StdCompat.MapContainer.const_iterator* _X)
    {
        return !eer((StdCompat.MapContainer.const_iterator*)self, _X);
    }
    
    /// <summary>
    /// Both destroy helpers call equ on the handle as an AString in place and free nothing.
    /// </summary>
    internal static void DestroyAxr(StdCompat.MapKeyHandle* self)
    {
        equ((AString*)self);
    }
    
    internal static void DestroyAxs(StdCompat.MapValueHandle* self)
    {
        equ((AString*)self);
    }
    
    internal static NativeRuntime.AqzHandle* InitAqzToNull(NativeRuntime.AqzHandle* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    internal static StdCompat.TreeContainer* GetArbHead(StdCompat.NativeArray* self)
    {
        return *(StdCompat.TreeContainer**)self;
    }
    
    /// <summary>
    /// Tests only whether the first word is non-zero, the same word that InitArbToNull and
    /// AssignArb clear.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ArbHasValue(StdCompat.NativeArray* self)
    {
        return *(int*)self != 0;
    }
    
    internal static void ReleaseArbValue(StdCompat.NativeArray* self)
    {
        StdCompat.TreeContainer* tree = *(StdCompat.TreeContainer**)self;
        if (tree != null)
        {
            eha(tree);
            est(*(StdCompat.TreeContainer**)self, 1u);
        }
    }
    
    internal static SlogRL.SlogDP* GetSlogDPPointer(SlogDPHandle* self)
    {
        return *(SlogRL.SlogDP**)self;
    }
    
    /// <summary>
    /// Each add-ref helper tolerates null and otherwise atomically increments the count at offset
    /// 4.
    /// </summary>
    internal static void AddRefDP(SlogRL.SlogDP* dp)
    {
        if (dp != null)
        {
            InterlockedIncrement((int*)((byte*)dp + 4));
        }
    }
    
    internal static SlogRL.Read* GetSlogReadPointer(SlogReadHandle* self)
    {
        return *(SlogRL.Read**)self;
    }
    
    internal static void AddRefRead(SlogRL.Read* read)
    {
        if (read != null)
        {
            InterlockedIncrement((int*)((byte*)read + 4));
        }
    }
    
    /// <summary>
    /// Takes the node pointer at iterator offset 4 and returns the key stored 16 bytes into that
    /// node, the same place GetAxrFromNode and GetStringFromNode point to.
    /// </summary>
    internal static StdCompat.MapKeyHandle* GetAxrFromIterator(StdCompat.MapContainer.iterator* self)
    {
        return (StdCompat.MapKeyHandle*)(*(byte**)((byte*)self + 4) + 16);
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EqualAxpIterator(StdCompat.MapContainer.iterator* self, StdCompat.MapContainer.const_iterator* _X)
    {
        return eer((StdCompat.MapContainer.const_iterator*)self, _X);
    }
    
    /// <summary>
    /// Links the proxy to the sub-object 188 bytes into the app, after eqf. A null app links null,
    /// so the reverse in GetMfcAppFromBb keeps null as null.
    /// </summary>
    internal static ProxyB* InitBbFromMfcApp(ProxyB* self, MFCApp* app)
    {
        ReferenceableClass* referenceable;
        if (app != null)
        {
            referenceable = eqf((ReferenceableClass*)((byte*)app + 188));
        }
        else
        {
            referenceable = null;
        }
        eqg((ProxyLink*)self, referenceable);
        return self;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AxiHasValue(StdCompat.SetContainer* self)
    {
        return *(int*)self != 0;
    }
    
    internal static StdCompat.MapKeyHandle* GetAxrFromNode(StdCompat.MapContainer._Node* _P)
    {
        return (StdCompat.MapKeyHandle*)((byte*)_P + 16);
    }
    
    /// <summary>
    /// Sets the container field to zero and copies the container's word at offset 4 into the node
    /// field. InitAqwIterator does the same for tree containers.
    /// </summary>
    internal static StdCompat.MapContainer.iterator* InitAxpIteratorBegin(StdCompat.MapContainer* self, StdCompat.MapContainer.iterator* result)
    {
        *(int*)result = 0;
        *(int*)((byte*)result + 4) = *(int*)((byte*)self + 4);
        return result;
    }
    
    internal static StdCompat.NativeArray* InitArbToNull(StdCompat.NativeArray* self)
    {
        *(int*)self = 0;
        return self;
    }
    
    /// <summary>
    /// Iterator layout used by the makers and setters here: the container pointer-to-pointer in the
    /// first word and the node pointer at offset 4.
    /// </summary>
    internal static StdCompat.SetContainer.iterator* MakeAxiIterator(StdCompat.SetContainer.iterator* self, StdCompat.MapContainer._Node* _P, StdCompat.MapContainer** _ppT)
    {
        *(StdCompat.MapContainer***)self = _ppT;
        *(StdCompat.MapContainer._Node**)((byte*)self + 4) = _P;
        return self;
    }
    
    /// <summary>
    /// Undoes InitBbFromMfcApp's offset. For example, an app at address 1000 is linked as 1188, and
    /// 1188 minus 188 gives 1000 back.
    /// </summary>
    internal static MFCApp* GetMfcAppFromBb(ProxyB* self)
    {
        ReferenceableClass* referenceable = eqe((ProxyLink*)self);
        byte* app;
        if (referenceable != null)
        {
            app = (byte*)referenceable - 188;
        }
        else
        {
            app = null;
        }
        return (MFCApp*)app;
    }
    
    /// <summary>
    /// InitOp and DestroyOp are a pair, calling eqd and erd on the same handle treated as allocator
    /// info.
    /// </summary>
    internal static AssignableHandle* InitOp(AssignableHandle* self)
    {
        eqd((TreeNodeAllocator.info*)self);
        return self;
    }
    
    internal static void DestroyOp(AssignableHandle* self)
    {
        erd((TreeNodeAllocator.info*)self);
    }
    
    internal static AString* GetStringFromNode(StdCompat.MapContainer._Node* _P)
    {
        return (AString*)((byte*)_P + 16);
    }
    
    /// <summary>
    /// efr finds the node for the key. The iterator gets that node with a zero container field, and
    /// nothing here checks whether the key was found.
    /// </summary>
    internal static StdCompat.MapContainer.iterator* FindAxpIterator(StdCompat.MapContainer* self, StdCompat.MapContainer.iterator* result, AString* _Kv)
    {
        StdCompat.MapContainer._Node* node = efr(self, _Kv);
        *(int*)result = 0;
        *(StdCompat.MapContainer._Node**)((byte*)result + 4) = node;
        return result;
    }
    
    /// <summary>
    /// Node layout used by these accessors: link words at 0, 4 and 8, a byte at 12 (passed to efi
    /// as the colour), a byte at 13 that stops the subtree copy when non-zero, and the value from
    /// 16.
    /// </summary>
    internal static sbyte* GetNodeFlagPointer(StdCompat.TreeContainer._Node* _P)
    {
        return (sbyte*)((byte*)_P + 13);
    }
    
    internal static StdCompat.TreeContainer._Node** GetNodeLeftLinkPointer(StdCompat.TreeContainer._Node* _P)
    {
        return (StdCompat.TreeContainer._Node**)_P;
    }
    
    internal static StdCompat.TreeContainer._Node** GetNodeRightLinkPointer(StdCompat.TreeContainer._Node* _P)
    {
        return (StdCompat.TreeContainer._Node**)((byte*)_P + 8);
    }
    
    /// <summary>
    /// Reads the int at offset 12 as the size, so a negative stored value would come out as a large
    /// uint.
    /// </summary>
    internal static uint GetAqwSize(StdCompat.TreeContainer* self)
    {
        return (uint)(*(int*)((byte*)self + 12));
    }
    
    /// <summary>
    /// Copies the subtree under _X recursively, hanging it under parent _P. If the byte at offset
    /// 13 of _X is non-zero, nothing is copied and the container's node pointer at offset 8 is
    /// returned. Otherwise the root of the new copy is returned.
    /// </summary>
    internal static StdCompat.TreeContainer._Node* CopyTreeSubtree(StdCompat.TreeContainer* self, StdCompat.TreeContainer._Node* _X, StdCompat.TreeContainer._Node* _P)
    {
        StdCompat.TreeContainer._Node* head = *(StdCompat.TreeContainer._Node**)((byte*)self + 8);
        StdCompat.TreeContainer._Node* result = head;
        if (*(sbyte*)((byte*)_X + 13) == 0)
        {
            // efi creates the new node under _P with _X's colour byte, and drb then copies _X's
            // string value into the node at offset 16. If drb throws, the finally block calls the
            // two-argument delete for that storage.
            StdCompat.TreeContainer._Node* node = efi(self, _P, *(sbyte*)((byte*)_X + 12));
            void* value = (byte*)node + 16;
            AString* allocated = (AString*)value;
            bool constructed = false;
            try
            {
                if (value != null)
                {
                    drb((AString*)value, (AString*)((byte*)_X + 16));
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)allocated, value);
                }
            }
            *(StdCompat.TreeContainer._Node**)node = *(StdCompat.TreeContainer._Node**)((byte*)self + 8);
            *(StdCompat.TreeContainer._Node**)((byte*)node + 8) = *(StdCompat.TreeContainer._Node**)((byte*)self + 8);
            // result starts as that same offset-8 node, so this test is true on the first pass and
            // the first node created becomes the returned root.
            if (result == *(StdCompat.TreeContainer._Node**)((byte*)self + 8))
            {
                result = node;
            }
            *(StdCompat.TreeContainer._Node**)node = CopyTreeSubtree(self, *(StdCompat.TreeContainer._Node**)_X, node);
            *(StdCompat.TreeContainer._Node**)((byte*)node + 8) = CopyTreeSubtree(self, *(StdCompat.TreeContainer._Node**)((byte*)_X + 8), node);
        }
        return result;
    }
    
    /// <summary>
    /// The head and root getters all dereference the container word at offset 4.
    /// GetAqwRootLeftPointer and GetAqwSentinelLinkPointer both return that word plus 4.
    /// </summary>
    internal static StdCompat.TreeContainer._Node** GetAqwHeadPointer(StdCompat.TreeContainer* self)
    {
        return *(StdCompat.TreeContainer._Node***)((byte*)self + 4);
    }
    
    internal static StdCompat.TreeContainer._Node** GetAqwRootRightPointer(StdCompat.TreeContainer* self)
    {
        return (StdCompat.TreeContainer._Node**)(*(byte**)((byte*)self + 4) + 8);
    }
    
    internal static StdCompat.TreeContainer._Node** GetAqwRootLeftPointer(StdCompat.TreeContainer* self)
    {
        return (StdCompat.TreeContainer._Node**)(*(byte**)((byte*)self + 4) + 4);
    }
    
    internal static StdCompat.TreeContainer._Node** GetAqwSentinelLinkPointer(StdCompat.TreeContainer* self)
    {
        return (StdCompat.TreeContainer._Node**)(*(byte**)((byte*)self + 4) + 4);
    }
    
    internal static StdCompat.MapContainer.iterator* SetAxpIterator(StdCompat.MapContainer.iterator* self, StdCompat.MapContainer._Node* _P, StdCompat.MapContainer** _ppT)
    {
        *(StdCompat.MapContainer***)self = _ppT;
        *(StdCompat.MapContainer._Node**)((byte*)self + 4) = _P;
        return self;
    }
    
    internal static StdCompat.MapContainer._Node* GetAxpIteratorNode(StdCompat.MapContainer.iterator* self)
    {
        return *(StdCompat.MapContainer._Node**)((byte*)self + 4);
    }
    
    /// <summary>
    /// Allocates count bytes through eru, the same routine AssignArb uses with 20. The allocator
    /// object itself is never read.
    /// </summary>
    internal static sbyte* AllocateCharBuffer(NativeRuntime.CharAllocator* self, uint count)
    {
        return (sbyte*)eru(1u, count, 0);
    }
    
    internal static StdCompat.MapContainer._Node** GetAxpNodeAsLinks(StdCompat.MapContainer._Node* _P)
    {
        return (StdCompat.MapContainer._Node**)_P;
    }
    
    internal static StdCompat.MapContainer._Node** GetAxpNodeRightLink(StdCompat.MapContainer._Node* _P)
    {
        return (StdCompat.MapContainer._Node**)((byte*)_P + 8);
    }
    
    internal static StdCompat.MapContainer._Node** GetAxpHeadLinkPointer(StdCompat.MapContainer* self)
    {
        return (StdCompat.MapContainer._Node**)(*(byte**)((byte*)self + 4) + 4);
    }
    
    internal static sbyte* GetNodeColorPointer(StdCompat.TreeContainer._Node* _P)
    {
        return (sbyte*)((byte*)_P + 12);
    }
    
    internal static StdCompat.TreeContainer._Node** GetNodeLeftLink2(StdCompat.TreeContainer._Node* _P)
    {
        return (StdCompat.TreeContainer._Node**)((byte*)_P + 4);
    }
    
    internal static AString* GetNodeValuePointer(StdCompat.TreeContainer._Node* _P)
    {
        return (AString*)((byte*)_P + 16);
    }
    
    /// <summary>
    /// Copy-constructs _V into the storage at _P through drb, skipping null storage. If drb throws,
    /// the finally block calls the two-argument delete for that storage. CopyAStringNode does the
    /// same without a container argument.
    /// </summary>
    internal static void CopyStringNode(StdCompat.TreeContainer* self, AString* _P, AString* _V)
    {
        AString* allocated;
        void* storage = _P;
        allocated = _P;
        bool constructed = false;
        try
        {
            if (_P != null)
            {
                drb(_P, _V);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)allocated, storage);
            }
        }
    }
    
    /// <summary>
    /// egl advances the iterator in place, and the same iterator is returned for chaining.
    /// </summary>
    internal static StdCompat.MapContainer.iterator* AdvanceAxpIterator(StdCompat.MapContainer.iterator* self)
    {
        egl((StdCompat.MapContainer.const_iterator*)self);
        return self;
    }
    
    internal static StdCompat.MapContainer.const_iterator* SetAxpConstIterator(StdCompat.MapContainer.const_iterator* self, StdCompat.MapContainer._Node* _P, StdCompat.MapContainer** _ppT)
    {
        *(StdCompat.MapContainer***)self = _ppT;
        *(StdCompat.MapContainer._Node**)((byte*)self + 4) = _P;
        return self;
    }
    
    internal static StdCompat.MapContainer._Node* GetAxpConstIteratorNode(StdCompat.MapContainer.const_iterator* self)
    {
        return *(StdCompat.MapContainer._Node**)((byte*)self + 4);
    }
    
    internal static AString* AxrAsString(StdCompat.KeyExtractor* self, StdCompat.MapKeyHandle* x)
    {
        return (AString*)x;
    }
    
    internal static sbyte* GetNodeColorPointerAlt(StdCompat.MapContainer._Node* _P)
    {
        return (sbyte*)((byte*)_P + 12);
    }
    
    internal static sbyte* GetNodeFlagPointerAlt(StdCompat.MapContainer._Node* _P)
    {
        return (sbyte*)((byte*)_P + 13);
    }
    
    /// <summary>
    /// Points 4 bytes into the map node, not 8 as GetAxpNodeRightLink does.
    /// </summary>
    internal static StdCompat.MapContainer._Node** GetNodeRightLinkPointerAlt(StdCompat.MapContainer._Node* _P)
    {
        return (StdCompat.MapContainer._Node**)((byte*)_P + 4);
    }
    
    internal static StdCompat.MapContainer._Node** GetAxpHeadPointer(StdCompat.MapContainer* self)
    {
        return *(StdCompat.MapContainer._Node***)((byte*)self + 4);
    }
    
    internal static StdCompat.MapContainer._Node** GetAxpRootRightPointer(StdCompat.MapContainer* self)
    {
        return (StdCompat.MapContainer._Node**)(*(byte**)((byte*)self + 4) + 8);
    }
    
    internal static StdCompat.MapContainer._Node** GetAxpSentinelLinkPointer(StdCompat.MapContainer* self)
    {
        return (StdCompat.MapContainer._Node**)(*(byte**)((byte*)self + 4) + 4);
    }
    
    internal static void DestroyAqw(StdCompat.TreeContainer* _Ptr)
    {
        eha(_Ptr);
    }
    
    internal static void CopyAStringNode(AString* _Ptr, AString* _Val)
    {
        AString* allocated;
        void* storage = _Ptr;
        allocated = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                drb(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)allocated, storage);
            }
        }
    }
    
    internal static StdCompat.MapContainer.iterator* IdentityAxpIterator(StdCompat.MapContainer.iterator* _Arg)
    {
        return _Arg;
    }
    
    /// <summary>
    /// Same flag rule as DestroyContainer, but eha does the teardown: delete runs only when bit 0
    /// of flags is set.
    /// </summary>
    internal static void* DestroyAqwWithFlags(StdCompat.TreeContainer* self, uint flags)
    {
        eha(self);
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }
        return self;
    }
    
    internal static StdCompat.TreeContainer.iterator* InitAqwIterator(StdCompat.TreeContainer* self, StdCompat.TreeContainer.iterator* result)
    {
        *(int*)result = 0;
        *(int*)((byte*)result + 4) = *(int*)((byte*)self + 4);
        return result;
    }
}
