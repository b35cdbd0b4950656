/*
 * Reads the native element behind a HostedSweepType as a SweepHostAttr, yielding null when the
 * element is missing or of another kind.
 */
namespace Autodesk.Revit.DB
{
    public partial class HostedSweepType : HostObjAttributes
    {
        #region Getters / Setters
        internal unsafe SweepHostAttr* getSweepHostAttr()
        {
            global::Element *pElem = getNativeObjectAsElement();
            // The isKindOf check against the runtime class keeps the cast from applying to
            // unrelated elements.
            if ((pElem != null) && ((AObject*)pElem)->isKindOf(SweepHostAttr.GetRuntimeClass()) != 0)
	            return (SweepHostAttr*)pElem;
            return null;
        }

        internal unsafe SweepHostAttr* getNativeObjectAsSweepHostAttr()
        {
            return getSweepHostAttr();
        }
    #endregion
    }
}
