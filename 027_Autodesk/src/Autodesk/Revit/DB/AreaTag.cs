/*
 * Narrows the general spatial-element tag to area tags. Area casts the tagged element, returning
 * null when nothing is tagged and throwing when it is not an Area. AreaTagType forwards to the
 * base tag type.
 */
namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A tag displaying an area.
  /// </summary>
  public partial class AreaTag : SpatialElementTag
  {
    internal AreaTag(object proxy) : base(proxy)
    {
    }

    internal Autodesk.Revit.Proxy.DB.AreaTagProxy getProxyAsAreaTagProxy()
    {
      return getProxy() as Autodesk.Revit.Proxy.DB.AreaTagProxy;
    }

    public Area Area
    {
      get
      {
        SpatialElement element = this.SpatialElement;
        if (element == null)
        {
          return null;
        }
        // The as-cast yields null for any other SpatialElement subtype, so a tagged non-Area
        // reaches the throw below instead of returning null.
        Area area = element as Area;
        if (area == null)
        {
          string message = "Unexpected type of SpatialElement returned by SpatialElementTag";
          throw new Autodesk.Revit.Exceptions.InternalException(
            new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship\\2027_px64\\Source\\API\\ValteVio\\Objects\\Elements\\APIAreaTag.cpp", 55, "Autodesk::Revit::DB::AreaTag::Area::get"),
            message);
        }
        return area;
      }
    }

    public AreaTagType AreaTagType
    {
      get
      {
        // Returns null when the base tag type is not an AreaTagType.
        return SpatialElementTagType as AreaTagType;
      }
      set
      {
        // The value is handed to the base property without any type check here.
        SpatialElementTagType = value;
      }
    }
  }
}
