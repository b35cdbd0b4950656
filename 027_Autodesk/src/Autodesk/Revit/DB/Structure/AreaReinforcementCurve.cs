/*
 * Overrides CurveElement disposal for area reinforcement curves, running an empty release step
 * before the base teardown.
 */
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// A curve of an area reinforcement.
    /// </summary>
    /// <remarks>
    /// AreaReinforcementCurve derives from CurveElement.
    /// </remarks>
    public partial class AreaReinforcementCurve : CurveElement
    {
        private void ReleaseOnDispose()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Unlike the disposing path, the finalizer path has no release step and goes
                // straight to the base teardown.
                base.Dispose(false);
            }
        }
    }
}
