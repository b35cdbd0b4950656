namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A structure presents position of project in site.
  /// </summary>
  public partial class ProjectPosition : APIObject
  {
    /// <summary>
    /// The offsets and elevation are stored exactly as passed, with no conversion.
    /// </summary>
    private double m_ew;
    private double m_ns;
    private double m_elevation;
    private double m_angle;
  
   /// <summary>
   /// Constructor
   /// </summary>
   /// <param name="ew">Used to specifying the East/West Offset.
   /// The distance measured from project base point to left(-) or right(+) of the site origin</param>
   /// <param name="ns">Used to specifying the North/South Offset.
   /// The distance measured from project base point to back(-) or front(+)  of the site origin</param>
   /// <param name="elevation">Elevation of the project base point above project site elevation</param>
   /// <param name="angle">Used to specifying the angle.
   /// The angle described in the displayed project that the current project is
   /// rotated from true north measured clockwise.</param>
    public unsafe ProjectPosition(double ew, double ns, double elevation, double angle)
    : base((void*)null)
    {
      m_ew = ew;
      m_ns = ns;
      m_elevation = elevation;
      double angleInRange = 0;
      
      {
        // The angle is in radians and is folded into the range 0 to 2π. The value stored and read
        // back can therefore differ from the argument.
        angleInRange = Module1.putInRange(angle, 0.0, 6.28318530717958, null);
      }
      
      m_angle = angleInRange;
    }
  }
}
