using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Structure
{
    using RebarShapeArcReferenceType = global::Autodesk.Revit.Structural.Enums.RebarShapeArcReferenceType;
    public partial class RebarShapeConstraint : IDisposable
    {
        // Weak reference for validity checking
        private readonly ShapeConstraintWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this wrapper owns the native constraint; it is released by
        /// ReleaseUnmanagedResources, declared in the other part of this partial class.
        /// </summary>
        private unsafe global::RebarShapeConstraint* m_pOwnedObject;

        /// <summary>
        /// Finalization passes false so the release step can avoid deleting native objects on the
        /// finalizer thread.
        /// </summary>
        ~RebarShapeConstraint()
        {
            Dispose(false);
        }

        /// <summary>
        /// Retrieves the native object.
        /// </summary>
        /// <remarks>
        /// This method is called from subclasses to return the native object.
        /// </remarks>
        private protected unsafe global::RebarShapeConstraint* getNativeObject()
        {
            // The owned pointer takes precedence; when it is null, the weak reference yields a
            // pointer only while the constraint is still alive.
            global::RebarShapeConstraint* ptr = m_pOwnedObject;
            if (ptr != null) return ptr;
            return m_wpRefObject.getValidPtr();
        }

        /// <summary>
        /// Internal accessor so other wrappers can read the pointer without subclassing.
        /// </summary>
        internal unsafe global::RebarShapeConstraint* getNativeObjectAsRebarShapeConstraint()
        {
            return getNativeObject();
        }

        /// <summary>
        /// Releases resources.
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The finally block disposes the weak reference even if the native release throws.
            try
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
            finally
            {
                // The weak reference is skipped during finalization because it may already have
                // been finalized.
                if (disposing)
                    m_wpRefObject.Dispose();
            }
        }

        /// <summary>
        /// Disposes this object.
        /// </summary>
        /// <remarks>
        /// This method is called to clean up resources associated with the object and
        /// make it unusable.  After calling this method, the object should not be reused.
        /// This function should be called once Revit does not need the object anymore, normally at the end of handling an External command.
        /// Revit needs to close all Transactions before this function is called.
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization so the native constraint is not handed back a second time.
            GC.SuppressFinalize(this);
        }
    } // RebarShapeConstraint

    /// <summary>
    /// Each derived constraint passes its native pointer up as the base type; all ownership and
    /// release logic stays in RebarShapeConstraint.
    /// </summary>
    public class RebarShapeConstraint180DegreeBendArcLength : RebarShapeConstraint
    {
        /// <summary>
        /// The owned flag decides whether the base class releases the native object.
        /// </summary>
        internal unsafe RebarShapeConstraint180DegreeBendArcLength(global::RebarShapeConstraint180DegreeBendArcLength* @object, bool owned)
            : base((global::RebarShapeConstraint*)@object, owned)
        {
        }

        internal unsafe RebarShapeConstraint180DegreeBendArcLength(global::RebarShapeConstraint180DegreeBendArcLength* @object)
            : base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// A public constructor creates a new native object and always passes owned as true, so
        /// disposing this wrapper releases it.
        /// </summary>
        public unsafe RebarShapeConstraint180DegreeBendArcLength(ElementId paramId)
            : base((global::RebarShapeConstraint*)ValteVioPINVOKE.new_RebarShapeConstraint180DegreeBendArcLength__SWIG_0(paramId), true)
        {
        }

        /// <summary>
        /// Hides the base method with an empty body; the subclass has nothing of its own to
        /// release, and the native object is released through the base class.
        /// </summary>
        protected new virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Releases resources. 
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in a finally block so the base class's native release and
            // weak-reference cleanup are not skipped if the subclass step throws.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // The base class deletes the owned native constraint and disposes the weak
                    // reference.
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
                    // Lets the base class hand the object back to the application on the finalizer
                    // path.
                    base.Dispose(false);
                }
            }
        }
    } // RebarShapeConstraint180DegreeBendArcLength

    public class RebarShapeConstraint180DegreeBendRadius : RebarShapeConstraint
    {
        internal unsafe RebarShapeConstraint180DegreeBendRadius(global::RebarShapeConstraint180DegreeBendRadius* @object, bool owned)
            : base((global::RebarShapeConstraint*)@object, owned)
        {
        }

        internal unsafe RebarShapeConstraint180DegreeBendRadius(global::RebarShapeConstraint180DegreeBendRadius* @object)
            : base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Owned by this wrapper; the reference type is passed straight to the native constructor.
        /// </summary>
        public unsafe RebarShapeConstraint180DegreeBendRadius(ElementId paramId, RebarShapeArcReferenceType refType)
            : base((global::RebarShapeConstraint*)ValteVioPINVOKE.new_RebarShapeConstraint180DegreeBendRadius(paramId, refType), true)
        {
        }

        /// <summary>
        /// Intentionally empty; the native object is released by the base class.
        /// </summary>
        protected new virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Releases resources. 
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The base Dispose call sits in a finally block so it always runs.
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
    } // RebarShapeConstraint180DegreeBendRadius

    public class RebarShapeConstraint180DegreeDefaultBend : RebarShapeConstraint
    {
        internal unsafe RebarShapeConstraint180DegreeDefaultBend(global::RebarShapeConstraint180DegreeDefaultBend* @object, bool owned)
            : base((global::RebarShapeConstraint*)@object, owned)
        {
        }

        internal unsafe RebarShapeConstraint180DegreeDefaultBend(global::RebarShapeConstraint180DegreeDefaultBend* @object)
            : base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Parameterless, but it still allocates an owned native constraint that needs disposal.
        /// </summary>
        public unsafe RebarShapeConstraint180DegreeDefaultBend()
            : base((global::RebarShapeConstraint*)ValteVioPINVOKE.new_RebarShapeConstraint180DegreeDefaultBend(), true)
        {
        }

        /// <summary>
        /// Intentionally empty; release is left to RebarShapeConstraint.
        /// </summary>
        protected new virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Releases resources. 
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The base Dispose call is placed in a finally block so it always runs, whichever flag
            // is passed.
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
    } // RebarShapeConstraint180DegreeDefaultBend

    public class RebarShapeConstraintAngleFromFixedDir : RebarShapeConstraint
    {
        internal unsafe RebarShapeConstraintAngleFromFixedDir(global::RebarShapeConstraintAngleFromFixedDir* @object, bool owned)
            : base((global::RebarShapeConstraint*)@object, owned)
        {
        }

        internal unsafe RebarShapeConstraintAngleFromFixedDir(global::RebarShapeConstraintAngleFromFixedDir* @object)
            : base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// The sign and direction are passed to the native constructor unchanged; no range check
        /// happens on this side.
        /// </summary>
        public unsafe RebarShapeConstraintAngleFromFixedDir(ElementId paramId, int sign, UV direction)
            : base((global::RebarShapeConstraint*)ValteVioPINVOKE.new_RebarShapeConstraintAngleFromFixedDir__SWIG_0(paramId, sign, direction), true)
        {
        }

        /// <summary>
        /// Intentionally empty; release is left to the base class.
        /// </summary>
        protected new virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Releases resources. 
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Keeps base.Dispose in a finally block so the base release is never skipped.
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
    } // RebarShapeConstraintAngleFromFixedDir

    public class RebarShapeConstraintArcLength : RebarShapeConstraint
    {
        internal unsafe RebarShapeConstraintArcLength(global::RebarShapeConstraintArcLength* @object, bool owned)
            : base((global::RebarShapeConstraint*)@object, owned)
        {
        }

        internal unsafe RebarShapeConstraintArcLength(global::RebarShapeConstraintArcLength* @object)
            : base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Creates an owned native object that the base class frees on Dispose.
        /// </summary>
        public unsafe RebarShapeConstraintArcLength(ElementId paramId)
            : base((global::RebarShapeConstraint*)ValteVioPINVOKE.new_RebarShapeConstraintArcLength__SWIG_0(paramId), true)
        {
        }

        /// <summary>
        /// Intentionally empty; there is no subclass-specific native state.
        /// </summary>
        protected new virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Releases resources. 
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The base Dispose call runs in a finally block regardless of what the subclass step
            // does.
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
    } // RebarShapeConstraintArcLength

    public class RebarShapeConstraintChordLength : RebarShapeConstraint
    {
        internal unsafe RebarShapeConstraintChordLength(global::RebarShapeConstraintChordLength* @object, bool owned)
            : base((global::RebarShapeConstraint*)@object, owned)
        {
        }

        internal unsafe RebarShapeConstraintChordLength(global::RebarShapeConstraintChordLength* @object)
            : base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Creates an owned native constraint; the base class releases it.
        /// </summary>
        public unsafe RebarShapeConstraintChordLength(ElementId paramId)
            : base((global::RebarShapeConstraint*)ValteVioPINVOKE.new_RebarShapeConstraintChordLength__SWIG_0(paramId), true)
        {
        }

        /// <summary>
        /// Intentionally empty; release is left to RebarShapeConstraint.
        /// </summary>
        protected new virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Releases resources. 
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in a finally block so the base release always happens.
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
    } // RebarShapeConstraintChordLength

    public class RebarShapeConstraintCircumference : RebarShapeConstraint
    {
        internal unsafe RebarShapeConstraintCircumference(global::RebarShapeConstraintCircumference* @object, bool owned)
            : base((global::RebarShapeConstraint*)@object, owned)
        {
        }

        internal unsafe RebarShapeConstraintCircumference(global::RebarShapeConstraintCircumference* @object)
            : base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Owned by this wrapper; the reference type goes straight to the native constructor.
        /// </summary>
        public unsafe RebarShapeConstraintCircumference(ElementId paramId, RebarShapeArcReferenceType refType)
            : base((global::RebarShapeConstraint*)ValteVioPINVOKE.new_RebarShapeConstraintCircumference(paramId, refType), true)
        {
        }

        /// <summary>
        /// Intentionally empty; the base class frees the native object.
        /// </summary>
        protected new virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Releases resources. 
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Keeps the base release in a finally block on both the disposal and finalizer paths.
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
    } // RebarShapeConstraintCircumference

    public class RebarShapeConstraintDiameter : RebarShapeConstraint
    {
        internal unsafe RebarShapeConstraintDiameter(global::RebarShapeConstraintDiameter* @object, bool owned)
            : base((global::RebarShapeConstraint*)@object, owned)
        {
        }

        internal unsafe RebarShapeConstraintDiameter(global::RebarShapeConstraintDiameter* @object)
            : base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// Creates an owned native constraint; the base class releases it on disposal.
        /// </summary>
        public unsafe RebarShapeConstraintDiameter(ElementId paramId, RebarShapeArcReferenceType refType)
            : base((global::RebarShapeConstraint*)ValteVioPINVOKE.new_RebarShapeConstraintDiameter(paramId, refType), true)
        {
        }

        /// <summary>
        /// Intentionally empty; there is no subclass-specific native state.
        /// </summary>
        protected new virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Releases resources. 
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The base Dispose call is in a finally block so it is never skipped.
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
    } // RebarShapeConstraintDiameter

    public class RebarShapeConstraintSegmentLength : RebarShapeConstraint
    {
        /// <summary>
        /// The internal constructors take a RebarShapeConstraintEdgeLength pointer rather than one
        /// named after this class; it is cast to the base type like the others.
        /// </summary>
        internal unsafe RebarShapeConstraintSegmentLength(RebarShapeConstraintEdgeLength* @object, bool owned)
            : base((global::RebarShapeConstraint*)@object, owned)
        {
        }

        internal unsafe RebarShapeConstraintSegmentLength(RebarShapeConstraintEdgeLength* @object)
            : base((global::RebarShapeConstraint*)@object)
        {
        }

        /// <summary>
        /// The two end reference types are passed in order, refType0 then refType1, to the native
        /// constructor, and the result is owned.
        /// </summary>
        public unsafe RebarShapeConstraintSegmentLength(ElementId paramId, RebarShapeSegmentEndReferenceType refType0, RebarShapeSegmentEndReferenceType refType1)
            : base((global::RebarShapeConstraint*)ValteVioPINVOKE.new_RebarShapeConstraintSegmentLength(paramId, refType0, refType1), true)
        {
        }

        /// <summary>
        /// Intentionally empty; the base class frees the native object.
        /// </summary>
        protected new virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Releases resources. 
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in a finally block so the base class always releases the
            // constraint and its weak reference.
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
    } // RebarShapeConstraintSegmentLength
} // Autodesk::Revit::DB::Structure
