/*
 * Wraps five native duct fitting, accessory and pressure-drop data objects in disposable managed
 * classes, and supplies weak-reference classes that let those wrappers reach native objects they
 * do not own. Each data class returns its owned pointer when it has one and otherwise calls the
 * weak reference's getValidPtr. That method validates the weak pointer, resolves it through
 * Module1.evbq and validates the result. Explicit Dispose releases the owned pointer with a
 * type-specific Module1 call followed by Module1.delete, then disposes the weak reference. The
 * finalizer instead hands the pointer to another Module1 routine, and only when Module1.evni
 * returns non-null. Each weak reference frees itself in deleteWeakPointer, whose finally clears
 * the field.
 */
using System;
using NativeDuctFittingAndAccessoryConnectorData = global::DuctFittingAndAccessoryConnectorData;
using NativeDuctFittingAndAccessoryData = global::DuctFittingAndAccessoryData;
using NativeDuctFittingAndAccessoryPressureDropData = global::DuctFittingAndAccessoryPressureDropData;
using NativeDuctFittingAndAccessoryPressureDropItem = global::DuctFittingAndAccessoryPressureDropItem;
using NativeDuctPressureDropData = global::DuctPressureDropData;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// Provides connector data for a duct fitting or accessory.
    /// </summary>
    public partial class DuctFittingAndAccessoryConnectorData : IDisposable
    {
        /// <summary>
        /// Typed as a WeakHandle class rather than a WeakRef class like the other wrappers. Only
        /// getValidPtr and Dispose are used on it here.
        /// </summary>
        private readonly Autodesk.Revit.DuctFittingAndAccessoryConnectorDataWeakHandle m_wpRefObject;

        #region Internal Properties
        /// <summary>
        /// Owned connector data. Null means getNativeObject falls back to m_wpRefObject, and
        /// release sets it back to null.
        /// </summary>
        private unsafe NativeDuctFittingAndAccessoryConnectorData *m_pOwnedObject;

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
        ~DuctFittingAndAccessoryConnectorData()
        {
          ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Frees any unmanaged resources owned by this object. Destructor is called if disposing is false.
        /// </summary> 
        unsafe protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // Copies the field to a local for the null test. A second release, or one on a wrapper
            // that never owned data, does nothing.
            NativeDuctFittingAndAccessoryConnectorData* localRef = m_pOwnedObject;
            if (localRef != null)
            {
                if (disposing)
                {
                    NativeDuctFittingAndAccessoryConnectorData* ownedRef = localRef;
                    // Module1.fapf runs first, then Module1.delete on the void* copy. Keep this
                    // order.
                    Module1.fapf(ownedRef);
                    Module1.delete((void*)ownedRef);
                }
                else if (Module1.evni() != null)
                {
                    // Finalizer path. Module1.ehwk receives the evrh result for the evni
                    // application and the re-read field. If evni returns null, no native call is
                    // made.
                    RevitApplication* localAppRef = Module1.evni();
                    localRef = m_pOwnedObject;
                    Module1.ehwk(Module1.evrh(localAppRef), localRef);
                }
                // Cleared on both branches, so repeated releases and later lookups no longer see
                // the owned pointer.
                m_pOwnedObject = null;
            }
        }

        private protected unsafe NativeDuctFittingAndAccessoryConnectorData *getNativeObject()
        { 
            // Owning wrappers return their own pointer without touching the weak handle. The weak
            // lookup runs only when m_pOwnedObject is null.
            NativeDuctFittingAndAccessoryConnectorData *localPtr = m_pOwnedObject; 
            NativeDuctFittingAndAccessoryConnectorData *returnValue 
               = (localPtr != null) ? localPtr : m_wpRefObject.getValidPtr();
            return returnValue; 
        }
        #endregion

        internal unsafe NativeDuctFittingAndAccessoryConnectorData *getNativeObjectAsDuctFittingAndAccessoryConnectorData()
        {
          return getNativeObject();
        }

        /// <summary>
        /// Owned data is released first. The weak handle is disposed in finally, so it is freed
        /// even if the native release throws. The Dispose(false) branch leaves the handle alone.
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
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        public void Dispose()
        {
            // Suppressing finalization after the release stops the finalizer from entering
            // ReleaseUnmanagedResources again. It would only find a null field.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Provides data for a duct fitting or accessory.
    /// </summary>
    public partial class DuctFittingAndAccessoryData : IDisposable
    {
        /// <summary>
        /// Consulted by getNativeObject when this wrapper owns no native data. Disposed only on the
        /// explicit path.
        /// </summary>
        private readonly Autodesk.Revit.DuctFittingAndAccessoryDataWeakRef m_wpRefObject;

        #region Internal Properties
        private unsafe NativeDuctFittingAndAccessoryData *m_pOwnedObject;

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
        ~DuctFittingAndAccessoryData()
        {
          ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Frees any unmanaged resources owned by this object. Destructor is called if disposing is false.
        /// </summary> 
        unsafe protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // A null field skips all native calls, which covers borrowed wrappers and repeated
            // releases.
            NativeDuctFittingAndAccessoryData* localRef = m_pOwnedObject;
            if (localRef != null)
            {
                if (disposing)
                {
                    NativeDuctFittingAndAccessoryData* ownedRef = localRef;
                    // Explicit release calls Module1.fapg, then Module1.delete on the same
                    // pointer.
                    Module1.fapg(ownedRef);
                    Module1.delete((void*)ownedRef);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* localAppRef = Module1.evni();
                    localRef = m_pOwnedObject;
                    // Finalizer release goes to Module1.ehwn together with the evrh result, and
                    // only while evni is non-null.
                    Module1.ehwn(Module1.evrh(localAppRef), localRef);
                }
                // Reached on both branches, so the pointer is never released twice by this
                // wrapper.
                m_pOwnedObject = null;
            }
        }

        private protected unsafe NativeDuctFittingAndAccessoryData *getNativeObject()
        { 
            NativeDuctFittingAndAccessoryData *localPtr = m_pOwnedObject; 
            // The owned pointer wins. Otherwise DuctFittingAndAccessoryDataWeakRef.getValidPtr
            // supplies a validated pointer.
            NativeDuctFittingAndAccessoryData *returnValue 
               = (localPtr != null) ? localPtr : m_wpRefObject.getValidPtr();
            return returnValue; 
        }
        #endregion

        internal unsafe NativeDuctFittingAndAccessoryData *getNativeObjectAsDuctFittingAndAccessoryData()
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
                    // In finally so the weak reference is freed even if the owned release throws.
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

    /// <summary>
    /// Represents a pressure drop data for an item inside a duct fitting or duct accessory.
    /// </summary>
    public partial class DuctFittingAndAccessoryPressureDropItem : IDisposable
    {
        /// <summary>
        /// Fallback reference for a pressure-drop item this wrapper does not own. Dispose(true)
        /// disposes it.
        /// </summary>
        private readonly Autodesk.Revit.DuctFittingAndAccessoryPressureDropItemWeakRef m_wpRefObject;

        #region Internal Properties
        private unsafe NativeDuctFittingAndAccessoryPressureDropItem *m_pOwnedObject;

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
        ~DuctFittingAndAccessoryPressureDropItem()
        {
          ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Frees any unmanaged resources owned by this object. Destructor is called if disposing is false.
        /// </summary> 
        unsafe protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // Nothing is released when the field is already null.
            NativeDuctFittingAndAccessoryPressureDropItem* localRef = m_pOwnedObject;
            if (localRef != null)
            {
                if (disposing)
                {
                    NativeDuctFittingAndAccessoryPressureDropItem* ownedRef = localRef;
                    // Module1.fapn handles the item first, then Module1.delete receives it as
                    // void*.
                    Module1.fapn(ownedRef);
                    Module1.delete((void*)ownedRef);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* localAppRef = Module1.evni();
                    localRef = m_pOwnedObject;
                    // Finalizer path goes through Module1.ehwr, and only if an application pointer
                    // from evni exists.
                    Module1.ehwr(Module1.evrh(localAppRef), localRef);
                }
                m_pOwnedObject = null;
            }
        }

        private protected unsafe NativeDuctFittingAndAccessoryPressureDropItem *getNativeObject()
        { 
            NativeDuctFittingAndAccessoryPressureDropItem *localPtr = m_pOwnedObject; 
            // Uses DuctFittingAndAccessoryPressureDropItemWeakRef.getValidPtr when m_pOwnedObject
            // is null.
            NativeDuctFittingAndAccessoryPressureDropItem *returnValue 
               = (localPtr != null) ? localPtr : m_wpRefObject.getValidPtr();
            return returnValue; 
        }
        #endregion

        internal unsafe NativeDuctFittingAndAccessoryPressureDropItem *getNativeObjectAsDuctFittingAndAccessoryPressureDropItem()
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
                    // Runs even if the owned release throws.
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

    /// <summary>
    /// Represents a pressure drop data on a duct fitting or a duct accessory.
    /// </summary>
    public partial class DuctFittingAndAccessoryPressureDropData : IDisposable
    {
        /// <summary>
        /// Fallback reference for pressure-drop data this wrapper does not own.
        /// </summary>
        private readonly Autodesk.Revit.DuctFittingAndAccessoryPressureDropDataWeakRef m_wpRefObject;

        #region Internal Properties
        private unsafe NativeDuctFittingAndAccessoryPressureDropData *m_pOwnedObject;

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
        ~DuctFittingAndAccessoryPressureDropData()
        {
          ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Frees any unmanaged resources owned by this object. Destructor is called if disposing is false.
        /// </summary> 
        unsafe protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // A null field makes the whole release a no-op.
            NativeDuctFittingAndAccessoryPressureDropData* localRef = m_pOwnedObject;
            if (localRef != null)
            {
                if (disposing)
                {
                    NativeDuctFittingAndAccessoryPressureDropData* ownedRef = localRef;
                    // Explicit release calls Module1.fapo first and Module1.delete second.
                    Module1.fapo(ownedRef);
                    Module1.delete((void*)ownedRef);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* localAppRef = Module1.evni();
                    localRef = m_pOwnedObject;
                    // Finalizer release is handed to Module1.ehws with the evrh result, and
                    // skipped when evni is null.
                    Module1.ehws(Module1.evrh(localAppRef), localRef);
                }
                m_pOwnedObject = null;
            }
        }

        private protected unsafe NativeDuctFittingAndAccessoryPressureDropData *getNativeObject()
        { 
            NativeDuctFittingAndAccessoryPressureDropData *localPtr = m_pOwnedObject; 
            // Uses DuctFittingAndAccessoryPressureDropDataWeakRef.getValidPtr when no data is
            // owned.
            NativeDuctFittingAndAccessoryPressureDropData *returnValue 
               = (localPtr != null) ? localPtr : m_wpRefObject.getValidPtr();
            return returnValue; 
        }
        #endregion

        internal unsafe NativeDuctFittingAndAccessoryPressureDropData *getNativeObjectAsDuctFittingAndAccessoryPressureDropData()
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
                    // The weak reference is disposed whether or not the owned release succeeds.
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

    /// <summary>
    /// Represents a pressure drop data at a duct connector.
    /// </summary>
    public partial class DuctPressureDropData : IDisposable
    {
        /// <summary>
        /// Weak reference used when this connector pressure-drop wrapper owns nothing.
        /// </summary>
        private readonly Autodesk.Revit.DuctPressureDropDataWeakRef m_wpRefObject;

        #region Internal Properties
        private unsafe NativeDuctPressureDropData *m_pOwnedObject;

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
        ~DuctPressureDropData()
        {
          ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Frees any unmanaged resources owned by this object. Destructor is called if disposing is false.
        /// </summary> 
        unsafe protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
            // Owned pointer taken into a local. Null means nothing to free.
            NativeDuctPressureDropData* localRef = m_pOwnedObject;
            if (localRef != null)
            {
                if (disposing)
                {
                    NativeDuctPressureDropData* ownedRef = localRef;
                    // Module1.faqo runs before Module1.delete on the same pointer.
                    Module1.faqo(ownedRef);
                    Module1.delete((void*)ownedRef);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* localAppRef = Module1.evni();
                    localRef = m_pOwnedObject;
                    // Finalizer path passes the field to Module1.ehww, and only while evni returns
                    // non-null.
                    Module1.ehww(Module1.evrh(localAppRef), localRef);
                }
                m_pOwnedObject = null;
            }
        }

        private protected unsafe NativeDuctPressureDropData *getNativeObject()
        { 
            NativeDuctPressureDropData *localPtr = m_pOwnedObject; 
            // Returns the owned pointer if set, else the validated pointer from
            // DuctPressureDropDataWeakRef.
            NativeDuctPressureDropData *returnValue 
               = (localPtr != null) ? localPtr : m_wpRefObject.getValidPtr();
            return returnValue; 
        }
        #endregion

        internal unsafe NativeDuctPressureDropData *getNativeObjectAsDuctPressureDropData()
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
                    // In finally so the weak reference is disposed even after a failing owned
                    // release.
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
namespace Autodesk.Revit
{
    internal class DuctFittingAndAccessoryDataWeakRef : IDisposable
    {
        #region Internal Properties
        /// <summary>
        /// Native weak pointer, released at most once through deleteWeakPointer because the field
        /// is cleared afterwards.
        /// </summary>
        private unsafe NativeStruct27 *m_weakPtr;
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
        ~DuctFittingAndAccessoryDataWeakRef()
        {
          deleteWeakPointer();
        }
        #endregion
        #region Conversions
        internal unsafe NativeDuctFittingAndAccessoryData *getValidPtr()
        {
            // The managed instance is validated before evbq resolves the weak pointer. The native
            // result is validated before it goes back to
            // DuctFittingAndAccessoryData.getNativeObject.
            Module1.validateManagedInstance(m_weakPtr);
            NativeDuctFittingAndAccessoryData *validPtr = (NativeDuctFittingAndAccessoryData *)Module1.evbq((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance(validPtr);
            return validPtr;
        }
        #endregion
        /// <summary>
        /// Calls native destructor for the reference proxy.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct27 *localWeak = m_weakPtr;
                if (localWeak != null)
                {
                  NativeStruct27 *localRef = localWeak;
                  // Only a non-null pointer reaches Module1.ehmv. The finally clears the field
                  // even if the call throws.
                  Module1.ehmv(localRef, 1u);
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
            // Both branches are the same, because this class owns no managed state that only the
            // disposing path may touch.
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
            // After Dispose the finalizer is suppressed. It would find m_weakPtr null and skip the
            // native call anyway.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class DuctFittingAndAccessoryPressureDropItemWeakRef : IDisposable
    {
        #region Internal Properties
        /// <summary>
        /// Weak pointer behind DuctFittingAndAccessoryPressureDropItem's fallback lookup.
        /// </summary>
        private unsafe NativeStruct29 *m_weakPtr;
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
        ~DuctFittingAndAccessoryPressureDropItemWeakRef()
        {
          deleteWeakPointer();
        }
        #endregion
        #region Conversions
        internal unsafe NativeDuctFittingAndAccessoryPressureDropItem *getValidPtr()
        {
            // Validates the weak pointer, resolves it through Module1.evbq as a ProxyLink, and
            // validates the resulting item pointer before returning it.
            Module1.validateManagedInstance(m_weakPtr);
            NativeDuctFittingAndAccessoryPressureDropItem *validPtr = (NativeDuctFittingAndAccessoryPressureDropItem *)Module1.evbq((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance(validPtr);
            return validPtr;
        }
        #endregion
        /// <summary>
        /// Calls native destructor for the reference proxy.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct29 *localWeak = m_weakPtr;
                if (localWeak != null)
                {
                  NativeStruct29 *localRef = localWeak;
                  // Module1.ehmw is called only for a non-null pointer. The field is cleared in
                  // finally either way.
                  Module1.ehmw(localRef, 1u);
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
            // Disposing and finalizing release the same way.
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

    internal class DuctFittingAndAccessoryPressureDropDataWeakRef : IDisposable
    {
        #region Internal Properties
        /// <summary>
        /// Weak pointer behind DuctFittingAndAccessoryPressureDropData's fallback lookup.
        /// </summary>
        private unsafe NativeStruct28 *m_weakPtr;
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
        ~DuctFittingAndAccessoryPressureDropDataWeakRef()
        {
          deleteWeakPointer();
        }
        #endregion
        #region Conversions
        internal unsafe NativeDuctFittingAndAccessoryPressureDropData *getValidPtr()
        {
            // The same two-sided validation as the other weak references, here producing a
            // pressure-drop data pointer.
            Module1.validateManagedInstance(m_weakPtr);
            NativeDuctFittingAndAccessoryPressureDropData *validPtr = (NativeDuctFittingAndAccessoryPressureDropData *)Module1.evbq((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance(validPtr);
            return validPtr;
        }
        #endregion
        /// <summary>
        /// Calls native destructor for the reference proxy.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct28 *localWeak = m_weakPtr;
                if (localWeak != null)
                {
                  NativeStruct28 *localRef = localWeak;
                  // Module1.ehmx receives only a non-null pointer, and the finally makes repeated
                  // calls harmless.
                  Module1.ehmx(localRef, 1u);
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
            // The flag does not change the outcome, since both branches call deleteWeakPointer.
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

    internal class DuctPressureDropDataWeakRef : IDisposable
    {
        #region Internal Properties
        /// <summary>
        /// Weak pointer behind DuctPressureDropData's fallback lookup.
        /// </summary>
        private unsafe NativeStruct30 *m_weakPtr;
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
        ~DuctPressureDropDataWeakRef()
        {
          deleteWeakPointer();
        }
        #endregion
        #region Conversions
        internal unsafe NativeDuctPressureDropData *getValidPtr()
        {
            // Validates the managed side, resolves through evbq, and validates the native
            // DuctPressureDropData pointer before returning it.
            Module1.validateManagedInstance(m_weakPtr);
            NativeDuctPressureDropData *validPtr = (NativeDuctPressureDropData *)Module1.evbq((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance(validPtr);
            return validPtr;
        }
        #endregion
        /// <summary>
        /// Calls native destructor for the reference proxy.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct30 *localWeak = m_weakPtr;
                if (localWeak != null)
                {
                  NativeStruct30 *localRef = localWeak;
                  // Only a non-null pointer is passed to Module1.ehmy. The finally clears the
                  // field even if that call throws.
                  Module1.ehmy(localRef, 1u);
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
            // Same release on both branches, so the finalizer and Dispose leave the object in one
            // state.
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
