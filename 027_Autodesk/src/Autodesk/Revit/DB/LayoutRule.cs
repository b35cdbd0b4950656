using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A type contains information to calculate the layout arrangment.
    /// </summary>
    public abstract partial class LayoutRule : APIObject
    {
        #region Class member variables

        #endregion

        #region Class implementation (hidden from users by "private protected" access modifier)

        #endregion

        #region Constructor & Destructor
        
        #region Constructor
        /// <summary>
        /// Only derived rules in this assembly can construct a LayoutRule. The native pointer goes
        /// straight to APIObject unchanged.
        /// </summary>
        private protected unsafe LayoutRule(void* pVoid) : base(pVoid) {}
        #endregion

        #region Custom functions
        /// <summary>
        /// This class holds no resources of its own. The empty try keeps base.Dispose(true) in a
        /// finally, and both paths end in the base call.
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
        #endregion
    }
}
