/*
 * Wraps native Revit objects in disposable managed classes: extensible-storage schemas, field and
 * schema builders, edit scopes, failure preprocessors and electrical demand factor definitions.
 * Several wrappers hold both an owned native pointer and a weak-reference object. Their
 * getNativeObject returns the owned pointer when there is one and otherwise asks the weak
 * reference for a validated pointer. Releasing goes through ReleaseUnmanagedResources. An explicit
 * Dispose passes true, which calls per-type Module1 routines directly. A finalizer passes false,
 * which hands the pointer to another routine, and only when Module1.evni returns non-null. The
 * release routines clear their pointer afterwards, so a repeated call finds null and does nothing.
 */
using System;
using NativeEditScope = global::EditScope;
using NativeFailuresPreprocessor = global::IFailuresPreprocessor;
using NativeElectricalDemandFactorDefinition = global::ElectricalDemandFactorDefinition;
using NativeElement = global::Element;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class Schema : IDisposable
    {
        #region Internal Properties
        /// <summary>
        /// Fallback used by getNativeObject when this Schema owns no native object. It is disposed
        /// only on the explicit Dispose(true) path and never from the finalizer, which leaves it to
        /// its own finalizer.
        /// </summary>
        private readonly Autodesk.Revit.SchemaWeakRef m_wpRefObject;
        /// <summary>
        /// Native schema this wrapper owns. Null means getNativeObject falls back to m_wpRefObject,
        /// and release sets it back to null.
        /// </summary>
        private unsafe ESSchema *m_pOwnedObject;
        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        private void Destroy()
        {
            // Runs only the disposing release. Unlike Dispose(true), it leaves m_wpRefObject
            // undisposed and does not suppress finalization.
            ReleaseUnmanagedResources(true);
        }
        /// <summary>
        /// Finalizer
        /// </summary>
        ~Schema()
        {
          // The finalizer takes the false path, so the direct native release calls are skipped and
          // the weak reference is not touched.
          ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Frees any unmanaged resources owned by this object. Destructor is called if disposing is false.
        /// </summary> 
        unsafe protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // Copies the field to a local so the null test and the native calls see one value. A
            // wrapper that owns nothing, or one already released, skips everything.
            ESSchema *localRef = m_pOwnedObject;
            if (localRef != null)
            {
                if (disposing)
                {
                    ESSchema *localWeakParentRef = localRef;
                    // Explicit disposal calls the type-specific Module1.fcoa first, then passes
                    // the same pointer as void* to Module1.fbms. Keep that order.
                    Module1.fcoa(localWeakParentRef);
                    Module1.fbms((void*)localWeakParentRef);
                }
                else if (Module1.evni() != null)
                {
                    // Finalizer path. Module1.ejkg receives the Module1.evrh result for this
                    // application pointer and the re-read field. When evni returns null, nothing
                    // is called, but the field is still cleared below.
                    RevitApplication *localAppRef = Module1.evni();
                    localRef = m_pOwnedObject;
                    Module1.ejkg(Module1.evrh(localAppRef), localRef);
                }
                // Reached on both branches, so later calls here and in getNativeObject no longer
                // see the owned pointer.
                m_pOwnedObject = null;
            }
        }

        private protected unsafe ESSchema *getNativeObject()
        { 
            // Owning wrappers return their own pointer without touching the weak reference. The
            // weak lookup, with its validation calls, runs only when m_pOwnedObject is null.
            ESSchema *localPtr = m_pOwnedObject; 
            ESSchema *returnValue 
               = (localPtr != null) ? localPtr : m_wpRefObject.getValidPtr();
            return returnValue; 
        }
        #endregion

        internal unsafe ESSchema *getNativeObjectAsESSchema()
        {
          // Internal entry point with the same owned-then-weak lookup as getNativeObject.
          return getNativeObject();
        }

        /// <summary>
        /// The attribute matters under the .NET Framework, where it lets corrupted-state exceptions
        /// reach this method's handlers. Here there is only a finally, which makes sure the weak
        /// reference is disposed even if the native release throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual  void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // The finalizer-style path frees only the owned schema and leaves m_wpRefObject
                // alone.
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        public void Dispose()
        {
            // Suppressing finalization after the release stops the finalizer from entering the
            // false path again. That path would find a null field anyway.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// A fieldBuilder represents a user defined metadata field.
    /// </summary>
    public class FieldBuilder : IDisposable
    {
        #region Internal Properties
        /// <summary>
        /// The only native handle this class has. With no weak-reference fallback, getNativeObject
        /// returns null once released.
        /// </summary>
        private unsafe ESFieldBuilder *m_pOwnedObject;
        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }
        /// <summary>
        /// Finalizer
        /// </summary>
        ~FieldBuilder()
        {
          ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Frees any unmanaged resources owned by this object. Destructor is called if disposing is false.
        /// </summary> 
        unsafe protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            ESFieldBuilder *localRef = m_pOwnedObject;
            if (localRef != null)
            {
                if (disposing)
                {
                    // Explicit disposal passes the pointer straight to Module1.delete. Unlike
                    // Schema and SchemaBuilder, no type-specific call comes first.
                    Module1.delete((void*)localRef);
                }
                else if (Module1.evni() != null)
                {
                    // Finalizer path. Module1.ejkc gets the evrh result for the evni application
                    // and the field, read again here.
                    Module1.ejkc(Module1.evrh(Module1.evni()), m_pOwnedObject);
                }
                m_pOwnedObject = null;
            }
        }

        private protected unsafe ESFieldBuilder *getNativeObject()
        {
          // Returns the raw field, which is null after release. Callers must handle that.
          return m_pOwnedObject;
        }
        #endregion

        internal unsafe ESFieldBuilder *getNativeObjectAsESFieldBuilder()
        {
          return m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual  void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Both branches only forward the flag, since there is no weak reference to dispose
                // here.
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// A SchemaBuilder is used to construct new meta-data structures (schemas).
    /// </summary>
    public partial class SchemaBuilder : IDisposable
    {
        #region Internal Properties
        /// <summary>
        /// Sole native handle of this wrapper. As with FieldBuilder, getNativeObject has nothing to
        /// fall back to after release.
        /// </summary>
        private unsafe ESSchemaBuilder *m_pOwnedObject;
        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }
        /// <summary>
        /// Finalizer
        /// </summary>
        ~SchemaBuilder()
        {
          ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Frees any unmanaged resources owned by this object. Destructor is called if disposing is false.
        /// </summary> 
        unsafe protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            ESSchemaBuilder *localRef = m_pOwnedObject;
            if (localRef != null)
            {
                if (disposing)
                {
                    ESSchemaBuilder *localWeakParentRef = localRef;
                    // Module1.fbmy receives the pointer first and Module1.delete second. Keep this
                    // order.
                    Module1.fbmy(localWeakParentRef);
                    Module1.delete((void*)localWeakParentRef);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication *localAppRef = Module1.evni();
                    localRef = m_pOwnedObject;
                    // Finalizer release goes to Module1.ejkl, and only while Module1.evni returns
                    // non-null.
                    Module1.ejkl(Module1.evrh(localAppRef), localRef);
                }
                m_pOwnedObject = null;
            }
        }

        private protected unsafe ESSchemaBuilder *getNativeObject()
        {
          return m_pOwnedObject;
        }
        #endregion

        internal unsafe ESSchemaBuilder *getNativeObjectAsESSchemaBuilder()
        {
          return m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual  void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit
{
    internal partial class EditScopeWeakRef : IDisposable
    {
        #region Internal Properties
        /// <summary>
        /// Weak pointer. Destroy, the finalizer and both Dispose branches all release it through
        /// deleteWeakPointer.
        /// </summary>
        private unsafe NativeStruct34 *m_weakPtr;
        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        private void Destroy()
        {
            deleteWeakPointer();
        }
        /// <summary>
        /// Finalizer
        /// </summary>
        ~EditScopeWeakRef()
        {
          deleteWeakPointer();
        }
        #endregion
        /// <summary>
        /// Calls native destructor for the reference proxy.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                // Only a non-null pointer reaches Module1.ejgi. The finally clears the field even
                // if that call throws, so a second Dispose or the finalizer finds null and does
                // nothing.
                NativeStruct34 *localWeak = m_weakPtr;
                if (localWeak != null)
                {
                  NativeStruct34 *localRef = localWeak;
                  Module1.ejgi(localRef, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual  void Dispose(bool disposing)
        {
            // Both branches are identical because a weak reference owns nothing whose release
            // differs between disposing and finalizing.
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A scope for making document changes to Revit models within a session.
    /// </summary>
    public partial class EditScope : IDisposable
    {
        #region Internal Properties
        /// <summary>
        /// Supplies the native edit scope to getNativeObject when m_pOwnedObject is null.
        /// </summary>
        private readonly Autodesk.Revit.EditScopeWeakRef m_wpRefObject;

        private unsafe NativeEditScope *m_pOwnedObject;
        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }
        /// <summary>
        /// Finalizer
        /// </summary>
        ~EditScope()
        {
          ReleaseUnmanagedResources(false);
        }

        private protected unsafe NativeEditScope *getNativeObject()
        { 
            NativeEditScope *localPtr = m_pOwnedObject; 
            NativeEditScope *returnValue 
               = (localPtr != null) ? localPtr : m_wpRefObject.getValidPtr();
            return returnValue; 
        }
        #endregion

        internal unsafe NativeEditScope *getNativeObjectAsEditScope()
        {
          return getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual  void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // In finally, so the weak reference is freed even if releasing the owned scope
                    // throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class IFailuresPreprocessorBridgeCreator : InterfaceBridgeCreator
    {
        /// <summary>
        /// The static field keeps the registered creator reachable. Each call to create replaces it
        /// with a new instance, and that instance registers itself again.
        /// </summary>
        private static IFailuresPreprocessorBridgeCreator s_bridgeCreator;
        public static void create()
        {
          s_bridgeCreator = new IFailuresPreprocessorBridgeCreator();
        }
        private IFailuresPreprocessorBridgeCreator() : base()
        {
          // Registration happens in the constructor, keyed by the managed IFailuresPreprocessor
          // type, so constructing an instance is enough to register it.
          MapOfBridgeCreators.add(typeof(IFailuresPreprocessor), this);
        }
    }
}
namespace Autodesk.Revit
{
    internal class FailuresPreprocessorWeakRef : IDisposable
    {
        #region Internal Properties
        /// <summary>
        /// Native weak pointer. deleteWeakPointer clears it, and getValidPtr reads it.
        /// </summary>
        private unsafe NativeBlock0112 *m_weakPtr;
        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        private void Destroy()
        {
            deleteWeakPointer();
        }
        /// <summary>
        /// Finalizer
        /// </summary>
        ~FailuresPreprocessorWeakRef()
        {
          deleteWeakPointer();
        }
        /// <summary>
        /// Calls native destructor for the reference proxy.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0112 *localWeak = m_weakPtr;
                if (localWeak != null)
                {
                  NativeBlock0112 *localRef = localWeak;
                  // Only a non-null pointer is passed to Module1.ejgj. The finally below clears
                  // the field whatever that call does.
                  Module1.ejgj(localRef, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        #endregion
        #region Conversions
        internal unsafe NativeFailuresPreprocessor *getValidPtr()
        {
            // The weak pointer is validated first, then resolved through Module1.evbq by way of a
            // ProxyLink cast. The native result is validated before it is returned to
            // IFailuresPreprocessorProxy.getNativeObject.
            Module1.validateManagedInstance(m_weakPtr);
            NativeFailuresPreprocessor *validPtr = (NativeFailuresPreprocessor *)Module1.evbq((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance(validPtr);
            return validPtr;
        }
        #endregion
        [HandleProcessCorruptedStateExceptions]
        protected virtual  void Dispose(bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit.DB
{
    internal partial class IFailuresPreprocessorProxy : IFailuresPreprocessor, IDisposable
    {
        #region Internal Properties
        /// <summary>
        /// Supplies the native preprocessor when this proxy owns none. Dispose(true) disposes it
        /// after the owned release.
        /// </summary>
        private readonly Autodesk.Revit.FailuresPreprocessorWeakRef m_wpRefObject;
        private unsafe NativeFailuresPreprocessor *m_pOwnedObject;
        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }
        /// <summary>
        /// Finalizer
        /// </summary>
        ~IFailuresPreprocessorProxy()
        {
          ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Protected rather than private protected, so derived classes in any assembly can reach
        /// the native pointer.
        /// </summary>
        protected unsafe NativeFailuresPreprocessor *getNativeObject()
        { 
            NativeFailuresPreprocessor *localPtr = m_pOwnedObject; 
            NativeFailuresPreprocessor *returnValue 
               = (localPtr != null) ? localPtr : m_wpRefObject.getValidPtr();
            return returnValue; 
        }
        #endregion

        internal unsafe NativeFailuresPreprocessor *getNativeObjectAsIFailuresPreprocessor()
        {
          return getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual  void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // In finally so the weak reference is disposed even if the owned release
                    // throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// Represents a demand factor definition.
    /// </summary>
    public class ElectricalDemandFactorDefinition : Element
    {
        /// <summary>
        /// The native pointer is cast to the base native type and handed to Element together with
        /// the owned flag. The single-argument overload below uses Element's one-argument
        /// constructor instead.
        /// </summary>
        internal unsafe ElectricalDemandFactorDefinition(NativeElectricalDemandFactorDefinition *@object, bool owned)
            : base((NativeElement *)@object, owned)
        {
        }
        internal unsafe ElectricalDemandFactorDefinition(NativeElectricalDemandFactorDefinition *@object)
            : base((NativeElement *)@object)
        {
        }
        /// <summary>
        /// Creates a new native object through Module1.eipg and passes true for owned.
        /// </summary>
        public unsafe ElectricalDemandFactorDefinition()
            : base((NativeElement *)Module1.eipg(), true)
        {

        }
        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }
        /// <summary>
        /// Finalizer
        /// </summary>
        ~ElectricalDemandFactorDefinition()
        {
          // The finalizer calls only the release hook, which is empty here, and does not call
          // Dispose(false), so base.Dispose is not reached from this path.
          ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Frees any unmanaged resources owned by this object. Destructor is called if disposing is false.
        /// </summary> 
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            { }
        }

        /// <summary>
        /// Each branch first runs this class's release hook, which does nothing here. It then
        /// reaches base.Dispose with the same flag through finally, so Element's cleanup still runs
        /// if an override of the hook throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override  void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
