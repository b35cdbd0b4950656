using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.Creation
{
    using StructuralType = global::Autodesk.Revit.Structural.Enums.StructuralType;
    using Line = global::Autodesk.Revit.DB.Line;
  /// <summary>
  /// The holder for the data that will be passed to Document.NewFamilyInstances() method to batch instance creation.
  /// </summary>
  public class FamilyInstanceCreationData
  {
    /// <summary>
    /// The location where the instance will be created.
    /// </summary>
    internal global::Autodesk.Revit.DB.XYZ m_location;

    /// <summary>
    /// The family symbol used to create the instance.
    /// </summary>
    internal global::Autodesk.Revit.DB.FamilySymbol m_symbol;

    /// <summary>
    /// The structural type of the instance to be created.
    /// </summary>
    internal StructuralType m_structuralType;

    /// <summary>
    /// The curve to define instance.
    /// </summary>
    internal global::Autodesk.Revit.DB.Curve m_curve;

    /// <summary>
    /// The level on which the instance to be placed.
    /// </summary>
    internal global::Autodesk.Revit.DB.Level m_level;

    /// <summary>
    /// The host of the new instance.
    /// </summary>
    internal global::Autodesk.Revit.DB.Element m_host;

    /// <summary>
    /// Input reference direction.
    /// </summary>
    internal global::Autodesk.Revit.DB.XYZ m_referenceDirection;

    /// <summary>
    /// The host face of the new instance.
    /// </summary>
    internal global::Autodesk.Revit.DB.Face m_face;

    /// <summary>
    /// The index of constructor.
    /// </summary>
    internal int m_ctorIndex;

    /// <summary>
    /// The rotation axis.
    /// </summary>
    private Line m_axis;

    /// <summary>
    /// The rotate angle.
    /// </summary>
    private double m_rotateAngle;

    /// <summary>
    /// Creates a new instance placed by a curve with face based hosted.
    /// </summary>
    /// <param name="face">Host face of the new instance.</param>
    /// <param name="position">The curve drived in x-y plane that defines instance.</param>
    /// <param name="symbol">The family symbol of the new instance.</param>
    /// <remarks>If the input face is obtained from the geometry of an existing solid or edge, 
    /// user should turn on the option "ComputeReferences" of GeometryObject to ensure the access of face reference of host element. 
    /// The face is directly used to create the new instance. After the new instance is constructed and committed, the face become invalid.</remarks>
    public FamilyInstanceCreationData(global::Autodesk.Revit.DB.Face face, Line position, global::Autodesk.Revit.DB.FamilySymbol symbol)
    {
      // Every field is assigned before any argument check, so a throw below never leaves a field
      // without a value; m_ctorIndex 8 marks this face-and-line overload.
      m_location = null;
      m_symbol = symbol;
      m_structuralType = StructuralType.NonStructural;
      m_curve = position;
      m_level = null;
      m_host = null;
      m_referenceDirection = null;
      m_face = face;
      m_ctorIndex = 8;
      m_axis = null;
      m_rotateAngle = 0.0;

      // Checks run in parameter order, so when several arguments are null the exception names the
      // first of face, position and symbol.
      if (null == face)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIBatchCreationData.cpp", 120, "Autodesk::Revit::Creation::FamilyInstanceCreationData::FamilyInstanceCreationData"), "face");
      }

      if (null == position)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIBatchCreationData.cpp", 122, "Autodesk::Revit::Creation::FamilyInstanceCreationData::FamilyInstanceCreationData"), "position");
      }

      if (null == symbol)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIBatchCreationData.cpp", 124, "Autodesk::Revit::Creation::FamilyInstanceCreationData::FamilyInstanceCreationData"), "symbol");
      }

      // A face without a Reference cannot be used as a host, so it is refused here, at
      // construction, rather than when the batch is created.
      if (face.Reference == null)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIBatchCreationData.cpp", 126, "Autodesk::Revit::Creation::FamilyInstanceCreationData::FamilyInstanceCreationData"), "The Reference of the input face is null.  If the face was obtained from Element.Geometry, make sure to turn on the option 'ComputeReferences'.", "face");
      }
    }

    /// <summary>
    /// Creates a new instance placed by a point with face based hosted.
    /// </summary>
    /// <param name="face">The face hosted the instance.</param>
    /// <param name="location">the location point of the face hosted instance in the world coordinate system.</param>
    /// <param name="referenceDirection">Input the reference direction vector for the instance of
    /// face based doubled hosted family type (Multi-Plane).</param>
    /// <param name="symbol">The family symbol used to create the instance.</param>
    /// <remarks>If the input face is obtained from the geometry of an existing solid or edge, 
    /// user should turn on the option "ComputeReferences" of GeometryObject to ensure the access of face reference of host element. 
    /// The face is directly used to create the new instance. After the new instance is constructed and committed, the face become invalid.</remarks>
    public FamilyInstanceCreationData(global::Autodesk.Revit.DB.Face face, global::Autodesk.Revit.DB.XYZ location, global::Autodesk.Revit.DB.XYZ referenceDirection, global::Autodesk.Revit.DB.FamilySymbol symbol)
    {
      // Same pattern as the face-and-line overload, with m_ctorIndex 7 for placement by a face, a
      // point and a reference direction.
      m_location = location;
      m_symbol = symbol;
      m_structuralType = StructuralType.NonStructural;
      m_curve = null;
      m_level = null;
      m_host = null;
      m_referenceDirection = referenceDirection;
      m_face = face;
      m_ctorIndex = 7;
      m_axis = null;
      m_rotateAngle = 0.0;

      if (null == face)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIBatchCreationData.cpp", 91, "Autodesk::Revit::Creation::FamilyInstanceCreationData::FamilyInstanceCreationData"), "face");
      }

      if (null == location)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIBatchCreationData.cpp", 93, "Autodesk::Revit::Creation::FamilyInstanceCreationData::FamilyInstanceCreationData"), "location");
      }

      if (null == referenceDirection)
      {
        // The exception names "direction" rather than "referenceDirection", so callers matching on
        // ParamName must use that name.
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIBatchCreationData.cpp", 95, "Autodesk::Revit::Creation::FamilyInstanceCreationData::FamilyInstanceCreationData"), "direction");
      }

      if (null == symbol)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIBatchCreationData.cpp", 97, "Autodesk::Revit::Creation::FamilyInstanceCreationData::FamilyInstanceCreationData"), "symbol");
      }

      // The Reference check comes last and is only reached once face, location, referenceDirection
      // and symbol are all non-null.
      if (face.Reference == null)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIBatchCreationData.cpp", 99, "Autodesk::Revit::Creation::FamilyInstanceCreationData::FamilyInstanceCreationData"), "The Reference of the input face is null.  If the face was obtained from Element.Geometry, make sure to turn on the option 'ComputeReferences'.", "face");
      }
    }

    /// <summary>
    /// Creates a new instance placed by a point with input host element.
    /// </summary>
    /// <param name="location">The location point of the host-hosted instance in the world coordinate system.</param>
    /// <param name="symbol">The family symbol used to create the instance.</param>
    /// <param name="referenceDirection">Input the reference direction vector for the instance of face based
    /// doubled hosted family type (Multi-Plane).</param>
    /// <param name="host">The host element.</param>
    /// <param name="structuralType">The structural type of the instance to be created.</param>
    public FamilyInstanceCreationData(global::Autodesk.Revit.DB.XYZ location, global::Autodesk.Revit.DB.FamilySymbol symbol, global::Autodesk.Revit.DB.XYZ referenceDirection, global::Autodesk.Revit.DB.Element host, StructuralType structuralType)
    {
      // The point-based overloads check nothing and leave unlisted fields at their defaults, so a
      // null argument is kept as given; m_ctorIndex 6 is placement by a point, a host and a
      // reference direction.
      m_location = location;
      m_symbol = symbol;
      m_structuralType = structuralType;
      m_host = host;
      m_referenceDirection = referenceDirection;
      m_ctorIndex = 6;
      m_rotateAngle = 0.0;
    }

    /// <summary>
    /// Creates a new instance placed by a point with input host element and level.
    /// </summary>
    /// <param name="location">The location point of the host-hosted instance in the world coordinate system.</param>
    /// <param name="symbol">The family symbol used to create the instance.</param>
    /// <param name="host">The host element.</param>
    /// <param name="level">The level on which the instance to be placed.</param>
    /// <param name="structuralType">The structural type of the instance to be created.</param>
    public FamilyInstanceCreationData(global::Autodesk.Revit.DB.XYZ location, global::Autodesk.Revit.DB.FamilySymbol symbol, global::Autodesk.Revit.DB.Element host, global::Autodesk.Revit.DB.Level level, StructuralType structuralType)
    {
      // m_ctorIndex 5 records placement by a point, a host and a level; m_referenceDirection,
      // m_curve and m_face stay null.
      m_location = location;
      m_symbol = symbol;
      m_structuralType = structuralType;
      m_level = level;
      m_host = host;
      m_ctorIndex = 5;
      m_rotateAngle = 0.0;
    }

    /// <summary>
    /// Creates a new instance placed by a point with hosted by an element.
    /// </summary>
    /// <param name="location">The location point of the host-hosted instance in the world coordinate system.</param>
    /// <param name="symbol">The family symbol used to create the instance.</param>
    /// <param name="host">The host element.</param>
    /// <param name="structuralType">The structural type of the instance to be created.</param>
    public FamilyInstanceCreationData(global::Autodesk.Revit.DB.XYZ location, global::Autodesk.Revit.DB.FamilySymbol symbol, global::Autodesk.Revit.DB.Element host, StructuralType structuralType)
    {
      // m_ctorIndex 4 records placement by a point and a host alone, with no level.
      m_location = location;
      m_symbol = symbol;
      m_structuralType = structuralType;
      m_host = host;
      m_ctorIndex = 4;
      m_rotateAngle = 0.0;
    }

    /// <summary>
    /// Creates a new instance placed by a point on a level.
    /// </summary>
    /// <param name="location">The location point of the instance in the world coordinate system.</param>
    /// <param name="symbol">The family symbol used to create the instance.</param>
    /// <param name="level">The level on which the instance to be placed.</param>
    /// <param name="structuralType">The structural type of the instance to be created.</param>
    public FamilyInstanceCreationData(global::Autodesk.Revit.DB.XYZ location, global::Autodesk.Revit.DB.FamilySymbol symbol, global::Autodesk.Revit.DB.Level level, StructuralType structuralType)
    {
      // m_ctorIndex 3 records placement by a point on a level, with no host.
      m_location = location;
      m_symbol = symbol;
      m_structuralType = structuralType;
      m_level = level;
      m_ctorIndex = 3;
      m_rotateAngle = 0.0;
    }

    /// <summary>
    /// Creates a new instance placed by a curve.
    /// </summary>
    /// <param name="curve">The curve drived in x-y plane that defines instance.</param>
    /// <param name="symbol">The family symbol used to create the instance.</param>
    /// <param name="level">The level on which the instance to be placed.</param>
    /// <param name="structuralType">The structural type of the instance to be created.</param>
    public FamilyInstanceCreationData(global::Autodesk.Revit.DB.Curve curve, global::Autodesk.Revit.DB.FamilySymbol symbol, global::Autodesk.Revit.DB.Level level, StructuralType structuralType)
    {
      // m_ctorIndex 2 is the only overload that sets m_curve without a face; m_location stays
      // null.
      m_symbol = symbol;
      m_structuralType = structuralType;
      m_curve = curve;
      m_level = level;
      m_ctorIndex = 2;
      m_rotateAngle = 0.0;
    }

    /// <summary>
    /// Creates a new instance placed by a point.
    /// </summary>
    /// <param name="location">The location point that defines instance.</param>
    /// <param name="symbol">The family symbol used to create the instance.</param>
    /// <param name="structuralType">The structural type of the instance to be created.</param>
    public FamilyInstanceCreationData(global::Autodesk.Revit.DB.XYZ location, global::Autodesk.Revit.DB.FamilySymbol symbol, StructuralType structuralType)
    {
      // m_ctorIndex 1 records placement by a point and structural type only, with level and host
      // left null.
      m_location = location;
      m_symbol = symbol;
      m_structuralType = structuralType;
      m_ctorIndex = 1;
      m_rotateAngle = 0.0;
    }

    /// <summary>
    /// Rotation axis. 
    /// If set to null, the instance will not be rotated.  
    /// If it is not null, the final instance will be rotated 	around 
    /// the axis of it with RotateAngle degrees after instance placement
    /// </summary>
    public Line Axis
    {
      // Axis is the only placement field a caller can change after construction, and a null axis
      // means no rotation.
      get
      {
        return m_axis;
      }
      set
      {
        m_axis = value;
      }
    }

    /// <summary>
    /// The angle used to rotate the placed instance.
    /// </summary>
    public double RotateAngle
    {
      get
      {
        return m_rotateAngle;
      }
      set
      {
        // NaN or infinity would make the rotation undefined, so only finite values are stored, and
        // on a throw the previous angle is kept; any finite value, including zero or a negative
        // one, is accepted.
        if (double.IsNaN(value) || double.IsInfinity(value))
        {
          throw new Autodesk.Revit.Exceptions.ArgumentException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIBatchCreationData.cpp", 141, "Autodesk::Revit::Creation::FamilyInstanceCreationData::RotateAngle::set"), "Value is not a finite number.", "value");
        }

        m_rotateAngle = value;
      }
    }
  }
}
