// Stands in for the host's native core: native types used through pointers, internal to this assembly.
#pragma warning disable
using System;
internal partial struct AActiveTaskDialog { }
internal partial struct AddInManifest { }
internal partial struct AFX_EXCEPTION_LINK { }
internal partial struct AFX_MSGMAP { }
internal partial struct API {
  internal partial struct IData { }
  internal partial struct OwnerHandle { }
}
internal partial struct APIPickFilter { }
internal partial struct APIUIUnmanaged {
  internal partial struct CustomOptionsPage { }
  internal partial struct DialogTemplate { }
}
internal partial struct APropertyPage { }
internal partial struct AssignableHandle { }
internal partial struct ATaskDialog { }
internal partial struct ATaskDialogImpl { }
internal partial struct ATaskDialogObserver { }
internal partial struct BufferHandle { }
internal partial struct ByteAllocator { }
internal partial struct ByteContainerBase { }
internal partial struct ByteVector { }
internal partial struct ByteVectorCursor { }
internal partial struct CArchive { }
internal partial struct CDataExchange { }
internal partial struct CDialog { }
internal partial struct CGXBCurrencyEdit {
  internal partial struct tagSelData { }
}
internal partial struct CMFCRestoredTabInfo { }
internal partial struct CPropertyPage { }
internal partial struct CRect { }
internal partial struct CSize { }
internal partial struct CVariantBoolPair { }
internal partial struct CWinApp { }
internal partial struct CWnd { }
internal partial struct DataHandle { }
internal partial struct DrawFilter { }
internal partial struct DrawFilterHandle { }
internal partial struct ElementIterationOptions { }
internal partial struct EoaType { }
internal partial struct ExternalApplication { }
internal partial struct ExternalApplicationHandle { }
internal partial struct ExternalEvent { }
internal partial struct ExternalEventHandle { }
internal partial struct ExternalEventLink { }
internal partial struct ExternalEventSlot { }
internal partial struct FailuresHandle { }
internal partial struct GColoredPoint { }
internal partial struct Gdiplus {
  internal partial struct GpPath { }
  internal partial struct GpStringFormat { }
  internal partial struct GraphicsPath { }
  internal partial struct Point { }
  internal partial struct PointF { }
  internal partial struct Size { }
  internal partial struct SizeF { }
  internal enum Status { Ok = 0 }
  internal partial struct StringFormat { }
}
internal partial struct GTransformStack {
  internal partial struct GTransformData { }
}
internal partial struct HookupHandle { }
internal partial struct HWND__ { }
internal partial struct IDropHandler { }
internal partial struct IEndOfPendingTransactionHookup { }
internal partial struct IExternalEventHandler { }
internal partial struct Int64Wrapper { }
internal partial struct IntHandle { }
internal partial struct JbHandle { }
internal partial struct KdHandle { }
internal partial struct KwHandle { }
internal partial struct LinkTarget { }
internal partial struct LinkTargetM { }
internal partial struct LlHandle { }
internal partial struct ManifestHandle { }
internal partial struct MapStorage {
  internal partial struct _Node { }
  internal partial struct const_iterator { }
  internal partial struct iterator { }
}
internal partial struct MFCDlgView { }
internal partial struct NamingHelper { }
internal partial struct NamingHelperHandle { }
internal partial struct NativeInterop {
  internal partial struct ElementIdHandle { }
  internal partial struct ElementIdIterator { }
}
internal partial struct NativeRuntime {
  internal partial struct abz { }
  internal partial struct AqzHandle { }
  internal partial struct CharAllocator { }
  internal partial struct CoreBufferFm { }
  internal partial struct CoreJg { }
  internal partial struct CoreLc { }
  internal partial struct CoreNq { }
  internal partial struct KeySet { }
  internal partial struct NativeHandle { }
}
internal partial struct ObHandle { }
internal partial struct ObjectHandle { }
internal partial struct ObjectHandleSlot { }
internal partial struct PickFilter { }
internal partial struct PickFilterHandle { }
internal partial struct PreAndPostProcess { }
internal partial struct ProjPt { }
internal partial struct ProxyA { }
internal partial struct ProxyB { }
internal partial struct ReferenceLink { }
internal partial struct ReferenceLinkM { }
internal partial struct RequestGUID { }
internal partial struct SelectionStatus {
  internal partial struct PickStatusManager { }
}
internal partial struct SlogData {
  internal partial struct SessionID { }
  internal partial struct Request { }
}
internal partial struct SlogDPHandle { }
internal partial struct SlogReadHandle { }
internal partial struct SlogRL {
  internal partial struct Read { }
  internal partial struct SlogDP { }
}
internal partial struct StateInfo { }
internal partial struct StdCompat {
  internal partial struct _Container_base0 { }
  internal partial struct _Container_base12 { }
  internal partial struct _Exception_ptr { }
  internal partial struct _Iterator_base12 { }
  internal partial struct _Scalar_ptr_iterator_tag { }
  internal partial struct abk { }
  internal partial struct ArrayContainer {
    internal partial struct iterator { }
  }
  internal partial struct ArrayHandle { }
  internal partial struct ByteContainer {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct exception { }
  internal partial struct ios_base {
    internal partial struct failure { }
  }
  internal partial struct KeyExtractor { }
  internal partial struct locale { }
  internal partial struct MapContainer {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct MapKeyHandle { }
  internal partial struct MapStorage {
    internal partial struct _Node { }
    internal partial struct iterator { }
  }
  internal partial struct MapValueHandle { }
  internal partial struct NativeArray { }
  internal partial struct runtime_error { }
  internal partial struct SetContainer {
    internal partial struct iterator { }
  }
  internal partial struct StdLessCompare { }
  internal partial struct StdMap {
    internal partial struct _Node { }
    internal partial struct const_iterator { }
    internal partial struct iterator { }
  }
  internal partial struct StdMapFlag {
    internal partial struct iterator { }
  }
  internal partial struct StdMapRef { }
  internal partial struct StdPair { }
  internal partial struct StdPairAlt { }
  internal partial struct StdVector { }
  internal partial struct system_error { }
  internal partial struct TreeContainer {
    internal partial struct _Node { }
    internal partial struct iterator { }
  }
}
internal partial struct StringHandle { }
internal partial struct StringPair { }
internal partial struct StringWrapper { }
internal partial struct tagCREATESTRUCTW { }
internal partial struct tagRECT { }
internal partial struct TaskDialogImplHandle { }
internal partial struct TaskDialogObserverHandle { }
internal partial struct TaskDialogs {
  internal partial struct APITaskDialogObserver { }
  internal partial struct APITaskDialogWrapper { }
}
internal partial struct TaskHandle { }
internal partial struct TransactionFinalizerHandle { }
internal partial struct TreeNodeAllocator {
  internal partial struct info { }
}
internal partial struct TreeNodeInfo { }
internal partial struct Trf { }
internal partial struct Trf4 { }
internal partial struct UniqueTemplateHolder { }
internal partial struct Username { }
namespace ATL {
  internal partial struct CRegKey { }
  internal partial struct sy { }
}
namespace Autodesk.Revit.UI {
  internal partial class TabbedDialogExtension { }
}
