using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using CurveByPointsProxy = global::Autodesk.Revit.Proxy.DB.CurveByPointsProxy;
  /// <summary>
  /// This class is a general representation of a model curve in a specified point array.
  /// </summary>
  public partial class CurveByPoints : CurveElement
  {
    /// <summary>
    /// Constructor
    /// </summary>
    internal CurveByPoints(object proxy) : base(proxy)
    { }

    /// <summary>
    /// SketchPlane does not exist on CurveByPoints. Getting it returns null; setting it throws an exception. 
    /// </summary>
    public override SketchPlane SketchPlane
    {
      // Always null; there is no sketch plane to read for this element.
      get 
      {
        //CurveByPoints does not support this operation
        return null;
      }
      set
      {
        // Any assignment throws, including null, so callers must not copy a sketch plane onto this
        // element.
        string msg = "CurveByPoints does not support the SketchPlane property.";
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APICurveByPoints.cpp", 62, "Autodesk::Revit::DB::CurveByPoints::SketchPlane::set"), msg);
      }
    }

    /// <summary>
    /// To determine whether the CurveByPoints is a reference line.
    /// </summary>
    /// <returns>True if the CurveByPoints is a reference line, false if it is not.</returns>
    public unsafe bool IsReferenceLine
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Reads the flag straight from the native curve element; the pointer is only valid while
        // this wrapper is alive.
        bool retval = CurveElem_Static.isReferenceLineNative((CurveElem*) this.getCurveElem());
        // Prevents collection of this wrapper before the native call returns, which would
        // invalidate the pointer.
        GC.KeepAlive(this);
        return retval;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        // Writes the flag to the native curve element with no further checks in managed code.
        CurveElem_Static.setIsReferenceLine((CurveElem*) this.getCurveElem(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Sets the subcategory of a familycurve element
    /// It is valid only in a Family document. Setting this property on project document causes InvalidOperation exception
    /// The value is stored through the BuiltInParameter.FAMILY_CURVE_GSTYLE_PLUS_INVISIBLE parameter.
    /// </summary>
    public GraphicsStyle Subcategory
    {
      set
      {
        // The document kind is checked before the value, so a project document throws
        // InvalidOperationException even for a null value.
        if (!this.Document.IsFamilyDocument)
        {
          string msg = "This property is accessible only in family document.";
          throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APICurveByPoints.cpp", 206, "Autodesk::Revit::DB::CurveByPoints::Subcategory::set"), msg);
        }

        // A null style is rejected because its Id is needed to set the parameter.
        if (null == value)
        {
          string parameterName = "subcategory";

          throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APICurveByPoints.cpp", 208, "Autodesk::Revit::DB::CurveByPoints::Subcategory::set"), parameterName);
        }

        // The style is stored by its element Id through the built-in parameter, not as an object
        // reference.
        Curve_Static.setCurveSubcategory(this, BuiltInParameter.FAMILY_CURVE_GSTYLE_PLUS_INVISIBLE, value.Id);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// The reference type of the CurveByPoints.
    /// </summary>
    public unsafe ReferenceType ReferenceType
    {
      get
      {
        // The native enum is cast through int, so both enums must keep matching numeric values.
        int swigValue = (int) CurveElem_Static.getReferenceType((CurveElem*) this.getCurveElem());
        GC.KeepAlive(this);
        return (Autodesk.Revit.DB.ReferenceType) swigValue;
      }
      set
      {
        string parameterName = default(string), msg = default(string);
        // Undefined values, such as an arbitrary int cast to ReferenceType, are rejected before
        // they reach native code.
        if (!Enum.IsDefined(typeof(ReferenceType), value))
        {
          msg = "Please refer to Autodesk::Revit::DB::ReferenceType.";
          parameterName = "referenceType";
          throw new Autodesk.Revit.Exceptions.ArgumentOutOfRangeException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APICurveByPoints.cpp", 246, "Autodesk::Revit::DB::CurveByPoints::ReferenceType::set"), parameterName, msg);
        }
        // Casts across to the native enum by number; this is valid only because of the range check
        // above.
        CurveElem_Static.setReferenceType((CurveElem*) this.getCurveElem(), (CurveElem.ReferenceType) value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Get the member variable.
    /// </summary>
    internal unsafe CurveByPointsData* getCell()
    {
      // Reinterprets the native element as this type's data; the result is meaningful only while
      // this wrapper is kept alive.
      CurveByPointsData* retVal = (CurveByPointsData*) this.getElement();
      GC.KeepAlive(this);
      return retVal;
    }

    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal CurveByPointsProxy getProxyAsCurveByPointsProxy()
    {
      return getProxy() as CurveByPointsProxy;
    }
  }
}
