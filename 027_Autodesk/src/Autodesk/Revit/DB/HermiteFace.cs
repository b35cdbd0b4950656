/*
 * Adds typed proxy access and reads one of two parameter arrays from the native Hermite surface
 * into a managed, read-only DoubleArray.
 */
using System;

namespace Autodesk.Revit.DB
{
    public partial class HermiteFace : Face
    {
        internal Autodesk.Revit.Proxy.DB.HermiteFaceProxy getProxyAsHermiteFaceProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.HermiteFaceProxy;
        }

        // Returns a copy of the array of values specified by index (0 or 1).
        public DoubleArray get_Params(int index)
        {
            unsafe
            {
                // Only indexes 0 and 1 are accepted; an index of 2, for example, takes the else
                // branch and throws ArgumentException.
                if ((index == 0 || index == 1))
                {
                    var thisPtr = getHermiteSurface();
                    DoubleArray ret = new DoubleArray();
                    // With no native surface the native call is skipped, and the caller still gets
                    // an empty array.
                    if (!(thisPtr == null))
                    {
                        DoubleVector* params_ptr = ret.container();
                        // The native call fills the array's own container directly rather than
                        // returning a new one.
                        NativeMethods.HermiteFace_getParams(thisPtr, index, params_ptr);
                    }
                    ret.IsReadOnlyInternal = true;
                    // Holds this face reachable until the native read has finished.
                    GC.KeepAlive(this);
                    return ret;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Geometry\\APIGeometryHermiteFace.cpp", 55, "Autodesk::Revit::DB::HermiteFace::Params::get"), string.Empty, string.Empty);
                }
            }
        }
    }
}
