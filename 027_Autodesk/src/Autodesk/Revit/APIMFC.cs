/*
 * Wraps native objects in managed classes that share one disposal pattern. A wrapper holds a
 * native pointer it owns, a weak-pointer holder through which it reaches a native object it does
 * not own, or both. Dispose(true) passes an owned pointer to a Module1 release call and then
 * Module1.delete, and suppresses finalization. The finalizer path only hands the pointer to
 * Module1 together with the application object, and only when one exists. ComponentRepeater
 * enumerates its slots through an iterator that keeps a reference back to it, and
 * MapOfBridgeCreators keeps a static table of bridge creators keyed by managed type.
 */
using InterfaceBridgeCreator = global::Autodesk.Revit.DB.InterfaceBridgeCreator;
namespace Autodesk.Revit
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Process-wide state: every field is static, so all users of the class share one copy.
    /// </summary>
    internal class MfcApplicationState
    {
        private static bool m_initialised;
        private static unsafe _AFX_THREAD_STATE* m_pMainThreadState;
        private static unsafe AFX_MODULE_THREAD_STATE* m_pMainModuleThreadState;
        private static unsafe CWinThread* m_pMainThread;
        private static unsafe AFX_MODULE_STATE** m_ppMainModuleState;

        /// <summary>
        /// Runs once before the type is first used and leaves m_initialised false, so nothing
        /// counts as initialised until other code sets the flag.
        /// </summary>
        static MfcApplicationState()
        {
            m_initialised = false;
        }
    }
}

/// <summary>
/// Native-layout marker type of one byte with no fields; CopyFrom has an empty body, so copying one
/// of these changes nothing.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=1), System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeCppValue
{
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void CopyFrom(NativeCppValue* A_0, NativeCppValue* A_1)
    {
    }
}

namespace Autodesk.Revit
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds a native weak pointer to a RepeatingReferenceSource that the managed wrapper does not
    /// own, and turns it back into a usable native pointer on demand.
    /// </summary>
    internal class RevitWeakPointer : IDisposable
    {
        /// <summary>
        /// Null before it is set and again after deleteWeakPointer, so a null value means there is
        /// nothing left to release.
        /// </summary>
        private unsafe NativeBlock0705* m_weakPtr;

        /// <summary>
        /// Passes the weak pointer and the value 1 to Module1.cqvj only when it is non-null. The
        /// finally block clears the field even if that call throws, so a second Dispose, or the
        /// finalizer after a failed Dispose, never passes the same pointer again.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0705* ptrPtr1;
                NativeBlock0705* ptrPtr = this.m_weakPtr;
                if (ptrPtr != null)
                {
                    ptrPtr1 = ptrPtr;
                    Module1.cqvj(ptrPtr1, (uint) 1);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        /// <summary>
        /// Finalizer path: runs only when Dispose() was never called, because Dispose() suppresses
        /// finalization.
        /// </summary>
        ~RevitWeakPointer()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Both branches call the same release. Since the weak pointer is native memory and no
        /// other managed object is touched, the same cleanup serves the Dispose path and the
        /// finalizer path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The weak pointer is already cleared, so the finalizer is turned off to avoid a
            // second release pass.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Checks the stored weak pointer with validateManagedInstance, converts it through
        /// Module1.evbq, then checks the result with validateNativeInstance. The returned pointer
        /// has passed both checks, so callers can use it directly.
        /// </summary>
        internal unsafe RepeatingReferenceSource* getValidPtr()
        {
            Module1.validateManagedInstance(this.m_weakPtr);
            RepeatingReferenceSource* ptrPtr = (RepeatingReferenceSource*) Module1.evbq((ProxyLink*) this.m_weakPtr);
            Module1.validateNativeInstance(ptrPtr);
            return ptrPtr;
        }
    }
}

namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class RepeatingReferenceSource : IDisposable
    {
        /// <summary>
        /// Fallback route to the native object when this wrapper does not own one; getNativeObject
        /// uses it only when m_pOwnedObject is null.
        /// </summary>
        private readonly Autodesk.Revit.RevitWeakPointer m_wpRefObject;
        /// <summary>
        /// Native object this wrapper owns and must release; set to null once released.
        /// </summary>
        private unsafe global::RepeatingReferenceSource* m_pOwnedObject;

        ~RepeatingReferenceSource()
        {
            this.Dispose(false);
        }

        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// On Dispose the owned pointer goes to Module1.ffxb and then Module1.delete. On
        /// finalization it is not deleted here: it is passed with the result of Module1.evrh on the
        /// application pointer to Module1.erpx. If Module1.evni returns null, no release call is
        /// made.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::RepeatingReferenceSource* ptrPtr = this.m_pOwnedObject;
            if (ptrPtr != null)
            {
                // True only on the Dispose(true) path, so the delete below never runs on the
                // finalizer path.
                if (disposing)
                {
                    global::RepeatingReferenceSource* ptrPtr3 = ptrPtr;
                    Module1.ffxb(ptrPtr3);
                    Module1.delete(ptrPtr3);
                }
                else if (Module1.evni() != null)
                {
                    // Queried a second time and m_pOwnedObject re-read, so the hand-off uses the
                    // current field values.
                    RevitApplication* applicationPtr = Module1.evni();
                    ptrPtr = this.m_pOwnedObject;
                    Module1.erpx(Module1.evrh(applicationPtr), ptrPtr);
                }
                // Cleared in every case where a pointer was present, whichever branch ran, so a
                // repeated call finds null and does nothing.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Prefers the owned pointer. If none is owned, it goes through the weak holder, whose
        /// getValidPtr validates the pointer first. For example, a wrapper built around a non-owned
        /// object has m_pOwnedObject null and always takes the weak route.
        /// </summary>
        private protected unsafe global::RepeatingReferenceSource* getNativeObject()
        {
            global::RepeatingReferenceSource* ptrPtr = this.m_pOwnedObject;
            global::RepeatingReferenceSource* ptrPtr3;
            if (ptrPtr != null)
            {
                ptrPtr3 = ptrPtr;
            }
            else
            {
                ptrPtr3 = this.m_wpRefObject.getValidPtr();
            }
            return ptrPtr3;
        }

        internal unsafe global::RepeatingReferenceSource* getNativeObjectAsRepeatingReferenceSource()
        {
            return this.getNativeObject();
        }

        /// <summary>
        /// Disposing releases the owned object first, then disposes the weak holder in a finally so
        /// the holder is cleared even if the release throws. On finalization the holder is left
        /// alone: it has its own finalizer, and another finalizable object may already have been
        /// finalized.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
                }
                finally
                {
                    this.m_wpRefObject.Dispose();
                }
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

namespace Autodesk.Revit.DB
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class ComponentRepeater : Element, IEnumerable<ComponentRepeaterSlot>, IEnumerable
    {
        /// <summary>
        /// The owned flag is passed through to Element; the pointer is cast to the base native type
        /// that Element stores.
        /// </summary>
        internal unsafe ComponentRepeater(global::ComponentRepeater* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
        {
        }

        internal unsafe ComponentRepeater(global::ComponentRepeater* @object) : base((global::Element*) @object)
        {
        }

        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        internal virtual System.Collections.IEnumerator GetBasicIEnumerator()
        {
            return this.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetBasicIEnumerator();
        }

        /// <summary>
        /// Each call asks GetIteratorInternal for a fresh iterator, so two enumerations never share
        /// a position.
        /// </summary>
        public virtual IEnumerator<ComponentRepeaterSlot> GetEnumerator()
        {
            ComponentRepeaterIterator iterator = this.GetIteratorInternal();
            // The iterator stores this repeater, so the repeater stays reachable, and is not
            // finalized, while the iterator is still in use.
            iterator.SetReferenceToComponentRepeater(this);
            return iterator;
        }

        /// <summary>
        /// Releases this class's resources and then calls base.Dispose in a finally with the same
        /// flag. The base cleanup runs even if the derived release throws, and the derived part is
        /// always released before the base.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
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
                    this.ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}

namespace Autodesk.Revit.DB
{
    using Autodesk.Revit.Exceptions;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class ComponentRepeaterIterator : IEnumerator<ComponentRepeaterSlot>, IEnumerator
    {
        private ComponentRepeater m_referenceToComponentRepeater;
        private unsafe global::ComponentRepeaterIterator* m_pOwnedObject;

        /// <summary>
        /// The pointer is stored before the null check, so on a null argument the field is already
        /// null. When the finalizer later runs on the partly built object,
        /// ReleaseUnmanagedResources sees null and does nothing.
        /// </summary>
        internal unsafe ComponentRepeaterIterator(global::ComponentRepeaterIterator* @object)
        {
            this.m_pOwnedObject = @object;
            // Throws the library's own ArgumentNullException naming the parameter "object", not
            // the System type.
            if (@object == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\gensrc\APIComponentRepeaterIterator.cpp", 30, "Autodesk::Revit::DB::ComponentRepeaterIterator::ComponentRepeaterIterator"), "object");
            }
        }

        ~ComponentRepeaterIterator()
        {
            this.Dispose(false);
        }

        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Same pattern as the other wrappers. Dispose passes the iterator to Module1.ezyq and then
        /// deletes it. Finalization passes it with the application's Module1.evrh result to
        /// Module1.egip, and only when Module1.evni is non-null. The field is cleared afterwards
        /// either way.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ComponentRepeaterIterator* ptrPtr = this.m_pOwnedObject;
            if (ptrPtr != null)
            {
                if (disposing)
                {
                    global::ComponentRepeaterIterator* ptrPtr3 = ptrPtr;
                    Module1.ezyq(ptrPtr3);
                    Module1.delete(ptrPtr3);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* applicationPtr = Module1.evni();
                    ptrPtr = this.m_pOwnedObject;
                    Module1.egip(Module1.evrh(applicationPtr), ptrPtr);
                }
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Reads the current slot through GetCurrent each time it is accessed.
        /// </summary>
        public virtual ComponentRepeaterSlot Current
        {
            get
            {
                return this.GetCurrent();
            }
        }

        /// <summary>
        /// The untyped IEnumerator view returns the same value as the typed Current property.
        /// </summary>
        object IEnumerator.Current
        {
            get
            {
                return this.Current;
            }
        }

        /// <summary>
        /// Called by ComponentRepeater.GetEnumerator; a later call replaces the stored repeater.
        /// </summary>
        internal void SetReferenceToComponentRepeater(ComponentRepeater refToComponentRepeater)
        {
            this.m_referenceToComponentRepeater = refToComponentRepeater;
        }

        /// <summary>
        /// Unlike the weak-backed wrappers there is no fallback here, so after disposal this
        /// returns null.
        /// </summary>
        private protected unsafe global::ComponentRepeaterIterator* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::ComponentRepeaterIterator* getNativeObjectAsComponentRepeaterIterator()
        {
            return this.m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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

internal partial class MapOfBridgeCreators
{
    /// <summary>
    /// One table shared by the whole process, keyed by managed type; there is at most one creator
    /// per type.
    /// </summary>
    private static System.Collections.Generic.Dictionary<System.Type, InterfaceBridgeCreator> s_MapOfBridgeCreators = new System.Collections.Generic.Dictionary<System.Type, InterfaceBridgeCreator>();

    public static void add(System.Type managedType, InterfaceBridgeCreator creator)
    {
        // The indexer assignment replaces any creator already stored for the same type instead of
        // throwing, so the last registration wins.
        s_MapOfBridgeCreators[managedType] = creator;
    }

    /// <summary>
    /// Accepts the type when it equals the expected interface, or when it implements an interface
    /// found by the expected type's full name.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    private static bool validateInterfaceType(System.Type givenInterfaceType, System.Type expectedInterfaceType)
    {
        if (givenInterfaceType.Equals(expectedInterfaceType))
        {
            return true;
        }
        // Type.GetInterface returns null when no interface with that name is found. For example,
        // checking a type that implements the expected interface returns true, and an unrelated
        // type returns false.
        return (null != givenInterfaceType.GetInterface(expectedInterfaceType.FullName));
    }
}

/// <summary>
/// Fixed to eight bytes, the size of the single long field, so its layout matches the native value
/// it is used for.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=8), System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeValueBlock
{
    private long m_value;

    /// <summary>
    /// Passes the destination first and the source second to Module1.cqyh.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void AssignFrom(NativeValueBlock* A_0, NativeValueBlock* A_1)
    {
        Module1.cqyh(A_0, A_1);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void ReleaseValue(NativeValueBlock* A_0)
    {
        Module1.cqyi(A_0);
    }
}

namespace Autodesk.Revit
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Same weak-pointer holder as RevitWeakPointer, but for LabelUtils.
    /// </summary>
    internal class LabelUtilsWeakHandle : IDisposable
    {
        private unsafe NativeBlock028* m_weakPtr;

        /// <summary>
        /// Calls Module1.cqys with the pointer and 1 only when non-null; the finally clears the
        /// field even if that call throws.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock028* ptrPtr1;
                NativeBlock028* ptrPtr = this.m_weakPtr;
                if (ptrPtr != null)
                {
                    ptrPtr1 = ptrPtr;
                    Module1.cqys(ptrPtr1, (uint) 1);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        ~LabelUtilsWeakHandle()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Validates the stored pointer, converts it through Module1.evbq, and validates the result
        /// before returning it.
        /// </summary>
        internal unsafe LabelUtils* getValidPtr()
        {
            Module1.validateManagedInstance(this.m_weakPtr);
            LabelUtils* utilsPtr = (LabelUtils*) Module1.evbq((ProxyLink*) this.m_weakPtr);
            Module1.validateNativeInstance(utilsPtr);
            return utilsPtr;
        }
    }
}

namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class LabelUtils : IDisposable
    {
        /// <summary>
        /// Used by getNativeObject only when no owned pointer is held, and disposed along with this
        /// wrapper on the Dispose path.
        /// </summary>
        private readonly Autodesk.Revit.LabelUtilsWeakHandle m_wpRefObject;
        private unsafe global::LabelUtils* m_pOwnedObject;

        ~LabelUtils()
        {
            this.Dispose(false);
        }

        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Owned pointer goes to Module1.fehd and delete on Dispose. On finalization it goes to
        /// Module1.eoqk with the application's evrh result, and only if Module1.evni is non-null.
        /// The field is then cleared so a later call does nothing.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::LabelUtils* ptrPtr = this.m_pOwnedObject;
            if (ptrPtr != null)
            {
                if (disposing)
                {
                    global::LabelUtils* ptrPtr3 = ptrPtr;
                    Module1.fehd(ptrPtr3);
                    Module1.delete(ptrPtr3);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* applicationPtr = Module1.evni();
                    ptrPtr = this.m_pOwnedObject;
                    Module1.eoqk(Module1.evrh(applicationPtr), ptrPtr);
                }
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Owned pointer first; otherwise the weak handle resolves and validates one.
        /// </summary>
        private protected unsafe global::LabelUtils* getNativeObject()
        {
            global::LabelUtils* ptrPtr = this.m_pOwnedObject;
            global::LabelUtils* ptrPtr3;
            if (ptrPtr != null)
            {
                ptrPtr3 = ptrPtr;
            }
            else
            {
                ptrPtr3 = this.m_wpRefObject.getValidPtr();
            }
            return ptrPtr3;
        }

        internal unsafe global::LabelUtils* getNativeObjectAsLabelUtils()
        {
            return this.getNativeObject();
        }

        /// <summary>
        /// The weak handle is disposed in a finally so it is cleared even if releasing the owned
        /// object throws. The finalizer path does not touch it because it has its own finalizer.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
                }
                finally
                {
                    // Runs after ReleaseOnDispose whether or not that call threw.
                    this.m_wpRefObject.Dispose();
                }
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
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Weak-pointer holder with release logic only. It has no method that resolves the pointer; it
    /// only makes sure Module1.cqyx is called once on it.
    /// </summary>
    internal class WeakPointerHolder : IDisposable
    {
        private unsafe NativeStruct01* m_weakPtr;

        /// <summary>
        /// Clears the field in a finally, so even if Module1.cqyx throws, later Dispose or
        /// finalizer calls see null and skip the release.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct01* ptrPtr1;
                NativeStruct01* ptrPtr = this.m_weakPtr;
                if (ptrPtr != null)
                {
                    ptrPtr1 = ptrPtr;
                    Module1.cqyx(ptrPtr1, (uint) 1);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        ~WeakPointerHolder()
        {
            this.Dispose(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace Autodesk.Revit.Utility
{
    using System;
    using System.Runtime.InteropServices;
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;

    public partial class AssetPropertyFloatArray : AssetProperty
    {
        /// <summary>
        /// Casts the native pointer to the base property type and forwards the owned flag unchanged
        /// to AssetProperty.
        /// </summary>
        internal unsafe AssetPropertyFloatArray(APropertyFloat3* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((AProperty*) @object, owned)
        {
        }

        internal unsafe AssetPropertyFloatArray(APropertyFloat3* pObj) : base((AProperty*) pObj)
        {
        }
    }
}
