using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A CurtainGridLine is a HostObject which supports hosted curtain grid line.
    /// </summary>
    public class CurtainGridLine : HostObject
    {
        #region Constructor
        
        /// <summary>
        /// Constructs a CurtainGridLine object from an internal MultiReference.
        /// </summary>
        internal unsafe CurtainGridLine(global::CurtainGridLine* @object, bool owned)
            : base((HostObj*)@object, owned)
        { }

        /// <summary>
        /// Constructs a CurtainGridLine object from an internal MultiReference.
        /// </summary>
        internal unsafe CurtainGridLine(global::CurtainGridLine* @object)
            : base((HostObj*)@object)
        { }
        #endregion
    }
}
