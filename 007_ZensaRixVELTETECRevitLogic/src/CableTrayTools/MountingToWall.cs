/*
 * Places wall-mounted support family instances along cable tray runs, aligned either to a chosen
 * wall or, without one, to the trays' own connector axes. Each segment is handled once. The tray
 * normal decides whether the vertical-variant type parameters apply, and a symbol and spacing are
 * read from the type. With a wall, the run is checked for parallelism and moved toward it by a
 * distance built from the wall face, tray size and support distance. Instances are then created at
 * spacing points, tied to the tray under each point, tilted and turned. Type names without a
 * symbol collect in a static field that is reported once per call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Structure;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
  public static class MountingToWall
  {
    #region CONST

    /// <summary>
    /// Shared tolerance for vector comparisons, angles and projection distances.
    /// </summary>
    private const double Tolerance = 0.001;
    /// <summary>
    /// Fallback spacing in millimetres, converted to feet when the type has no interval parameter.
    /// </summary>
    private const double DefaultInterval = 1000;

    #endregion

    #region FIELD

    /// <summary>
    /// Collects one indented line per type name that lacks a wall symbol; it is reset at the start
    /// of the list-based Create.
    /// </summary>
    private static string _errorSymbolMountingWall;

    #endregion

    #region PUBLIC METHODS

    /// <summary>
    /// Expands the tray to its segment and delegates; exceptions are only logged.
    /// </summary>
    public static void Create(CableTray cableTray, Wall wall = null, XYZ point = null)
    {
      try
      {
        IList<CableTray> cableTrays = cableTray.GetCableTraySegment();
        Create(cableTrays, wall, point);
      }
      catch (Exception e)
      {
        Logger.Error(e);
      }
    }

    public static void Create(IList<CableTray> cableTrays, Wall wall = null, XYZ pointMounting = null)
    {
      try
      {
        var idsUsed = new List<ElementId>();
        // Unlike the floor variant, MountingDelete.Delete runs for every tray orientation whenever
        // no placement point is given.
        if (pointMounting == null) MountingDelete.Delete(cableTrays);
        Document document = cableTrays.FirstOrDefault()?.Document;
        if (document == null)
        {
          Logger.Error(new NullReferenceException($"'{nameof(cableTrays)} is null'"));
          return;
        }
        _errorSymbolMountingWall = string.Empty;
        // All trays in the list are processed, with no orientation filter.
        foreach (CableTray cableTray in cableTrays)
        {
          if (idsUsed.Contains(cableTray.Id)) continue;
          CreateMountingWall(cableTray, wall, idsUsed, pointMounting);
        }
        if (!string.IsNullOrWhiteSpace(_errorSymbolMountingWall))
          TaskDialogExtension.Error($"{SDK.Properties.TaskDialogTexts.ErrorSymbolMountingWall}\n{_errorSymbolMountingWall}");
      }
      catch (Exception e)
      {
        Logger.Error(e);
      }
    }

    #endregion

    #region HELPER

    private static void CreateMountingWall(CableTray cableTray, Wall wall, List<ElementId> idsUsed, XYZ pointMounting)
    {
      try
      {
        Document document = cableTray.Document;
        var cableTrayType = (CableTrayType) document.GetElement(cableTray.GetTypeId());
        // All segment ids are recorded before any check, so a segment that fails the parallel test
        // is not retried through its other trays.
        IList<CableTray> lstCableTrays = cableTray.GetCableTraySegment();
        idsUsed.AddRange(lstCableTrays.Select(n => n.Id));
        XYZ normalCableTray = cableTray.CurveNormal;
        // True when, with a wall, the tray normal is parallel to the wall orientation, or, without
        // a wall, the normal is horizontal (Z within 0.001 of 0).
        bool isVertCableTray = (wall != null && normalCableTray.CrossProduct(wall.Orientation).
          IsAlmostEqualTo(new XYZ(0, 0, 0), Tolerance))
          || (wall == null && Math.Abs(normalCableTray.Z) < Tolerance);
        // Spacing comes from the vertical or the standard interval parameter, else 1000 mm
        // converted to feet.
        double interval = isVertCableTray
          ? cableTrayType.get_Parameter(Guids.IntervalMountingWallVert)?.AsDouble()
          ?? DefaultInterval.Convert(ConvertMode.MilliMetersToFeets)
          : cableTrayType.get_Parameter(Guids.IntervalMountingWall)?.AsDouble()
          ?? DefaultInterval.Convert(ConvertMode.MilliMetersToFeets);
        FamilySymbol familySymbol = GetFamilySymbol(cableTrayType, isVertCableTray);
        Curve lineCableTrays = lstCableTrays.GetLineCableTraySegment();
        // With no symbol, distanceTo is 0; instance creation then fails on the null symbol and is
        // logged, so no mounting is placed.
        double distanceTo = familySymbol?.get_Parameter(Guids.DistanceToSupport)?.AsDouble() ?? 0;
        double angleSegmentToWall = 0;
        XYZ vector;
        if (wall != null)
        {
          Curve wallCurve = (wall.Location as LocationCurve).Curve;
          // The unit horizontal direction from the run's start point to its foot on the wall's
          // unbounded line.
          vector = lineCableTrays.GetEndPoint(0).GetDirectonOnPlaneToCurve(wallCurve);
          // The difference of the run's and the wall's in-plane angles from X; parallel lines give
          // 0, ±π or 2π.
          angleSegmentToWall = ((Line) lineCableTrays).Direction.AngleOnPlaneTo(XYZ.BasisX, XYZ.BasisZ) 
            - ((Line) wallCurve).Direction.AngleOnPlaneTo(XYZ.BasisX, XYZ.BasisZ);
          // Example: a start point 2.0 ft from the wall centerline with a 0.5 ft wall width gives
          // 1.75 ft to the face; a 0.5 ft tray and distanceTo 0.25 ft then give moveValue 1.75 -
          // 0.25 - 0.25 = 1.25.
          double distToWall = wallCurve.DistanceOnPlaneTo(lineCableTrays.GetEndPoint(0)) - wall.Width / 2;
          double widthCt = isVertCableTray ? cableTray.Height : cableTray.Width;
          double moveValue = distToWall - widthCt / 2 - distanceTo;
          // A non-parallel run shows an error and returns before anything is moved.
          if (!CheckParallelCableTrayAndWall(wall, normalCableTray, isVertCableTray, angleSegmentToWall)) return;
          lineCableTrays = lstCableTrays.MoveCableTrays(ref pointMounting, vector, moveValue);
        }
        else
        {
          // Without a wall, the direction comes from the start connector's axes; a null result
          // makes vector.Negate below throw, which the catch logs.
          vector = GetVector(cableTray, isVertCableTray);
        }
        // Without a wall this check always passes.
        if (!CheckParallelCableTrayAndWall(wall, normalCableTray, isVertCableTray, angleSegmentToWall)) return;
        var idsMountings = new Dictionary<ElementId, CableTray>();
        Dictionary<Curve, CableTray> linesCableTray =
          lstCableTrays.ToDictionary(
            cableTrayInSegment => (cableTrayInSegment.Location as LocationCurve).Curve);
        List<XYZ> points = pointMounting != null
          ? new List<XYZ> { pointMounting }
          : CableTrayMounting.GetPointsOnLine(lineCableTrays, interval, -1);
        // The angle of the reversed direction, measured from the Y axis about Z, in the range 0 to
        // 2π.
        double angleXY = vector.Negate().AngleOnPlaneTo(XYZ.BasisY, XYZ.BasisZ);
        // The unsigned tilt between the tray normal and Z, from 0 to π.
        double angleXZ = normalCableTray.AngleTo(XYZ.BasisZ);
        // For trays that are not vertical-variant, the tilt takes its sign from the quadrant of
        // angleXY and the sign of the normal's X or Y; a zero component makes the tilt 0. Example:
        // angleXY 0 and normal (0.5, 0, 0.866) give +30°.
        if (!isVertCableTray)
        {
          if (angleXY < Math.PI / 2 || angleXY > Math.PI * 1.5) angleXZ *= Math.Sign(normalCableTray.X);
          else if (Math.Abs(angleXY - Math.PI / 2) < Tolerance) angleXZ *= -Math.Sign(normalCableTray.Y);
          else if (angleXY > Math.PI / 2 && angleXY < Math.PI * 1.5) angleXZ *= -Math.Sign(normalCableTray.X);
          else if (Math.Abs(angleXY - Math.PI * 1.5) < Tolerance) angleXZ *= Math.Sign(normalCableTray.Y);
        }
        foreach (XYZ point in points)
        {
          CableTray cableTrayOfMounting = GetCableTrayOfMounting(linesCableTray, point);
          FamilyInstance mountingElement = CreateFamilyInstance(familySymbol,
            cableTrayOfMounting, wall, point);
          if (mountingElement == null) continue;
          // The map may hold a null tray when the point lay on no segment curve.
          idsMountings.Add(mountingElement.Id, cableTrayOfMounting);
          SetOrientation(mountingElement, isVertCableTray, point, angleXY, angleXZ);
        }
        CableTrayMounting.AddIdsMountingElements(lstCableTrays, idsMountings);
      }
      catch (Exception e)
      {
        Logger.Error(e);
      }
    }

    /// <summary>
    /// The tilt about an axis parallel to Y through the point is applied before the turn about Z,
    /// so it acts on the family's default orientation; vertical-variant trays get only the turn.
    /// </summary>
    private static void SetOrientation(FamilyInstance familyInstance, bool isVertCableTray, XYZ point,
      double angleXY, double angleXZ)
    {
      try
      {
        if (!isVertCableTray)
        {
          Line xAxis = Line.CreateBound(point, point + XYZ.BasisY);
          familyInstance.Location.Rotate(xAxis, angleXZ);
        }
        Line zAxis = Line.CreateBound(point, point + XYZ.BasisZ);
        familyInstance.Location.Rotate(zAxis, -angleXY);
      }
      catch (Exception e)
      {
        Logger.Error(e);
      }
    }

    /// <summary>
    /// Reads the vertical or the standard wall symbol parameter; a missing or unset id records the
    /// type name and returns null.
    /// </summary>
    private static FamilySymbol GetFamilySymbol(CableTrayType cableTrayType, bool isVertCableTray)
    {
      try
      {
        Document document = cableTrayType.Document;
        ElementId idMountingWall = isVertCableTray
          ? cableTrayType.get_Parameter(Guids.MountingWallVert)?.AsElementId()
          : cableTrayType.get_Parameter(Guids.MountingWall)?.AsElementId();
        var familySymbol = idMountingWall != null ? (FamilySymbol) document.GetElement(idMountingWall) : null;
        if (familySymbol == null)
          _errorSymbolMountingWall += $"   {cableTrayType.Name}\n";
        return familySymbol;
      }
      catch (Exception e)
      {
        Logger.Error(e);
        return null;
      }
    }

    /// <summary>
    /// Lifts the point to the curve start's height, projects it onto the unbounded curve and
    /// returns the normalized vector toward that projection, or null on error.
    /// </summary>
    private static XYZ GetDirectonOnPlaneToCurve(this XYZ point, Curve curve)
    {
      try
      {
        point = new XYZ(point.X, point.Y, curve.GetEndPoint(0).Z);
        Curve unboundCurve = GetUnboundCurve(curve);
        XYZ pointOnCurve = unboundCurve.Project(point).XYZPoint;
        XYZ vector = pointOnCurve - point;
        return vector.Divide(vector.GetLength());
      }
      catch (Exception e)
      {
        Logger.Error(e);
        return null;
      }
    }

    /// <summary>
    /// Unbounding a clone leaves the wall's own location curve unchanged; an already unbound curve
    /// is returned as is.
    /// </summary>
    private static Curve GetUnboundCurve(Curve curve)
    {
      if (!curve.IsBound) return curve;
      Curve result = curve.Clone();
      result.MakeUnbound();
      return result;
    }

    /// <summary>
    /// The distance from the point, lifted to the curve start's height, to the unbounded curve; 0
    /// on error.
    /// </summary>
    private static double DistanceOnPlaneTo(this Curve curve, XYZ point)
    {
      try
      {
        point = new XYZ(point.X, point.Y, curve.GetEndPoint(0).Z);
        Curve unboundCurve = GetUnboundCurve(curve);
        return unboundCurve.Project(point).Distance;
      }
      catch (Exception e)
      {
        Logger.Error(e);
        return 0;
      }
    }

    /// <summary>
    /// Finds the connector at the curve's start point and returns its coordinate system's BasisY
    /// for vertical-variant trays, else BasisX; null when none matches.
    /// </summary>
    private static XYZ GetVector(CableTray cableTray, bool isVertCableTray)
    {
      try
      {
        XYZ point = (cableTray.Location as LocationCurve).Curve.GetEndPoint(0);
        Connector connectorNeed = null;
        foreach (Connector connector in cableTray.ConnectorManager.Connectors)
        {
          if (!connector.Origin.IsAlmostEqualTo(point, Tolerance)) continue;
          connectorNeed = connector;
          break;
        }
        return isVertCableTray ? connectorNeed?.CoordinateSystem.BasisY : connectorNeed?.CoordinateSystem.BasisX;
      }
      catch (Exception e)
      {
        Logger.Error(e);
        return null;
      }
    }

    /// <summary>
    /// Without a wall it returns true. With a wall, the vertical branch repeats the cross-product
    /// test that set isVertCableTray. The other branch accepts angle differences near 0, ±π or 2π,
    /// or a horizontal normal perpendicular to the wall orientation. Failures show an error dialog,
    /// and exceptions return false.
    /// </summary>
    private static bool CheckParallelCableTrayAndWall(Wall wall, XYZ normalCableTray,
      bool isVertCableTray, double angleSegmentToWall)
    {
      try
      {
        if (wall == null) return true;
        if (isVertCableTray)
        {
          if (normalCableTray.CrossProduct(wall.Orientation).IsAlmostEqualTo(new XYZ(0, 0, 0), Tolerance))
            return true;
          TaskDialogExtension.Error("Выбранный лоток не параллелен стене.");
          return false;
        }
        if (Math.Abs(angleSegmentToWall) < Tolerance
            || Math.Abs(angleSegmentToWall - Math.PI * 2) < Tolerance
            || Math.Abs(Math.Abs(angleSegmentToWall) - Math.PI) < Tolerance
            || (Math.Abs(normalCableTray.Z) < Tolerance && Math.Abs(normalCableTray.DotProduct(wall.Orientation)) < Tolerance))
          return true;
        TaskDialogExtension.Error("Выбранный лоток не параллелен стене.");
        return false;
      }
      catch (Exception e)
      {
        Logger.Error(e);
        return false;
      }
    }

    /// <summary>
    /// Returns the tray of the first curve whose projection of the point lies within tolerance, or
    /// null.
    /// </summary>
    private static CableTray GetCableTrayOfMounting(Dictionary<Curve, CableTray> linesCableTray, XYZ point)
    {
      try
      {
        CableTray cableTrayNeed = null;
        foreach (Curve curve in linesCableTray.Keys)
        {
          if (curve.Project(point).Distance > Tolerance) continue;
          cableTrayNeed = linesCableTray[curve];
          break;
        }
        return cableTrayNeed;
      }
      catch (Exception e)
      {
        Logger.Error(e);
        return null;
      }
    }

    /// <summary>
    /// Unlike the floor variant, no level elevation is subtracted, so both branches place at the
    /// given point. That point's Z is passed, along with the wall and the possibly null tray, to
    /// SetMountingWallParameters.
    /// </summary>
    private static FamilyInstance CreateFamilyInstance(FamilySymbol fsMountingWall,
      CableTray cableTrayOfMounting, Wall wall, XYZ point)
    {
      try
      {
        Document document = fsMountingWall.Document;
        if (!fsMountingWall.IsActive)
          fsMountingWall.Activate();
        XYZ placementPoint = point;
        FamilyInstance mountingElement = cableTrayOfMounting != null
          ? document.Create.NewFamilyInstance(placementPoint, fsMountingWall, StructuralType.NonStructural)
          : document.Create.NewFamilyInstance(point, fsMountingWall, StructuralType.NonStructural);
        CableTrayMounting.SetMountingWallParameters(mountingElement, cableTrayOfMounting, wall, placementPoint.Z);
        return mountingElement;
      }
      catch (Exception e)
      {
        Logger.Error(e);
        return null;
      }
    }

    #endregion
  }
}
