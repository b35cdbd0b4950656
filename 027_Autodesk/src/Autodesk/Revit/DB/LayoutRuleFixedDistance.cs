using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    using BeamSystemJustifyType = global::Autodesk.Revit.Enums.BeamSystemJustifyType;
    /// <summary>
    /// A FixedDistance type contains information to calculate the layout arrangment.
    /// </summary>
    public partial class LayoutRuleFixedDistance : LayoutRule
    {
        #region Class member variables
        /// <summary>
        ///Distance between lines, nominal.
        /// </summary>
        private double m_spacing;
        /// <summary>
        ///Defines the justification applied to align system lines.
        /// </summary>
        private BeamSystemJustifyType m_justifyType;
        #endregion
        #region Custom functions
        /// <summary>
        /// The fields are plain values, spacing and justification, so nothing native is freed here.
        /// Both paths only pass through to LayoutRule.Dispose.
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
