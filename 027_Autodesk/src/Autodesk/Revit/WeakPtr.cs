/*
 * Pairs CopyPasteOptions, which may own its native object, with CopyPasteOptionsHandle, which
 * holds a weak pointer to one. assign replaces the handle's weak pointer by releasing the old one
 * and allocating a new block linked to the native object's reference, and getValidPtr validates
 * and resolves it. CopyPasteOptions.getNativeObject uses the owned pointer when it has one and the
 * handle otherwise; explicit disposal deletes the owned object and then disposes the handle, while
 * the finalizer routes the object through the application's proxy release context.
 */
using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit
{
    internal class CopyPasteOptionsHandle : IDisposable
    {
        private unsafe NativeStruct18* m_weakPtr;

        internal unsafe CopyPasteOptionsHandle()
        {
            // Starts empty; until assign is called the handle has no weak pointer to resolve or
            // release.
            m_weakPtr = null;
        }

        ~CopyPasteOptionsHandle()
        {
            deleteWeakPointer();
        }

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

        internal unsafe void assign(global::CopyPasteOptions* pObject)
        {
            // Releasing the previous weak pointer first means calling assign again does not leave
            // the earlier reference held.
            deleteWeakPointer();
            NativeStruct18* intPtr = (NativeStruct18*)Module1.@new(8ul);
            bool completed = false;
            NativeStruct18* result;
            try
            {
                if (intPtr != null)
                {
                    ReferenceableClass* proxyArg;
                    // A null pObject still gets a block, linked to a null reference, rather than
                    // leaving the handle empty.
                    if (pObject != null)
                    {
                        proxyArg = Module1.getNativeRef((ReferenceableClass*)pObject);
                    }
                    else
                    {
                        proxyArg = null;
                    }
                    Module1.setWeakPtrNativeRefObject((ProxyLink*)intPtr, proxyArg);
                    result = intPtr;
                }
                else
                {
                    result = null;
                }
                // Set only after the block is linked; if anything above throws, the finally sees
                // false and frees the block with Module1.delete.
                completed = true;
            }
            finally
            {
                if (!completed)
                {
                    Module1.delete(intPtr);
                }
            }
            // Stored after the try, so on an exception the field stays null from
            // deleteWeakPointer; if Module1.@new returned null the field is null too.
            m_weakPtr = result;
        }

        internal unsafe global::CopyPasteOptions* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::CopyPasteOptions* result =
                (global::CopyPasteOptions*)Module1.getValidPtr((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)result);
            return result;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct18* result = m_weakPtr;
                if (result != null)
                {
                    result = m_weakPtr;
                    Module1.releaseClassRef(result, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Contains the API object associated with a CopyPasteOptions type.
    /// </summary>
    public class CopyPasteOptions : IDisposable
    {
        private readonly CopyPasteOptionsHandle m_wpRefObject;

        private unsafe global::CopyPasteOptions* m_pOwnedObject;

        ~CopyPasteOptions()
        {
            Dispose(disposing: false);
        }

        /// <summary>
        /// Runs at most once per owned object, since the field is nulled after either path and
        /// later calls find null.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::CopyPasteOptions* result = m_pOwnedObject;
            if (result != null)
            {
                if (disposing)
                {
                    global::CopyPasteOptions* _Native = result;
                    Module1.delete_CopyPasteOptions(_Native);
                    Module1.delete(_Native);
                }
                else if (Module1.getRevitApplication() != null)
                {
                    // Finalizer path: the owned object is handed to the proxy release context of
                    // the application instead of being deleted here, and only if
                    // getRevitApplication returns non-null.
                    RevitApplication* application = Module1.getRevitApplication();
                    result = m_pOwnedObject;
                    Module1.ValteVio_ProxyReleaseContext_ValteVio_CopyPasteOptionsPtr(
                        Module1.getProxyReleaseContext(application), result);
                }
                m_pOwnedObject = null;
            }
        }

        private protected unsafe global::CopyPasteOptions* getNativeObject()
        {
            global::CopyPasteOptions* ownedObject = m_pOwnedObject;
            global::CopyPasteOptions* nativeObject;
            if (ownedObject != null)
            {
                nativeObject = ownedObject;
            }
            else
            {
                nativeObject = m_wpRefObject.getValidPtr();
            }
            return nativeObject;
        }

        internal unsafe global::CopyPasteOptions* getNativeObjectAsCopyPasteOptions()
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
                    // Only the explicit path disposes the handle, in finally so it happens even if
                    // the release above throws; the handle's own finalizer covers the other case.
                    m_wpRefObject.Dispose();
                }
            }
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// Releases the resources used by the CopyPasteOptions object.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
