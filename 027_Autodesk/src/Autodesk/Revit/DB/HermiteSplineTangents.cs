namespace Autodesk.Revit.DB
{
    using System;

    using Autodesk;
    using Autodesk.Revit.Exceptions;

    /// <summary>
    /// A class containing information about HermiteSpline tangents.
    /// </summary>
    public class HermiteSplineTangents : IDisposable
    {
        /// <summary>
        /// Owns a native tangents object. Dispose deletes it, and the finalizer hands it to the
        /// application's releaser.
        /// </summary>
        private unsafe global::HermiteSplineTangents* m_pOwnedObject;

        internal unsafe HermiteSplineTangents(global::HermiteSplineTangents* @object)
        {
            m_pOwnedObject = @object;
            // A null object is rejected with ArgumentNullException, so a constructed instance
            // always starts with a non-null pointer.
            if (@object == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APICurveAPI.cpp", 420, "Autodesk::Revit::DB::HermiteSplineTangents::HermiteSplineTangents"), "object");
        }

        /// <summary>
        /// The tangent vector on the near side of the associated parameter value
        /// in the associated Hermite Spline.
        /// Complement of the vector is defined as [-1 * TangentStart].
        /// </summary>
        public XYZ TangentStart { get; set; }
        /// <summary>
        /// The tangent vector on the far side of the associated parameter value
        /// in the associated Hermite Spline.
        /// </summary>
        public XYZ TangentEnd { get; set; }

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::HermiteSplineTangents* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                // Explicit disposal deletes the object directly.
                if (disposing)
                {
                    Module1.delete((void*)pOwnedObject);
                }
                else if (Module1.GetApplication() != null)
                {
                    // From the finalizer thread the object goes to the application's releaser.
                    // With no application, the pointer is only cleared.
                    Module1.ReleaseHermiteSplineTangents(Module1.GetObjectReleaser(Module1.GetApplication()), m_pOwnedObject);
                }
                // The pointer is cleared, so a repeated release does nothing. The getters return
                // null from then on.
                m_pOwnedObject = null;
            }
        }

        private protected unsafe global::HermiteSplineTangents* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe global::HermiteSplineTangents* getNativeObjectAsHermiteSplineTangents()
        {
            return m_pOwnedObject;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Destroy();
            }
            else
            {
                ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Release has already happened, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }

        ~HermiteSplineTangents()
        {
            Dispose(false);
        }
    }
}
