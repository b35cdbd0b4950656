/*
 * Wraps native objects in managed classes and tears them down through the Dispose(bool) pattern.
 * Each wrapper either holds an owned native pointer, which getNativeObject returns first, or falls
 * back to a weak handle whose link block is resolved and validated on every access. Disposing
 * releases the owned pointer first: a native cleanup call plus delete when disposing, or a
 * hand-off through the application pointer from Module1.evni when finalizing. It then disposes the
 * handle, which nulls its link after passing it to a Module1 routine, so repeated disposal does
 * nothing. The structural section classes release their own part before chaining to the base
 * Dispose.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public partial class StructuralSectionISplitParallelFlange : StructuralSectionHotRolled
    {
        /// <summary>
        /// Empty here, so disposal adds nothing beyond the base class; an override in a subclass
        /// would run before the base class cleans up.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// The attribute lets this method's handlers see corrupted-state exceptions on .NET
        /// Framework; later runtimes ignore it.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The finally guarantees base.Dispose runs even if an override of
            // ReleaseUnmanagedResources throws; the exception still propagates once the base has
            // cleaned up.
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                // Runs last and receives the same flag, so the base class can tell an explicit
                // dispose from finalization.
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionISlopedFlange : StructuralSectionHotRolled
    {
        /// <summary>
        /// Empty hook, as in the other section types; any override runs before the base class
        /// cleanup.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Derived-first order: this class's release, then StructuralSectionHotRolled.Dispose,
            // which runs even when the release throws.
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionCParallelFlange : StructuralSectionHotRolled
    {
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Same derived-first teardown as the I-shaped sections, ending in the hot-rolled base.
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionCSlopedFlange : StructuralSectionHotRolled
    {
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Own release first, then the base in finally, so a throwing override cannot skip base
            // cleanup.
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionLAngle : StructuralSectionHotRolled
    {
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The base call in finally keeps the shared hot-rolled teardown running for every
            // outcome of the release step.
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionStructuralTees : StructuralSectionHotRolled
    {
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Same order as the sibling hot-rolled sections; the disposing flag is passed through
            // unchanged.
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionISplitSlopedFlange : StructuralSectionHotRolled
    {
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Own release, then StructuralSectionHotRolled.Dispose with the same flag.
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionIWideFlange : StructuralSectionHotRolled
    {
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Derived-first teardown ending in the hot-rolled base.
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionRectangularBar : StructuralSectionRectangular
    {
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Chains to StructuralSectionRectangular instead of the hot-rolled base, so a different
        /// base cleanup runs after the empty release step.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionRoundBar : StructuralSectionRound
    {
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Chains to StructuralSectionRound; the finally still runs the base even if an override of
        /// the release step throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionIWelded : StructuralSectionRectangular
    {
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Although a welded shape, this class shares the rectangular base, so that base's
            // Dispose runs last.
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionRectangleHSS : StructuralSectionRectangular
    {
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Release step, then StructuralSectionRectangular.Dispose inside finally.
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }

    public partial class StructuralSectionRoundHSS : StructuralSectionRound
    {
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Release step, then StructuralSectionRound.Dispose, with the flag unchanged.
            try
            {
                this.ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
namespace Autodesk.Revit
{
    internal partial class WeakTransactionGroupHandle : IDisposable
    {
        /// <summary>
        /// Link block held by this handle; null before a link is set and again after
        /// deleteWeakPointer, which is what makes repeated disposal harmless.
        /// </summary>
        private unsafe NativeBlock1015* m_weakPtr;

        internal unsafe WeakTransactionGroupHandle()
        {
            // Starts with no link, so disposing a handle that never received one skips the Module1
            // call entirely.
            this.m_weakPtr = null;
        }

        private unsafe void deleteWeakPointer()
        {
            // Module1.etqu receives the link with 1u only when it is non-null. The finally clears
            // the field even if that call throws. Example: two Dispose calls; the first passes the
            // link and nulls it, and the second finds null and does nothing.
            try
            {
                NativeBlock1015* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.etqu(weakPtr, 1u);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        /// <summary>
        /// The flag is ignored: the link is handed on whether this is reached from Dispose() or
        /// with false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.deleteWeakPointer();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Tells the runtime not to run any finalizer for this instance once the link has been
            // released explicitly.
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit.DB
{
    public partial class TransactionGroup : IDisposable
    {
        /// <summary>
        /// Handle used when no owned pointer is set; readonly, so one handle serves the object's
        /// whole life and is disposed only in Dispose(true).
        /// </summary>
        private readonly Autodesk.Revit.WeakTransactionGroupHandle m_wpRefObject;
        /// <summary>
        /// Native object owned by this wrapper; when non-null it takes priority over the handle.
        /// </summary>
        private unsafe global::TransactionGroup* m_pOwnedObject;

        private protected unsafe global::TransactionGroup* getNativeObject()
        {
            global::TransactionGroup* result;
            // The owned pointer wins; only when it is null is the handle asked, through
            // getValidPtr.
            if (this.m_pOwnedObject != null)
            {
                result = this.m_pOwnedObject;
            }
            else
            {
                result = this.m_wpRefObject.getValidPtr();
            }
            return result;
        }

        /// <summary>
        /// Returns the same pointer as getNativeObject under a type-specific name for internal
        /// callers.
        /// </summary>
        internal unsafe global::TransactionGroup* getNativeObjectAsTransactionGroup()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With disposing true, the owned object is released first and the handle is disposed
            // in finally, so its link is cleared even if the release throws.
            if (disposing)
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)this.m_wpRefObject).Dispose();
                }
            }
            else
            {
                // Finalizer path: only the owned object is released, with false, and the handle is
                // left alone, as finalizers in the dispose pattern avoid touching other managed
                // objects.
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppresses finalization so Dispose(false) is not reached again after this explicit
            // release.
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit
{
    internal partial class WeakTransactionHandle : IDisposable
    {
        /// <summary>
        /// Link block for a transaction; cleared by deleteWeakPointer and starting as null from the
        /// constructor.
        /// </summary>
        private unsafe NativeBlock1005* m_weakPtr;

        private unsafe void deleteWeakPointer()
        {
            // Passes a non-null link with 1u to Module1.etqv, and nulls the field in finally so a
            // second call is a no-op even if the first throws.
            try
            {
                NativeBlock1005* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.etqv(weakPtr, 1u);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Same handling whatever the flag, since only the link needs releasing.
            this.deleteWeakPointer();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No link yet; a handle disposed in this state does nothing.
        /// </summary>
        internal unsafe WeakTransactionHandle()
        {
            this.m_weakPtr = null;
        }
    }
}
namespace Autodesk.Revit.DB
{
    public partial class Transaction : IDisposable
    {
        /// <summary>
        /// Handle consulted when m_pOwnedObject is null; Dispose(true) tolerates it being null.
        /// </summary>
        private readonly Autodesk.Revit.WeakTransactionHandle m_wpRefObject;
        /// <summary>
        /// Owned native transaction, preferred over the handle by getNativeObject.
        /// </summary>
        private unsafe global::Transaction* m_pOwnedObject;

        /// <summary>
        /// Explicit-dispose path: releases the owned object with true.
        /// </summary>
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Finalizer path: releases with false and nothing else.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        private protected unsafe global::Transaction* getNativeObject()
        {
            global::Transaction* result;
            // Falls back to the handle only when nothing is owned; with both unset the handle's
            // getValidPtr decides the outcome.
            if (this.m_pOwnedObject != null)
            {
                result = this.m_pOwnedObject;
            }
            else
            {
                result = this.m_wpRefObject.getValidPtr();
            }
            return result;
        }

        internal unsafe global::Transaction* getNativeObjectAsTransaction()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Owned release first, then the handle in finally, so the handle is disposed even when
            // the release throws.
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
                }
                finally
                {
                    // A transaction made over a document without the host's native one has no handle.
                    ((IDisposable)this.m_wpRefObject)?.Dispose();
                }
            }
            else
            {
                // Finalization releases only the owned object; the handle is not touched.
                this.ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit
{
    /// <summary>
    /// Handle to a native TransientGRepKeeper. Its pointer field is zero-initialized like every
    /// field, so a new handle holds no link.
    /// </summary>
    internal class WeakTransientHandle : IDisposable
    {
        private unsafe NativeBlock1034* m_weakPtr;

        internal unsafe global::TransientGRepKeeper* getValidPtr()
        {
            // Three steps in order: the link is checked with validateManagedInstance, resolved by
            // Module1.evbq, and the resolved pointer is checked with validateNativeInstance before
            // it is returned.
            Module1.validateManagedInstance((void*)this.m_weakPtr);
            global::TransientGRepKeeper* nativeObject = (global::TransientGRepKeeper*)Module1.evbq((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance((void*)nativeObject);
            return nativeObject;
        }

        private unsafe void deleteWeakPointer()
        {
            // A non-null link goes to Module1.etqw with 1u; the field is nulled in finally, so
            // repeated calls skip the Module1 call.
            try
            {
                NativeBlock1034* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.etqw(weakPtr, 1u);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.deleteWeakPointer();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Wrapper that may own a native TransientGRepKeeper or reach one through its weak handle.
    /// </summary>
    internal class TransientGRepKeeper : IDisposable
    {
        private readonly Autodesk.Revit.WeakTransientHandle m_wpRefObject;
        private unsafe global::TransientGRepKeeper* m_pOwnedObject;

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // A null owned pointer makes this a no-op, so release can run any number of times.
            if (this.m_pOwnedObject != null)
            {
                // Explicit dispose: the object is passed to Module1.firr and then deleted here.
                if (disposing)
                {
                    global::TransientGRepKeeper* ownedObject = this.m_pOwnedObject;
                    Module1.firr(ownedObject);
                    Module1.delete((void*)ownedObject);
                }
                else if (Module1.evni() != null)
                {
                    // Finalization does not delete: when Module1.evni returns a non-null
                    // application pointer, the object goes to Module1.ettm with Module1.evrh of
                    // that pointer; when evni returns null nothing receives it.
                    RevitApplication* application = Module1.evni();
                    Module1.ettm(Module1.evrh(application), this.m_pOwnedObject);
                }
                // Cleared on both paths, so getNativeObject afterwards falls back to the handle.
                this.m_pOwnedObject = null;
            }
        }

        protected unsafe global::TransientGRepKeeper* getNativeObject()
        {
            global::TransientGRepKeeper* result;
            // Owned pointer first, else the handle's validated pointer.
            if (this.m_pOwnedObject != null)
            {
                result = this.m_pOwnedObject;
            }
            else
            {
                result = this.m_wpRefObject.getValidPtr();
            }
            return result;
        }

        internal unsafe global::TransientGRepKeeper* getNativeObjectAsTransientGRepKeeper()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Releases the owned object, then disposes the handle in finally.
            if (disposing)
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)this.m_wpRefObject).Dispose();
                }
            }
            else
            {
                // Finalizer path: only the owned object is handled, with false.
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit
{
    /// <summary>
    /// Handle to a native TransmissionData; unlike the other handles shown, it can set its own link
    /// through assign.
    /// </summary>
    internal class WeakTransmissionHandle : IDisposable
    {
        private unsafe NativeBlock1044* m_weakPtr;

        /// <summary>
        /// No link until assign is called.
        /// </summary>
        internal unsafe WeakTransmissionHandle()
        {
            this.m_weakPtr = null;
        }

        /// <summary>
        /// Replaces any existing link with a new 8-byte block bound to pObject. Example:
        /// assign(null) drops the old link, allocates the block, binds it to a null target through
        /// Module1.evbv, and stores it, so m_weakPtr is non-null but bound to nothing.
        /// </summary>
        internal unsafe void assign(global::TransmissionData* pObject)
        {
            // Releases the previous link first, leaving m_weakPtr null until the new block is
            // stored.
            this.deleteWeakPointer();
            NativeBlock1044* link = (NativeBlock1044*)Module1.@new(8ul);
            // Stays false until binding succeeds; the finally uses it to free the block if
            // Module1.evbu or Module1.evbv throws.
            bool constructed = false;
            NativeBlock1044* result;
            try
            {
                // A null allocation skips binding and stores null.
                if (link != null)
                {
                    ReferenceableClass* target;
                    if (pObject != null)
                    {
                        // A non-null object is first passed through Module1.evbu, and the result
                        // becomes the link's target.
                        target = Module1.evbu((ReferenceableClass*)pObject);
                    }
                    else
                    {
                        target = null;
                    }
                    Module1.evbv((ProxyLink*)link, target);
                    result = link;
                }
                else
                {
                    result = null;
                }
                constructed = true;
            }
            finally
            {
                // Binding failed: the fresh block is deleted, and the exception leaves m_weakPtr
                // null as set by deleteWeakPointer.
                if (!constructed)
                {
                    Module1.delete((void*)link);
                }
            }
            // Reached only on success, so a partly built block is never stored.
            this.m_weakPtr = result;
        }

        internal unsafe global::TransmissionData* getValidPtr()
        {
            // Checks the link, resolves it with Module1.evbq, and checks the result, in that
            // order, before returning it.
            Module1.validateManagedInstance((void*)this.m_weakPtr);
            global::TransmissionData* nativeObject = (global::TransmissionData*)Module1.evbq((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance((void*)nativeObject);
            return nativeObject;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                // A non-null link is passed to Module1.etqx with 1u; the finally nulls it, so
                // assign and Dispose can both call this safely in sequence.
                NativeBlock1044* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.etqx(weakPtr, 1u);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Flag ignored; releasing the link is the whole teardown.
            this.deleteWeakPointer();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit.DB
{
    public partial class TransmissionData : IDisposable
    {
        /// <summary>
        /// Handle used when this wrapper owns no TransmissionData.
        /// </summary>
        private readonly Autodesk.Revit.WeakTransmissionHandle m_wpRefObject;
        /// <summary>
        /// Owned native object; null once released.
        /// </summary>
        private unsafe global::TransmissionData* m_pOwnedObject;

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // No-op when nothing is owned.
            if (this.m_pOwnedObject != null)
            {
                if (disposing)
                {
                    global::TransmissionData* ownedObject = this.m_pOwnedObject;
                    // Explicit dispose: Module1.firv, then delete.
                    Module1.firv(ownedObject);
                    Module1.delete((void*)ownedObject);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* application = Module1.evni();
                    // Finalization hands the object to Module1.ettp through the application
                    // pointer, and only when Module1.evni returns non-null.
                    Module1.ettp(Module1.evrh(application), this.m_pOwnedObject);
                }
                // Cleared on every path that had an owned object, making a second release a no-op.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::TransmissionData* getNativeObject()
        {
            global::TransmissionData* result;
            // Owned pointer first, then the handle's validated one.
            if (this.m_pOwnedObject != null)
            {
                result = this.m_pOwnedObject;
            }
            else
            {
                result = this.m_wpRefObject.getValidPtr();
            }
            return result;
        }

        internal unsafe global::TransmissionData* getNativeObjectAsTransmissionData()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Owned release before handle disposal, with the handle done in finally.
            if (disposing)
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)this.m_wpRefObject).Dispose();
                }
            }
            else
            {
                // Finalization releases only the owned object.
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Wrapper that only ever owns its native object; there is no weak handle to fall back on.
    /// </summary>
    public class ValueParsingOptions : IDisposable
    {
        /// <summary>
        /// Sole native pointer; both getters return it as is, so they yield null after release.
        /// </summary>
        private unsafe global::ValueParsingOptions* m_pOwnedObject;

        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // A null pointer makes release a no-op.
            if (this.m_pOwnedObject != null)
            {
                if (disposing)
                {
                    global::ValueParsingOptions* ownedObject = this.m_pOwnedObject;
                    // Explicit dispose: Module1.ewix, then delete.
                    Module1.ewix(ownedObject);
                    Module1.delete((void*)ownedObject);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* application = Module1.evni();
                    // Finalization: hands the object to Module1.euiq through the application
                    // pointer, and only when Module1.evni is non-null.
                    Module1.euiq(Module1.evrh(application), this.m_pOwnedObject);
                }
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::ValueParsingOptions* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::ValueParsingOptions* getNativeObjectAsValueParsingOptions()
        {
            return this.m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // No handle to dispose, so each path is a single release call.
            if (disposing)
            {
                this.ReleaseOnDispose();
            }
            else
            {
                this.ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit
{
    internal partial class WeakUpdaterDataHandle : IDisposable
    {
        /// <summary>
        /// Link block for updater data; nulled whenever it is released.
        /// </summary>
        private unsafe NativeBlock1095* m_weakPtr;

        private unsafe void deleteWeakPointer()
        {
            // Passes a non-null link to Module1.eucs with 1u and nulls the field in finally, so a
            // repeat call does nothing.
            try
            {
                NativeBlock1095* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.eucs(weakPtr, 1u);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.deleteWeakPointer();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace Autodesk.Revit.DB
{
    public partial class UpdaterData : IDisposable
    {
        /// <summary>
        /// Handle used when no UpdaterData is owned.
        /// </summary>
        private readonly Autodesk.Revit.WeakUpdaterDataHandle m_wpRefObject;
        private unsafe global::UpdaterData* m_pOwnedObject;

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Release only when something is owned; disposing uses Module1.fjcn plus delete, and
            // finalization passes it to Module1.eudq when Module1.evni is non-null.
            if (this.m_pOwnedObject != null)
            {
                if (disposing)
                {
                    global::UpdaterData* ownedObject = this.m_pOwnedObject;
                    Module1.fjcn(ownedObject);
                    Module1.delete((void*)ownedObject);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* application = Module1.evni();
                    Module1.eudq(Module1.evrh(application), this.m_pOwnedObject);
                }
                // Nulled on both paths so the wrapper then resolves through its handle.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::UpdaterData* getNativeObject()
        {
            global::UpdaterData* result;
            // Owned pointer if set, otherwise the handle's validated pointer.
            if (this.m_pOwnedObject != null)
            {
                result = this.m_pOwnedObject;
            }
            else
            {
                result = this.m_wpRefObject.getValidPtr();
            }
            return result;
        }

        internal unsafe global::UpdaterData* getNativeObjectAsUpdaterData()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Owned object first, handle in finally so it is disposed even if the release throws.
            if (disposing)
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)this.m_wpRefObject).Dispose();
                }
            }
            else
            {
                // Finalizer path leaves the handle untouched.
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
