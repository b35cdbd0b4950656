/*
 * Wraps native external resource load content, reaching the native object either through a pointer
 * it owns or through ExternalResourceLoadContentHandle, which holds a weak pointer.
 * KeyBasedTreeEntriesLoadContent and CloudPath are thin subclasses whose constructors cast the
 * native pointer to their base type and whose Dispose overrides run an empty hook before
 * base.Dispose. Disposing the content object calls ReleaseUnmanagedResources and then disposes the
 * handle, whose Dispose and finalizer both release its weak pointer once and clear it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Contains the data that forms the resource.
    /// </summary>
    public partial class ExternalResourceLoadContent : IDisposable
    {
        private readonly ExternalResourceLoadContentHandle m_wpRefObject;

        /// <summary>
        /// Native object owned by this instance; when null, getNativeObject falls back to the weak
        /// handle.
        /// </summary>
        private unsafe global::ExternalResourceLoadContent* m_pOwnedObject;

        ~ExternalResourceLoadContent()
        {
            Dispose(disposing: false);
        }

        private protected unsafe global::ExternalResourceLoadContent* getNativeObject()
        {
            global::ExternalResourceLoadContent* ownedObject = m_pOwnedObject;
            global::ExternalResourceLoadContent* nativeObject;
            if (ownedObject != null)
            {
                nativeObject = ownedObject;
            }
            else
            {
                // An owned pointer wins; only when none is held is the handle asked to resolve its
                // weak pointer.
                nativeObject = m_wpRefObject.getValidPtr();
            }
            return nativeObject;
        }

        internal unsafe global::ExternalResourceLoadContent* getNativeObjectAsExternalResourceLoadContent()
        {
            return getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(disposing: true);
                    return;
                }
                finally
                {
                    // The handle is disposed in finally, so it is released even if
                    // ReleaseUnmanagedResources throws; the finalizer path leaves it to the
                    // handle's own finalizer.
                    m_wpRefObject.Dispose();
                }
            }
            ReleaseUnmanagedResources(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // Suppressing finalization after explicit cleanup stops the finalizer from running
            // Dispose(false) later.
            GC.SuppressFinalize(this);
        }
    }

    public partial class KeyBasedTreeEntriesLoadContent : ExternalResourceLoadContent
    {
        /// <summary>
        /// Passes the native pointer to the base cast to ExternalResourceLoadContent, along with
        /// whether this wrapper owns it.
        /// </summary>
        internal unsafe KeyBasedTreeEntriesLoadContent(global::KeyBasedTreeEntriesLoadContent* @object, bool owned)
            : base((global::ExternalResourceLoadContent*)@object, owned)
        {
        }

        internal unsafe KeyBasedTreeEntriesLoadContent(global::KeyBasedTreeEntriesLoadContent* @object)
            : base((global::ExternalResourceLoadContent*)@object)
        {
        }

        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(disposing: true);
                    return;
                }
                finally
                {
                    // base.Dispose(true) runs in finally despite the return, so the base Dispose,
                    // with its ReleaseUnmanagedResources call and handle disposal, follows this
                    // class's empty hook.
                    base.Dispose(true);
                }
            }
            try
            {
                ReleaseUnmanagedResources(disposing: false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

}

namespace Autodesk.Revit
{
    internal partial class ExternalResourceLoadContentHandle : IDisposable
    {
        /// <summary>
        /// Weak pointer released through Module1.releaseClassRef and nulled afterwards.
        /// </summary>
        private unsafe NativeStruct50* m_weakPtr;

        #region Destructor and IDisposable pattern

        ~ExternalResourceLoadContentHandle()
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// Both branches do the same work, so it makes no difference whether this runs from Dispose
        /// or the finalizer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct50* result = m_weakPtr;
                if (result != null)
                {
                    result = m_weakPtr;
                    Module1.releaseClassRef(result, 1u);
                }
            }
            finally
            {
                // Clearing in finally leaves the field null even if the release throws, so
                // repeated calls do nothing.
                m_weakPtr = null;
            }
        }
    }

}

namespace Autodesk.Revit.DB
{

    /// <summary>
    /// Contains the path to a Cloud model
    /// </summary>
    internal class CloudPath : ModelPath
    {
        internal unsafe CloudPath(global::CloudPath* @object, bool owned)
            : base(((global::ModelPath*)@object), owned)
        {
        }

        internal unsafe CloudPath(global::CloudPath* @object)
            : base(((global::ModelPath*)@object))
        {
        }

        /// <summary>
        /// Creates a native cloud path from the project and model identifiers and names via
        /// Module1.newCloudPath, and passes true so this wrapper owns it.
        /// </summary>
        internal unsafe CloudPath(Guid projectId, string projectName, Guid modelId, string modelName)
            : base(
                ((global::ModelPath*)
                    Module1.newCloudPath(projectId, projectName, modelId,
                        modelName)), true)
        {
        }

        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(disposing: true);
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                ReleaseUnmanagedResources(disposing: false);
            }
            finally
            {
                // CloudPath, like the load content subclass, always finishes with base.Dispose on
                // ModelPath, here in finally so it runs even if the hook throws.
                base.Dispose(false);
            }
        }
    }

}
