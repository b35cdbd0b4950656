/*
 * Restricts editing on a generic form. The Name setter always throws, so a name cannot be assigned
 * through this type. The Subcategory setter writes the category's id into the
 * FAMILY_ELEM_SUBCATEGORY parameter through a native call.
 */
using System;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A generic form element.
  /// </summary>
  public partial class GenericForm : CombinableElement
  {
    public override string Name
    {
      set
      {
        // Every assignment fails with this message, whatever value is given.
        string message = "Name could not be set because it must be unique!";
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(
          new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIGenericForm.cpp", 63, "Autodesk::Revit::DB::GenericForm::Name::set"),
          message);
      }
    }

    public unsafe Category Subcategory
    {
      set
      {
        // Checked first because the category id is dereferenced below.
        if (value == null)
        {
          string argumentName = "subcategory";
          throw new Autodesk.Revit.Exceptions.ArgumentNullException(
            new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIGenericForm.cpp", 102, "Autodesk::Revit::DB::GenericForm::Subcategory::set"),
            argumentName);
        }
        // Builds a managed ElementId from the value that getCategoryId points to.
        ElementId categoryId = new ElementId(*value.getCategoryId());
        NativeMethods.SetElementParameter(this, BuiltInParameter.FAMILY_ELEM_SUBCATEGORY, categoryId);
        // Keeps this form reachable until the native parameter write has finished.
        System.GC.KeepAlive(this);
      }
    }

    internal Autodesk.Revit.Proxy.DB.GenericFormProxy getProxyAsGenericFormProxy()
    {
      return getProxy() as Autodesk.Revit.Proxy.DB.GenericFormProxy;
    }
  }
}
