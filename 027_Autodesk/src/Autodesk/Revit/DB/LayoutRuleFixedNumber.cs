using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A FixedNumber type contains information to calculate the layout arrangment.
    /// </summary>
    public partial class LayoutRuleFixedNumber : LayoutRule
    {
        #region Class member variables
        /// <summary>
        ///Number of lines requested in to the space defined for the beam system array.
        /// </summary>
        private int m_numberOfLines;
        #endregion
        #region Custom functions
        /// <summary>
        /// The only field is a plain int line count, so nothing native is freed here. Both paths
        /// only pass through to LayoutRule.Dispose.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                }
                finally
                {
                    // 4. To call the super class framework for safety and don't change.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion
    }
}
