/*
 * Frame analytical model adding two native pointers and one managed profile reference.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural
{
    using UInt64 = System.UInt64;
    using AnalyticalModel = global::Autodesk.Revit.DB.Structure.AnalyticalModel;

    /// <summary>
    /// Analytical Model for a Frame (Beam or Brace)
    /// </summary>
    [Guid("1FD5C4DD-078B-434d-BFCE-D275E586A295")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class AnalyticalModelFrame : AnalyticalModel
    {
        /// <summary>
        /// Untraced by the garbage collector, like the pointer below.
        /// </summary>
        unsafe private StructuralFramingAnalyticalModelGStep* m_pStructuralGeomStep;
      
        unsafe private FamilyInstance* m_pFamilyInstance;

        /// <summary>
        /// A managed reference despite the p prefix; null until assigned.
        /// </summary>
        private AnalyticalModelProfile m_pProfile;
    }
}
