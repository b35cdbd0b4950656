namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An element that contains indexed attributes used by line and text elements.
    /// </summary>
    public partial class LineAndTextAttrSymbol : ElementType
    {
        #region Class Implementation

        /// <summary>
        /// Function constructor to take managed ownership of object.
        /// </summary>
        internal unsafe LineAndTextAttrSymbol(global::LineAndTextAttrSymbol* pObject, bool bOwned) : base((global::ElementType*)pObject, bOwned)
        {
        }

        /// <summary>
        /// Function constructor to take managed ownership of object.
        /// </summary>
        internal unsafe LineAndTextAttrSymbol(global::LineAndTextAttrSymbol* pObject) : base((global::ElementType*)pObject)
        {
        }
        #endregion //Class Implementation
     }
}
