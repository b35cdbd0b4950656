using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
    using ModelCurveProxy = global::Autodesk.Revit.Proxy.DB.ModelCurveProxy;
  /// <summary>
  /// This class is a general representation of a ModelCurve element.
  /// </summary>
  public partial class ModelCurve : CurveElement
  {
    /// <summary>
    /// Sets the subcategory of a model and detail curve element
    /// It is valid only in a Family document. Setting this property on project document causes InvalidOperation exception
    /// The value is stored through the BuiltInParameter.FAMILY_CURVE_GSTYLE_PLUS_INVISIBLE parameter.
    /// </summary>
    public GraphicsStyle Subcategory
    {
      set
      {
        if( !this.Document.IsFamilyDocument )
        {
          string msg = "This property is accessible only in family document.";
          // Checked before the null test, so a project document always throws
          // InvalidOperationException.
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIModelCurve.cpp", 107, "Autodesk::Revit::DB::ModelCurve::Subcategory::set"), msg);
        }

        // Null is rejected because the style's Id is written to the parameter.
        if( null == value )
        {
          string parameterName = "subcategory";
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIModelCurve.cpp", 109, "Autodesk::Revit::DB::ModelCurve::Subcategory::set"), parameterName);
        }

        // Stores the style Id through the same built-in parameter that CurveByPoints uses.
        Curve_Static.setCurveSubcategory(this, BuiltInParameter.FAMILY_CURVE_GSTYLE_PLUS_INVISIBLE, value.Id);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// To determine whether the ModelCurve is a reference line.
    /// </summary>
    /// <returns>True if the ModelCurve is a reference line, false if it is not.</returns>
    public unsafe bool IsReferenceLine
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Read only here; this class offers no setter for the reference-line flag.
        bool retval = CurveElem_Static.isReferenceLineNative((CurveElem*) this.getCurveElem());
        GC.KeepAlive(this);
        return retval;
      }
    }

    /// <summary>
    /// The internal constructor for ModelCurve objects.
    /// </summary>
    internal ModelCurve(object proxy) : base(proxy)
    {
    }

    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal ModelCurveProxy getProxyAsModelCurveProxy()
    {
      // Returns null when the proxy is not a ModelCurveProxy.
      return getProxy() as ModelCurveProxy;
    }
  }
}
