/*
 * Wraps native objects in managed classes that implement IDisposable. Each wrapper holds an owned
 * native pointer, a weak-reference object that resolves a pointer on demand, or both.
 * getNativeObject returns the owned pointer when there is one and otherwise asks the weak
 * reference's getValidPtr, which checks the link before and after resolving it through
 * Module1.evbq. Explicit disposal frees the owned object directly and then disposes the weak
 * reference. The finalizer path hands the pointer to a Module1 routine along with the application
 * from Module1.evni, and only when evni returns non-null. Bridge creators register themselves for
 * an interface type in MapOfBridgeCreators when create is called, and the 32-byte node structs
 * expose native copy and release entry points.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;

  namespace Autodesk.Revit.DB
  {
    /// <summary>
    /// Arguments passed to a handler of duplicate type names.
    /// </summary>
    public partial class DuplicateTypeNamesHandlerArgs : IDisposable {
      /// <summary>
      /// Native object this wrapper owns. It is null when the wrapper only reaches its object
      /// through m_wpRefObject, and it is set back to null once released.
      /// </summary>
      private unsafe global::DuplicateTypeNamesHandlerArgs* m_pOwnedObject = null;
      /// <summary>
      /// Fallback used by getNativeObject when no owned pointer is held. It is disposed only on the
      /// explicit Dispose path, never from the finalizer path.
      /// </summary>
      private readonly Autodesk.Revit.DuplicateTypeNamesHandlerArgsHandle m_wpRefObject = null;

      /// <summary>
      /// disposing is true from Dispose() and false from a finalizer. The try/finally disposes the
      /// weak reference even if releasing the owned object throws. The finalizer branch does not
      /// touch m_wpRefObject, because managed objects it refers to may already have been finalized
      /// by then.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { 
          try { ReleaseOnDispose(); } finally { m_wpRefObject.Dispose(); }
        }
        else { 
          ReleaseOnFinalize();
        }
      }

      public void Dispose() {
        // Releases first, then tells the runtime not to finalize this object, so the release
        // cannot run a second time from a finalizer.
        Dispose(true); GC.SuppressFinalize(this);
      }
      private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); }
      private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// With disposing true, the owned object goes to Module1.faqq and then Module1.delete. With
      /// disposing false, it is handed to Module1.ehwy together with Module1.evrh of the
      /// application, but only if Module1.evni returns non-null; otherwise neither call is made.
      /// Either way a held pointer ends as null, so a repeated call finds nothing to release.
      /// </summary>
      protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        global::DuplicateTypeNamesHandlerArgs* native = m_pOwnedObject;
        if (native != null) { 
          if (disposing) { 
            global::DuplicateTypeNamesHandlerArgs* target = native;
            global::Module1.faqq(target);
            global::Module1.delete(target);
          }
          else if (global::Module1.evni() != null) { 
            global::RevitApplication* application = global::Module1.evni();
            native = m_pOwnedObject;
            global::Module1.ehwy(global::Module1.evrh(application), native);
          }
          // Clearing the field makes later release calls no-ops. It also makes getNativeObject
          // fall back to the weak reference afterwards.
          m_pOwnedObject = null;
        }
      }

      /// <summary>
      /// The owned pointer wins when present. Otherwise the pointer comes from
      /// m_wpRefObject.getValidPtr, which validates both the link and the resolved object before
      /// returning.
      /// </summary>
      private protected unsafe global::DuplicateTypeNamesHandlerArgs* getNativeObject() { 
        global::DuplicateTypeNamesHandlerArgs* @this;
        global::DuplicateTypeNamesHandlerArgs* owned = m_pOwnedObject;
        if (owned != null) { @this = owned; }
        else { @this = m_wpRefObject.getValidPtr(); }
        return @this;
      }

      /// <summary>
      /// Internal typed entry point with the same result as getNativeObject, which is private
      /// protected and so not reachable from the rest of the assembly.
      /// </summary>
      internal unsafe global::DuplicateTypeNamesHandlerArgs* getNativeObjectAsDuplicateTypeNamesHandlerArgs() { return getNativeObject(); }
    }

    /// <summary>
    /// Custom interface implementation of the IDuplicateTypeNamesHandler interface.
    /// </summary>
    internal class IDuplicateTypeNamesHandlerBridgeCreator: InterfaceBridgeCreator {
      /// <summary>
      /// Registration happens inside the constructor. Because the constructor is private, create is
      /// the only way an instance comes into being and gets mapped to IDuplicateTypeNamesHandler.
      /// </summary>
      private IDuplicateTypeNamesHandlerBridgeCreator() { 
        global::MapOfBridgeCreators.add(typeof(IDuplicateTypeNamesHandler), this);
      }

      /// <summary>
      /// Keeps the created instance alive through a static reference. Each create call builds and
      /// registers a new one and overwrites this field; what a repeated add does is up to
      /// MapOfBridgeCreators.
      /// </summary>
      private static IDuplicateTypeNamesHandlerBridgeCreator s_bridgeCreator = null;
      public static void create() { 
        s_bridgeCreator = new IDuplicateTypeNamesHandlerBridgeCreator();
      }
    }
  }

  namespace Autodesk.Revit
  {
    /// <summary>
    /// Owns a link object that points at a native handler. Disposing frees the link, not the
    /// handler it points to.
    /// </summary>
    internal class DuplicateTypeNamesHandlerWeakRef: System.IDisposable {
      private unsafe DuplicateTypeNamesHandlerWeakLink* m_weakPtr = null;

      /// <summary>
      /// Both branches delete the link, since this object is its sole holder whichever path
      /// disposes it.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { deleteWeakPointer(); }
        else { 
          deleteWeakPointer();
        }
      }

      public void Dispose() {
        Dispose(true); GC.SuppressFinalize(this);
      }
      private void DeleteOnDispose() { deleteWeakPointer(); }
      private void DeleteOnFinalize() { deleteWeakPointer(); }

      /// <summary>
      /// Passes the link to Module1.eggl with 1u. The finally clears m_weakPtr even if that call
      /// throws, so the same link is never passed twice, and a null field makes later calls skip
      /// the free.
      /// </summary>
      private unsafe void deleteWeakPointer() {
        try { 
          DuplicateTypeNamesHandlerWeakLink* weakPtr = m_weakPtr;
          if (weakPtr != null) { 
            DuplicateTypeNamesHandlerWeakLink* target = weakPtr;
            global::Module1.eggl(target, 1u);
          }
        }
        finally { m_weakPtr = null; }
      }

      /// <summary>
      /// The order matters: the link is checked with validateManagedInstance before evbq reads it
      /// as a ProxyLink. The resolved target is then checked with validateNativeInstance, so
      /// callers receive only a pointer that passed both checks.
      /// </summary>
      internal unsafe IDuplicateTypeNamesHandler* getValidPtr() { 
        global::Module1.validateManagedInstance(m_weakPtr);
        IDuplicateTypeNamesHandler* @this = (IDuplicateTypeNamesHandler*) global::Module1.evbq((global::ProxyLink*) m_weakPtr);
        global::Module1.validateNativeInstance(@this);
        return @this;
      }
    }
  }

  namespace Autodesk.Revit.DB
  {
    /// <summary>
    /// Custom user-overridable interface for providing user specific implementations.
    /// </summary>
    internal partial class IDuplicateTypeNamesHandlerProxy : IDuplicateTypeNamesHandler, System.IDisposable {
      /// <summary>
      /// Owned native handler, or null when the proxy works through m_wpRefObject.
      /// </summary>
      private unsafe global::IDuplicateTypeNamesHandler* m_pOwnedObject = null;
      private readonly Autodesk.Revit.DuplicateTypeNamesHandlerWeakRef m_wpRefObject = null;

      /// <summary>
      /// Same pattern as the other wrappers: the explicit path releases and then disposes the weak
      /// reference in a finally, and the finalizer path only releases.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { 
          try { ReleaseOnDispose(); } finally { m_wpRefObject.Dispose(); }
        }
        else { 
          ReleaseOnFinalize();
        }
      }

      public void Dispose() {
        Dispose(true); GC.SuppressFinalize(this);
      }
      private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); }
      private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// Prefers the owned pointer and falls back to the weak reference, which validates what it
      /// returns.
      /// </summary>
      protected unsafe global::IDuplicateTypeNamesHandler* getNativeObject() { 
        global::IDuplicateTypeNamesHandler* @this;
        global::IDuplicateTypeNamesHandler* owned = m_pOwnedObject;
        if (owned != null) { @this = owned; }
        else { @this = m_wpRefObject.getValidPtr(); }
        return @this;
      }

      internal unsafe global::IDuplicateTypeNamesHandler* getNativeObjectAsIDuplicateTypeNamesHandler() { return getNativeObject(); }
    }
  }

  namespace Autodesk.Revit
  {
    /// <summary>
    /// Same weak-link pattern as DuplicateTypeNamesHandlerWeakRef, with Module1.eggm freeing the
    /// link.
    /// </summary>
    internal class CurveByPointsUtilsWeakRef: System.IDisposable {
      private unsafe CurveByPointsUtilsWeakLink* m_weakPtr = null;

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { deleteWeakPointer(); }
        else { 
          deleteWeakPointer();
        }
      }

      public void Dispose() {
        Dispose(true); GC.SuppressFinalize(this);
      }
      private void DeleteOnDispose() { deleteWeakPointer(); }
      private void DeleteOnFinalize() { deleteWeakPointer(); }

      /// <summary>
      /// Validates the link, resolves it through evbq, and validates the resulting native pointer
      /// before returning it.
      /// </summary>
      internal unsafe global::CurveByPointsUtils* getValidPtr() { 
        global::Module1.validateManagedInstance(m_weakPtr);
        global::CurveByPointsUtils* @this = (global::CurveByPointsUtils*) global::Module1.evbq((global::ProxyLink*) m_weakPtr);
        global::Module1.validateNativeInstance(@this);
        return @this;
      }

      /// <summary>
      /// The finally nulls m_weakPtr whether or not Module1.eggm throws, so repeated deletes are
      /// no-ops.
      /// </summary>
      private unsafe void deleteWeakPointer() {
        try { 
          CurveByPointsUtilsWeakLink* weakPtr = m_weakPtr;
          if (weakPtr != null) { 
            CurveByPointsUtilsWeakLink* target = weakPtr;
            global::Module1.eggm(target, 1u);
          }
        }
        finally { m_weakPtr = null; }
      }
    }
  }

  namespace Autodesk.Revit.DB
  {
    /// <summary>
    /// This class is the utility of creating curve with different curve types from a set of points, like Hermite and NurbSpline.
    /// </summary>
    public class CurveByPointsUtils : System.IDisposable {
      /// <summary>
      /// Owned native object, freed through Module1.ezzm and Module1.delete on explicit disposal.
      /// </summary>
      private unsafe global::CurveByPointsUtils* m_pOwnedObject = null;
      private readonly Autodesk.Revit.CurveByPointsUtilsWeakRef m_wpRefObject = null;

      /// <summary>
      /// Calls ReleaseUnmanagedResources directly; the effect is the same as going through
      /// ReleaseOnDispose or ReleaseOnFinalize.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { 
          try { ReleaseUnmanagedResources(true); } finally { m_wpRefObject.Dispose(); }
        }
        else { 
          ReleaseUnmanagedResources(false);
        }
      }

      public void Dispose() {
        Dispose(true); GC.SuppressFinalize(this);
      }
      private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); }
      private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// The explicit path frees through ezzm then delete. The finalizer path passes the pointer to
      /// Module1.eglr with evrh of the application, and only when evni is non-null. A held pointer
      /// is always cleared afterwards.
      /// </summary>
      protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        global::CurveByPointsUtils* native = m_pOwnedObject;
        if (native != null) { 
          if (disposing) { 
            global::CurveByPointsUtils* target = native;
            global::Module1.ezzm(target);
            global::Module1.delete(target);
          }
          else if (global::Module1.evni() != null) { 
            global::RevitApplication* application = global::Module1.evni();
            native = m_pOwnedObject;
            global::Module1.eglr(global::Module1.evrh(application), native);
          }
          m_pOwnedObject = null;
        }
      }

      /// <summary>
      /// Returns the owned pointer if set; otherwise the validated pointer from the weak reference.
      /// </summary>
      private protected unsafe global::CurveByPointsUtils* getNativeObject() { 
        global::CurveByPointsUtils* @this;
        global::CurveByPointsUtils* owned = m_pOwnedObject;
        if (owned != null) { @this = owned; }
        else { @this = m_wpRefObject.getValidPtr(); }
        return @this;
      }

      internal unsafe global::CurveByPointsUtils* getNativeObjectAsCurveByPointsUtils() { return getNativeObject(); }
    }
  }

  namespace Autodesk.Revit
  {
    /// <summary>
    /// Unlike the other weak references here, this one can be aimed at a target through assign.
    /// </summary>
    internal class CustomExporterWeakRef: System.IDisposable {
      private unsafe CustomExporterWeakLink* m_weakPtr = null;

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { deleteWeakPointer(); }
        else { 
          deleteWeakPointer();
        }
      }

      public void Dispose() {
        Dispose(true); GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Starts with no link, so getValidPtr fails validation and deleteWeakPointer does nothing
      /// until assign is called.
      /// </summary>
      internal unsafe CustomExporterWeakRef() { m_weakPtr = null; }

      /// <summary>
      /// Frees any earlier link first. It then allocates 8 bytes with Module1.@new and initialises
      /// them as a ProxyLink through Module1.evbv, using the target after Module1.evbu has
      /// converted it to a ReferenceableClass. A null target skips evbu and links to null.
      /// </summary>
      internal unsafe void assign(global::CustomExporter* pObject) { 
        deleteWeakPointer();
        CustomExporterWeakLink* allocated = (CustomExporterWeakLink*) global::Module1.@new(8ul);
        bool constructed = false;
        CustomExporterWeakLink* link;
        try { 
          if (allocated != null) { 
            global::ReferenceableClass* referenceable;
            if (pObject != null) { referenceable = global::Module1.evbu((global::ReferenceableClass*) pObject); }
            else { referenceable = null; }
            // If evbv throws, constructed stays false and the finally below frees the allocation.
            // The exception still propagates with m_weakPtr already null from deleteWeakPointer.
            global::Module1.evbv((global::ProxyLink*) allocated, referenceable);
            link = allocated;
            constructed = true;
          }
          else { 
            // A null allocation counts as constructed, so nothing is freed and m_weakPtr becomes
            // null.
            link = null;
            constructed = true;
          }
        }
        finally { 
          if (!constructed) { global::Module1.delete(allocated); }
        }
        // Stored only once construction has finished, so a failure above never leaves a half-built
        // link in the field.
        m_weakPtr = link;
      }
      private void DeleteOnDispose() { deleteWeakPointer(); }
      private void DeleteOnFinalize() { deleteWeakPointer(); }

      /// <summary>
      /// Validates the link, resolves it through evbq, and validates the resolved CustomExporter
      /// pointer.
      /// </summary>
      internal unsafe global::CustomExporter* getValidPtr() { 
        global::Module1.validateManagedInstance(m_weakPtr);
        global::CustomExporter* @this = (global::CustomExporter*) global::Module1.evbq((global::ProxyLink*) m_weakPtr);
        global::Module1.validateNativeInstance(@this);
        return @this;
      }

      /// <summary>
      /// Frees the link with Module1.eggn and 1u. The field is cleared in the finally even if that
      /// call throws.
      /// </summary>
      private unsafe void deleteWeakPointer() {
        try { 
          CustomExporterWeakLink* weakPtr = m_weakPtr;
          if (weakPtr != null) { 
            CustomExporterWeakLink* target = weakPtr;
            global::Module1.eggn(target, 1u);
          }
        }
        finally { m_weakPtr = null; }
      }
    }
  }

  namespace Autodesk.Revit.DB
  {
    /// <summary>
    /// Exports model geometry and element information.
    /// </summary>
    public partial class CustomExporter : System.IDisposable {
      /// <summary>
      /// Owned native exporter, freed by Module1.faaa then Module1.delete on explicit disposal.
      /// </summary>
      private unsafe global::CustomExporter* m_pOwnedObject = null;
      private readonly Autodesk.Revit.CustomExporterWeakRef m_wpRefObject = null;

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // The weak reference is disposed in the finally, so it goes away even if releasing the
        // owned exporter fails.
        if (disposing) { 
          try { ReleaseUnmanagedResources(true); } finally { m_wpRefObject.Dispose(); }
        }
        else { 
          ReleaseUnmanagedResources(false);
        }
      }

      public void Dispose() {
        Dispose(true); GC.SuppressFinalize(this);
      }
      private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); }
      private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// On the finalizer path the pointer goes to Module1.egmd with evrh of the application, and
      /// only when evni returns non-null. The field is cleared in either case once a pointer was
      /// held.
      /// </summary>
      protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        global::CustomExporter* native = m_pOwnedObject;
        if (native != null) { 
          if (disposing) { 
            global::CustomExporter* target = native;
            global::Module1.faaa(target);
            global::Module1.delete(target);
          }
          else if (global::Module1.evni() != null) { 
            global::RevitApplication* application = global::Module1.evni();
            native = m_pOwnedObject;
            global::Module1.egmd(global::Module1.evrh(application), native);
          }
          m_pOwnedObject = null;
        }
      }

      /// <summary>
      /// Owned pointer first, then the validated pointer from CustomExporterWeakRef.
      /// </summary>
      private protected unsafe global::CustomExporter* getNativeObject() { 
        global::CustomExporter* @this;
        global::CustomExporter* owned = m_pOwnedObject;
        if (owned != null) { @this = owned; }
        else { @this = m_wpRefObject.getValidPtr(); }
        return @this;
      }

      internal unsafe global::CustomExporter* getNativeObjectAsCustomExporter() { return getNativeObject(); }
    }

    /// <summary>
    /// Custom interface implementation of the IExportContext interface.
    /// </summary>
    internal class IExportContextBridgeCreator: InterfaceBridgeCreator {
      /// <summary>
      /// Maps IExportContext to this creator at construction; create is the only way to construct
      /// it.
      /// </summary>
      private IExportContextBridgeCreator() { 
        global::MapOfBridgeCreators.add(typeof(IExportContext), this);
      }

      private static IExportContextBridgeCreator s_bridgeCreator = null;
      public static void create() { 
        s_bridgeCreator = new IExportContextBridgeCreator();
      }
    }
  }

  namespace Autodesk.Revit 
  {
    /// <summary>
    /// Weak link for IExportContext, freed through Module1.eggo.
    /// </summary>
    internal class IExportContextWeakRef: System.IDisposable {
      private unsafe ExportContextWeakLink* m_weakPtr = null;

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { deleteWeakPointer(); }
        else { 
          deleteWeakPointer();
        }
      }

      public void Dispose() {
        Dispose(true); GC.SuppressFinalize(this);
      }
      private void DeleteOnDispose() { deleteWeakPointer(); }
      private void DeleteOnFinalize() { deleteWeakPointer(); }

      /// <summary>
      /// Clears m_weakPtr in the finally whatever eggo does, so the link is freed at most once.
      /// </summary>
      private unsafe void deleteWeakPointer() {
        try { 
          ExportContextWeakLink* weakPtr = m_weakPtr;
          if (weakPtr != null) { 
            ExportContextWeakLink* target = weakPtr;
            global::Module1.eggo(target, 1u);
          }
        }
        finally { m_weakPtr = null; }
      }

      /// <summary>
      /// Both checks surround the evbq resolution, so an invalid link or an invalid target is
      /// caught before the pointer is returned.
      /// </summary>
      internal unsafe IExportContext* getValidPtr() { 
        global::Module1.validateManagedInstance(m_weakPtr);
        IExportContext* @this = (IExportContext*) global::Module1.evbq((global::ProxyLink*) m_weakPtr);
        global::Module1.validateNativeInstance(@this);
        return @this;
      }
    }
  }

  namespace Autodesk.Revit.DB
  {
    /// <summary>
    /// Custom user-overridable implementation of the IExportContext interface.
    /// </summary>
    internal partial class IExportContextProxy : IExportContext, System.IDisposable {
      private unsafe global::IExportContext* m_pOwnedObject = null;
      private readonly Autodesk.Revit.IExportContextWeakRef m_wpRefObject = null;

      /// <summary>
      /// The explicit path releases and then disposes m_wpRefObject in a finally. The finalizer
      /// path does not touch the managed weak reference.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { 
          try { ReleaseOnDispose(); } finally { m_wpRefObject.Dispose(); }
        }
        else { 
          ReleaseOnFinalize();
        }
      }

      public void Dispose() {
        Dispose(true); GC.SuppressFinalize(this);
      }
      private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); }
      private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// Returns the owned IExportContext pointer when set, otherwise the weak reference's
      /// validated pointer.
      /// </summary>
      protected unsafe global::IExportContext* getNativeObject() { 
        global::IExportContext* @this;
        global::IExportContext* owned = m_pOwnedObject;
        if (owned != null) { @this = owned; }
        else { @this = m_wpRefObject.getValidPtr(); }
        return @this;
      }

      internal unsafe global::IExportContext* getNativeObjectAsIExportContext() { return getNativeObject(); }
    }
  }

  namespace Autodesk.Revit.DB.Lighting
  {
    /// <summary>
    /// Provides custom color that fit the "Revit Custom Colour Temperature and Method" parameters.
    /// </summary>
    public class CustomInitialColor : Autodesk.Revit.DB.Lighting.InitialColor
    {
      /// <summary>
      /// The native pointer is cast up to InitialColor, and the owned flag is passed unchanged to
      /// the base constructor.
      /// </summary>
      internal unsafe CustomInitialColor(global::CustomInitialColor* @object, [MarshalAs(UnmanagedType.U1)] bool owned): base((global::InitialColor*) @object, owned)
      { 
      }

      /// <summary>
      /// Uses the base constructor's one-argument form, which takes no ownership flag.
      /// </summary>
      internal unsafe CustomInitialColor(global::CustomInitialColor* @object): base((global::InitialColor*) @object)
      { 
      }

      /// <summary>
      /// Builds a new native object with Module1.egdf from other and passes true, so this wrapper
      /// is marked as owning the result.
      /// </summary>
      public unsafe CustomInitialColor(Autodesk.Revit.DB.Lighting.CustomInitialColor other): base((global::InitialColor*) global::Module1.egdf(other), true)
      { 
      }

      /// <summary>
      /// Same as the copy constructor but builds the native object from a temperature value through
      /// the egdf overload that takes a double.
      /// </summary>
      public unsafe CustomInitialColor(double temperature): base((global::InitialColor*) global::Module1.egdf(temperature), true)
      { 
      }

      /// <summary>
      /// This level's release runs first. base.Dispose always follows in a finally with the same
      /// flag, so the base's resources are released even if this level throws.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { 
          try { ReleaseUnmanagedResources(true); } finally { base.Dispose(true); }
        }
        else { 
          try { ReleaseUnmanagedResources(false); } finally { base.Dispose(false); }
        }
      }
      private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); }
      private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// Nothing to release at this level. Because the method is virtual and called from Dispose, a
      /// subclass override runs before base.Dispose.
      /// </summary>
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
      }
    }
  }

  namespace Autodesk.Revit.DB.Architecture
  {
    /// <summary>
    /// CutMarkType class represents an type element.
    /// </summary>
    public class CutMarkType : Autodesk.Revit.DB.ElementType
    {
      /// <summary>
      /// The native pointer is cast up to ElementType, and the owned flag goes to the base
      /// constructor unchanged.
      /// </summary>
      internal unsafe CutMarkType(global::CutMarkType* @object, [MarshalAs(UnmanagedType.U1)] bool owned): base((global::ElementType*) @object, owned)
      { 
      }

      internal unsafe CutMarkType(global::CutMarkType* @object): base((global::ElementType*) @object)
      { 
      }

      /// <summary>
      /// Releases this level and then always disposes the base with the same flag through finally.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { 
          try { ReleaseOnDispose(); } finally { base.Dispose(true); }
        }
        else { 
          try { ReleaseOnFinalize(); } finally { base.Dispose(false); }
        }
      }
      private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); }
      private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// Empty hook; an override runs before ElementType's own disposal.
      /// </summary>
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
      }
    }
  }

    /// <summary>
    /// Represents the information of a facet.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=32)]
    [NativeCppClass]
    internal struct FaceNode
    {
      /// <summary>
      /// The struct is laid out at 32 bytes while only the first 8 are named. Copying and releasing
      /// go through CopyFrom and Release instead of field access.
      /// </summary>
      private long m_storage;
      [SpecialName]
      public static unsafe void CopyFrom(FaceNode* @this, FaceNode* source) { global::Module1.fdtq(@this, source); }
      [SpecialName]
      public static unsafe void Release(FaceNode* @this) { global::Module1.fdtj(@this); }
    }
    /// <summary>
    /// Represents the information of a single RPC object.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=32)]
    [NativeCppClass]
    internal struct RPCNode
    {
      /// <summary>
      /// Same 32-byte opaque layout as FaceNode, copied through Module1.fdtr and released through
      /// Module1.fdtk.
      /// </summary>
      private long m_storage;
      [SpecialName]
      public static unsafe void CopyFrom(RPCNode* @this, RPCNode* source) { global::Module1.fdtr(@this, source); }
      [SpecialName]
      public static unsafe void Release(RPCNode* @this) { global::Module1.fdtk(@this); }
    }
    /// <summary>
    /// Represents the information of a single daylight portal object.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=32)]
    [NativeCppClass]
    internal struct DaylightPortalNode
    {
      /// <summary>
      /// Same opaque layout, copied through Module1.fdtt and released through Module1.fdtm.
      /// </summary>
      private long m_storage;
      [SpecialName]
      public static unsafe void CopyFrom(DaylightPortalNode* @this, DaylightPortalNode* source) { global::Module1.fdtt(@this, source); }
      [SpecialName]
      public static unsafe void Release(DaylightPortalNode* @this) { global::Module1.fdtm(@this); }
    }
    /// <summary>
    /// Represents the information of a single light source.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=32)]
    [NativeCppClass]
    internal struct LightNode
    {
      /// <summary>
      /// Same opaque layout, copied through Module1.fdts and released through Module1.fdtl.
      /// </summary>
      private long m_storage;
      [SpecialName]
      public static unsafe void CopyFrom(LightNode* @this, LightNode* source) { global::Module1.fdts(@this, source); }
      [SpecialName]
      public static unsafe void Release(LightNode* @this) { global::Module1.fdtl(@this); }
    }

  namespace Autodesk.Revit.DB 
  {
    /// <summary>
    /// Provides element specific graphic override settings.
    /// </summary>
    public partial class OverrideGraphicSettings : System.IDisposable {
      /// <summary>
      /// The only reference to the native settings. With no weak-reference fallback, the wrapper is
      /// unusable once this field is cleared.
      /// </summary>
      private unsafe global::OverrideGraphicSettings* m_pOwnedObject = null;

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // No weak reference to dispose, so both paths only release the owned object.
        if (disposing) { ReleaseOnDispose(); }
        else { 
          ReleaseOnFinalize();
        }
      }

      public void Dispose() {
        Dispose(true); GC.SuppressFinalize(this);
      }
      private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); }
      private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// The explicit path frees through Module1.fbmj then Module1.falp. The finalizer path passes
      /// the pointer to Module1.epkz with evrh of the application, and only when evni returns
      /// non-null.
      /// </summary>
      protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        global::OverrideGraphicSettings* native = m_pOwnedObject;
        if (native != null) { 
          if (disposing) { 
            global::OverrideGraphicSettings* target = native;
            global::Module1.fbmj(target);
            global::Module1.falp(target);
          }
          else if (global::Module1.evni() != null) { 
            global::RevitApplication* application = global::Module1.evni();
            native = m_pOwnedObject;
            global::Module1.epkz(global::Module1.evrh(application), native);
          }
          m_pOwnedObject = null;
        }
      }

      /// <summary>
      /// The pointer is stored before the null check. With null input the field is null and the
      /// constructor throws ArgumentNullException naming "object"; ReleaseUnmanagedResources treats
      /// a null field as nothing to free.
      /// </summary>
      internal unsafe OverrideGraphicSettings(global::OverrideGraphicSettings* @object) {
        m_pOwnedObject = @object;
        if (@object == null) { 
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIOverrideGraphicSettings.cpp", 36, "Autodesk::Revit::DB::OverrideGraphicSettings::OverrideGraphicSettings"), "object");
        }
      }

      /// <summary>
      /// Returns null after release, because there is nothing to fall back on.
      /// </summary>
      private protected unsafe global::OverrideGraphicSettings* getNativeObject() { return m_pOwnedObject; }

      internal unsafe global::OverrideGraphicSettings* getNativeObjectAsOverrideGraphicSettings() { return m_pOwnedObject; }
    }
  }

  namespace Autodesk.Revit.DB.PointClouds
  {
    /// <summary>
    /// Provides element specific point color override settings.
    /// </summary>
    public class PointCloudColorSettings : System.IDisposable {
      /// <summary>
      /// Sole reference to the native color settings, with no weak-reference fallback.
      /// </summary>
      private unsafe global::PointCloudColorSettings* m_pOwnedObject = null;

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { ReleaseOnDispose(); }
        else { 
          ReleaseOnFinalize();
        }
      }

      public void Dispose() {
        Dispose(true); GC.SuppressFinalize(this);
      }
      private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); }
      private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// The explicit path frees through Module1.ffiq then Module1.ffdu. The finalizer path uses
      /// Module1.eqap with evrh of the application, and only when evni is non-null.
      /// </summary>
      protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        global::PointCloudColorSettings* native = m_pOwnedObject;
        if (native != null) { 
          if (disposing) { 
            global::PointCloudColorSettings* target = native;
            global::Module1.ffiq(target);
            global::Module1.ffdu(target);
          }
          else if (global::Module1.evni() != null) { 
            global::RevitApplication* application = global::Module1.evni();
            native = m_pOwnedObject;
            global::Module1.eqap(global::Module1.evrh(application), native);
          }
          m_pOwnedObject = null;
        }
      }

      /// <summary>
      /// Assigns first and then rejects null with ArgumentNullException for "object". A null field
      /// is skipped on release.
      /// </summary>
      internal unsafe PointCloudColorSettings(global::PointCloudColorSettings* @object) {
        m_pOwnedObject = @object;
        if (@object == null) { 
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIPointCloudOverrides.cpp", 41, "Autodesk::Revit::DB::PointClouds::PointCloudColorSettings::PointCloudColorSettings"), "object");
        }
      }

      /// <summary>
      /// Null once ReleaseUnmanagedResources has run.
      /// </summary>
      private protected unsafe global::PointCloudColorSettings* getNativeObject() { return m_pOwnedObject; }

      internal unsafe global::PointCloudColorSettings* getNativeObjectAsPointCloudColorSettings() { return m_pOwnedObject; }
    }
  }

  namespace Autodesk.Revit.DB.PointClouds
  {
    /// <summary>
    /// Provides element specific point cloud override settings.
    /// </summary>
    public class PointCloudOverrideSettings : System.IDisposable {
      /// <summary>
      /// Sole reference to the native override settings; once cleared, both accessors return null.
      /// </summary>
      private unsafe global::PointCloudOverrideSettings* m_pOwnedObject = null;

      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) { ReleaseOnDispose(); }
        else { 
          ReleaseOnFinalize();
        }
      }

      public void Dispose() {
        Dispose(true); GC.SuppressFinalize(this);
      }
      private void ReleaseOnDispose() { ReleaseUnmanagedResources(true); }
      private void ReleaseOnFinalize() { ReleaseUnmanagedResources(false); }

      /// <summary>
      /// The explicit path frees through Module1.ffim then Module1.ffdy. The finalizer path uses
      /// Module1.eqas with evrh of the application, and only when evni returns non-null.
      /// </summary>
      protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        global::PointCloudOverrideSettings* native = m_pOwnedObject;
        if (native != null) { 
          if (disposing) { 
            global::PointCloudOverrideSettings* target = native;
            global::Module1.ffim(target);
            global::Module1.ffdy(target);
          }
          else if (global::Module1.evni() != null) { 
            global::RevitApplication* application = global::Module1.evni();
            native = m_pOwnedObject;
            global::Module1.eqas(global::Module1.evrh(application), native);
          }
          m_pOwnedObject = null;
        }
      }

      /// <summary>
      /// Stores the pointer, then throws ArgumentNullException for "object" when it is null, so no
      /// wrapper is handed back around a null native object.
      /// </summary>
      internal unsafe PointCloudOverrideSettings(global::PointCloudOverrideSettings* @object) {
        m_pOwnedObject = @object;
        if (@object == null) { 
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIPointCloudOverrides.cpp", 244, "Autodesk::Revit::DB::PointClouds::PointCloudOverrideSettings::PointCloudOverrideSettings"), "object");
        }
      }

      /// <summary>
      /// Returns the owned pointer as is, which is null after release.
      /// </summary>
      private protected unsafe global::PointCloudOverrideSettings* getNativeObject() { return m_pOwnedObject; }

      internal unsafe global::PointCloudOverrideSettings* getNativeObjectAsPointCloudOverrideSettings() { return m_pOwnedObject; }
    }
  }
