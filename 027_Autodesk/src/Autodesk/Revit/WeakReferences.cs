/*
 * Weak-reference wrappers, one per native type, each hold a NativeBlock pointer, and Module1.evbq
 * resolves the native target from it on demand. Owning wrappers such as PipePressureDropData call
 * getValidPtr whenever they hold no owned pointer. Dispose and the finalizer both go through
 * deleteWeakPointer, which hands the block to a type-specific Module1 function and then nulls the
 * field, so the same block is not passed twice. StructuralSectionsWeakRef alone among them defines
 * a constructor and an assign method that builds a block.
 */
using System;

namespace Autodesk.Revit
{
    /// <summary>
    /// Weak link to a native PipeFittingAndAccessoryPressureDropItem, used by that wrapper when it
    /// holds no owned pointer.
    /// </summary>
    internal class PipeFittingItemWeakRef : IDisposable
    {
        private unsafe NativeBlock0473* m_weakPtr;

        ~PipeFittingItemWeakRef()
        {
            Dispose(false);
        }

        /// <summary>
        /// Passes the block with argument 1u to Module1.enpo and clears m_weakPtr in finally, so
        /// the field is null afterwards even if the call throws.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0473* weakPtr = m_weakPtr;
                if (weakPtr != null)
                    Module1.enpo(weakPtr, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// The disposing flag is ignored: Dispose() and the finalizer both delete the weak pointer,
        /// so the finalizer path also releases the block.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Resolution order: m_weakPtr goes to Module1.validateManagedInstance, Module1.evbq turns
        /// the block into the target pointer, and that target goes to
        /// Module1.validateNativeInstance before it is returned.
        /// </summary>
        internal unsafe global::PipeFittingAndAccessoryPressureDropItem* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::PipeFittingAndAccessoryPressureDropItem* target = (global::PipeFittingAndAccessoryPressureDropItem*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)target);
            return target;
        }
    }

    /// <summary>
    /// Same layout for PipeFittingAndAccessoryPressureDropData, with Module1.enpp releasing the
    /// block.
    /// </summary>
    internal class PipeFittingDataWeakRef : IDisposable
    {
        private unsafe NativeBlock0464* m_weakPtr;

        ~PipeFittingDataWeakRef()
        {
            Dispose(false);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0464* weakPtr = m_weakPtr;
                // A null block, as after an earlier Dispose, skips the release call, so a second
                // Dispose only clears the field again.
                if (weakPtr != null)
                    Module1.enpp(weakPtr, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        internal unsafe global::PipeFittingAndAccessoryPressureDropData* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::PipeFittingAndAccessoryPressureDropData* target = (global::PipeFittingAndAccessoryPressureDropData*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)target);
            return target;
        }
    }

    /// <summary>
    /// Weak link for PipePlumbingFixtureFlowData; its block is released by Module1.enpq.
    /// </summary>
    internal class PipePlumbingFlowWeakRef : IDisposable
    {
        private unsafe NativeBlock0483* m_weakPtr;

        ~PipePlumbingFlowWeakRef()
        {
            Dispose(false);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0483* weakPtr = m_weakPtr;
                if (weakPtr != null)
                    Module1.enpq(weakPtr, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Nothing is cached: every call runs both validation calls and evbq again, so the target
        /// is resolved afresh each time.
        /// </summary>
        internal unsafe global::PipePlumbingFixtureFlowData* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::PipePlumbingFixtureFlowData* target = (global::PipePlumbingFixtureFlowData*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)target);
            return target;
        }
    }

    /// <summary>
    /// Weak link for PipePressureDropData; its block is released through Module1.enpr.
    /// </summary>
    internal class PipePressureDropWeakRef : IDisposable
    {
        private unsafe NativeBlock0493* m_weakPtr;

        ~PipePressureDropWeakRef()
        {
            Dispose(false);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0493* weakPtr = m_weakPtr;
                if (weakPtr != null)
                    Module1.enpr(weakPtr, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        internal unsafe global::PipePressureDropData* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::PipePressureDropData* target = (global::PipePressureDropData*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)target);
            return target;
        }
    }

    /// <summary>
    /// Weak link for ISaveSharedCoordinatesCallback; its block is released through Module1.enps.
    /// </summary>
    internal class SharedCoordinatesCallbackWeakRef : IDisposable
    {
        private unsafe NativeBlock0204* m_weakPtr;

        ~SharedCoordinatesCallbackWeakRef()
        {
            Dispose(false);
        }

        internal unsafe global::ISaveSharedCoordinatesCallback* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::ISaveSharedCoordinatesCallback* target = (global::ISaveSharedCoordinatesCallback*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)target);
            return target;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0204* weakPtr = m_weakPtr;
                if (weakPtr != null)
                    Module1.enps(weakPtr, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The one wrapper here that builds its own block: it starts empty, and assign attaches it to a
    /// native StructuralSectionsServiceData.
    /// </summary>
    internal class StructuralSectionsWeakRef : IDisposable
    {
        private unsafe NativeBlock0875* m_weakPtr;

        ~StructuralSectionsWeakRef()
        {
            Dispose(false);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0875* weakPtr = m_weakPtr;
                if (weakPtr != null)
                    Module1.enpt(weakPtr, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Starts with no block, so deleteWeakPointer and the first assign have nothing to release.
        /// </summary>
        internal unsafe StructuralSectionsWeakRef()
        {
            m_weakPtr = null;
        }

        /// <summary>
        /// Replaces any current link: the old block is released first, then an 8-byte block is
        /// allocated and initialized by Module1.evbv with the result of Module1.evbu on the target.
        /// </summary>
        internal unsafe void assign(global::StructuralSectionsServiceData* pObject)
        {
            // Runs before allocation so a reassigned wrapper never holds two blocks; from here
            // until the last line, m_weakPtr is null.
            deleteWeakPointer();

            // If Module1.@new returns null, weakPtr is set to null and m_weakPtr stays null,
            // without raising an exception here.
            NativeBlock0875* block = (NativeBlock0875*)Module1.@new(8ul);
            NativeBlock0875* weakPtr;
            bool constructed = false;
            try
            {
                if (block != null)
                {
                    // A null pObject skips Module1.evbu and passes null to Module1.evbv, so the
                    // block is still built but linked to nothing.
                    ReferenceableClass* referenced = pObject != null
                        ? Module1.evbu((ReferenceableClass*)pObject)
                        : null;
                    Module1.evbv((ProxyLink*)block, referenced);
                    weakPtr = block;
                }
                else
                {
                    weakPtr = null;
                }
                // Set only after evbv returns. If evbu or evbv throws, the flag stays false, the
                // finally block deletes the new block, and m_weakPtr stays null from the earlier
                // release.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Module1.delete((void*)block);
            }
            // Stored only after construction succeeds, so the field never points at a half-built
            // block.
            m_weakPtr = weakPtr;
        }

        internal unsafe global::StructuralSectionsServiceData* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::StructuralSectionsServiceData* target = (global::StructuralSectionsServiceData*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)target);
            return target;
        }
    }

    /// <summary>
    /// Weak link for a native IUpdater; its block is released through Module1.enpu and the target
    /// is resolved the same way as in the other wrappers.
    /// </summary>
    internal class UpdaterWeakRef : IDisposable
    {
        private unsafe NativeBlock0223* m_weakPtr;

        ~UpdaterWeakRef()
        {
            Dispose(false);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0223* weakPtr = m_weakPtr;
                if (weakPtr != null)
                    Module1.enpu(weakPtr, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        internal unsafe global::IUpdater* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::IUpdater* target = (global::IUpdater*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)target);
            return target;
        }
    }
}
