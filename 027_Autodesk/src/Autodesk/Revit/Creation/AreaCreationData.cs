using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.Creation
{
    using ViewPlan = global::Autodesk.Revit.DB.ViewPlan;
  /// <summary>
  /// The holder for the data that will be passed to Document.NewAreas() method to batch area creation.
  /// </summary>
  public class AreaCreationData
  {
    /// <summary>
    /// The area plan.
    /// </summary>
    internal ViewPlan m_areaView;

    /// <summary>
    /// The area creation point.
    /// </summary>
    internal global::Autodesk.Revit.DB.UV m_areaPoint;

    /// <summary>
    /// have tag on area or not.
    /// </summary>
    internal bool m_createTag;

    /// <summary>
    /// The tag point.
    /// </summary>
    private global::Autodesk.Revit.DB.UV m_tagPoint;

    /// <summary>
    /// Create a new area with input information, and it will automatically collect all the wall enclosing to determine the boundary of the area.
    /// </summary>
    /// <param name="areaView">The area plan view.</param>
    /// <param name="point">The XY coordinates for generating the area. The Z coordinate will be the level of the area plan view.</param>
    /// <remarks>The boundary of the area will be generated automatically from the moundling in the area plan view. 
    /// The created area is automatically get inserted into the document. No AreaScheme handling is needed for area creation in this case.</remarks>
    public AreaCreationData(ViewPlan areaView, global::Autodesk.Revit.DB.UV point)
    {
      // Neither argument is checked, so a null view or point is kept as given.
      m_areaView = areaView;
      m_areaPoint = point;
    }

    /// <summary>
    /// The tag point for the newly created area element; the location can not be inside area element.
    /// </summary>
    public global::Autodesk.Revit.DB.UV TagPoint
    {
      // m_tagPoint is never set by the constructor and stays null until assigned.
      get
      {
        return m_tagPoint;
      }
      // The value is stored as given, with no check that it lies outside the area.
      set
      {
        m_tagPoint = value;
      }
    }
  }
}
