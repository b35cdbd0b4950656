using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Annotation symbol corresponds to an occurrence of a Annotation family.
    /// </summary>
    /// <remarks>
    /// AnnotationSymbol is derived from FamilyInstance.
    /// </remarks>
    public partial class AnnotationSymbol : FamilyInstance
    {
        /// <summary>
        /// Sets AnnotationSymbolType used by this annotation symbol.
        /// </summary>
        public AnnotationSymbolType AnnotationSymbolType
        {
            set
            {
                // The message is the error text used when the type does not suit this annotation
                // symbol.
                this.setElementType(value, "Annotation symbol type is not valid for this annotation symbol.");
            }
        }
    }

    /// <summary>
    /// Annotation symbol type corresponds to a Annotation family type.
    /// </summary>
    /// <remarks>
    /// AnnotationSymbolType derives from FamilySymbol.
    /// </remarks>
    public class AnnotationSymbolType : FamilySymbol
    {
        /// <summary>
        /// Takes a native family symbol pointer, so any family symbol can be wrapped as this type;
        /// owned goes to the base wrapper.
        /// </summary>
        internal unsafe AnnotationSymbolType(global::FamilySymbol* @object, bool owned)
          : base(@object, owned)
        {
        }

        internal unsafe AnnotationSymbolType(global::FamilySymbol* @object)
          : base(@object)
        {
        }
    }
}
