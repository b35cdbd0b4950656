using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An element with a store curve in the underlying implementation.
    /// </summary>
    /// <remarks>
    /// CurveElement derives from Element.
    /// </remarks>
#pragma warning disable 618
    public partial class CurveElement : Element
    {
        /// <summary>
        /// Wraps an element by document and id rather than by a native object pointer.
        /// </summary>
        internal unsafe CurveElement(global::ControlledDocAccess* doc, global::ElementId* id)
          : base(doc, id)
        {
        }

        internal unsafe CurveElement(CurveElem* @object, bool owned)
          : base((global::Element*)@object, owned)
        {
        }

        internal unsafe CurveElement(CurveElem* @object)
          : base((global::Element*)@object)
        {
        }

        internal unsafe CurveElem* getNativeObjectAsCurveElem()
        {
            return this.getCurveElem();
        }

        /// <summary>
        /// Returns the native sketch plane to use for this curve element; subclasses can override
        /// the choice.
        /// </summary>
        internal virtual unsafe global::SketchPlane* chooseSketchPlaneToSet(SketchPlane sketchPlane)
        {
            return Module1.evjt(sketchPlane.getNativeObjectAsSketchPlane(), this.Document.getADocument(), false);
        }

        internal Curve m_geometryCurve;

        /// <summary>
        /// Gets or sets the curve for this curve element.
        /// </summary>
        public Curve GeometryCurve
        {
            get
            {
                return m_geometryCurve;
            }
            set
            {
                // The false flag is passed unchanged to the setter.
                this.SetGeometryCurve(value, false);
            }
        }

    }
#pragma warning restore 618
}
