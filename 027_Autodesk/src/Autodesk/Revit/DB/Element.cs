/*
 * Wraps a native element for managed code, reaching it through an owned pointer or, failing that,
 * a weak reference. Native access goes from getElement through getNativeObjectAsElement to
 * getNativeObject. Disposal follows the standard pattern: explicit Dispose releases unmanaged
 * resources with true and also disposes the weak reference, while the other path passes false.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Element : IDisposable
    {
        /// <summary>
        /// Consulted only when m_pOwnedObject is null.
        /// </summary>
        private readonly WeakElementReference m_wpRefObject;

        /// <summary>
        /// When set, this pointer takes precedence over the weak reference.
        /// </summary>
        private unsafe global::Element* m_pOwnedObject;

        private void OnFinalRelease()
        {
            ReleaseUnmanagedResources(true);
        }

        private void OnDestructor()
        {
            ReleaseUnmanagedResources(false);
        }

        public static ChangeType GetChangeTypeParameter(Parameter param)
        {
            // Forwards to the overload taking the parameter's Id, so param must not be null.
            return GetChangeTypeParameter(param.Id); 
        }

        /// <summary>
        /// Find the first instance of the given parameter by parameter name.
        /// </summary>
        /// <param name="name">Parameter name.</param>
        /// <returns>First instance of the parameter or null if not found.</returns>
        public Autodesk.Revit.DB.Parameter LookupParameter(string name)
        {
          IList<Parameter> parameters;
          parameters = GetParameters(name);

          // Several parameters may share a name; only the first is returned, and null is returned
          // when none match.
          if (parameters.Count > 0)
          {
            return parameters[0];
          }
          return null;
        }

        /**
         * Returns pointer to the unmanaged element.
         */
        unsafe internal global::Element* getElement()
        {
            return getNativeObjectAsElement();
        }

        /**
         * Returns pointer to unmanaged object.
         **/
        private protected unsafe global::Element* getNativeObject()
        {
            global::Element* ownedObject = m_pOwnedObject;
            global::Element* result;
            // Prefers the owned pointer; otherwise asks the weak reference for a valid pointer.
            if (ownedObject != null)
            {
                result = ownedObject;
            }
            else
            {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }

        /**
         * Returns pointer to unmanaged object as an element.
         **/
        unsafe internal global::Element* getNativeObjectAsElement()
        {
            return getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally block ensures the weak reference is disposed even if the release
                    // throws.
                    OnFinalRelease();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // This path leaves the weak reference undisposed.
                OnDestructor();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Resources are already released, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
