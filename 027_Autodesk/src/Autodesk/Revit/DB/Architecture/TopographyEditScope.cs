/*
 * Wraps a native topography edit scope as a managed EditScope by upcasting the native pointer and
 * handing it, with an ownership flag, to the base class. The public constructor builds the pointer
 * from a document and transaction name and always claims ownership. Disposal first calls the
 * overridable ReleaseUnmanagedResources hook, then the base Dispose with the same flag.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.ExternalService;
using System.Runtime.ExceptionServices;
namespace Autodesk.Revit.DB.Architecture
{
    public class TopographyEditScope : Autodesk.Revit.DB.EditScope
    {
        
        /// <summary>
        /// The owned flag is forwarded unchanged to the base.
        /// </summary>
        internal unsafe TopographyEditScope(global::TopographyEditScope* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : 
                base(((global::EditScope*)(@object)), owned)
        {
        }
        
        /// <summary>
        /// Omits owned, so the base constructor's own default applies.
        /// </summary>
        internal unsafe TopographyEditScope(global::TopographyEditScope* @object) : 
                base(((global::EditScope*)(@object)))
        {
        }
        
        /// <summary>
        /// Passing true marks the newly created native scope as owned by this wrapper.
        /// </summary>
        public unsafe TopographyEditScope(Document document, string transactionName) : 
                base(((global::EditScope*)(Module1.etna(document, transactionName))), true)
        {
        }
        
        private void DisposeManaged()
        {
            this.ReleaseUnmanagedResources(true);
        }
        
        private void DisposeUnmanaged()
        {
            this.ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// Empty here; subclasses may override it to free their own resources.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        
        [HandleProcessCorruptedStateExceptionsAttribute()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if ((disposing != false))
            {
                // The finally block makes base disposal run even if the hook throws.
                try
                {
                    this.ReleaseUnmanagedResources(true);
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
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
