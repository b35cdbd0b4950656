/*
 * Places floor-mounted support family instances under horizontal cable tray runs. The tray list is
 * filtered to trays whose curve normal points straight up. Each segment not yet handled reads its
 * support symbol and spacing from the tray type, and the run may first be moved down to the
 * symbol's support distance. One instance is then created, tied to a tray and rotated at each
 * point. Type names that have no symbol are collected in a static field, which is reset on each
 * call and reported once in a dialog at the end.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Structure;
using System;
using System.Collections.Generic;
using System.Linq;
using ZensaRix.VELTETEC.Logic.SDK;
using ZensaRix.VELTETEC.Revit.Logic.Settings;
using ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters;
using ZensaRix.VELTETEC.Revit.Logic.SDK.UI;

namespace ZensaRix.VELTETEC.Revit.Logic.CableTrayTools
{
  public static class MountingToFloor
  {
    #region CONST

    /// <summary>
    /// Shared tolerance for comparing normals, offsets and projection distances in Revit internal
    /// units (feet).
    /// </summary>
    private const double Tolerance = 0.001;
    /// <summary>
    /// Fallback spacing in millimetres, converted to feet when the type has no interval parameter.
    /// </summary>
    private const double DefaultInterval = 1000;

    #endregion

    #region FIELD

    /// <summary>
    /// Holds one indented line per cable tray type name that has no floor symbol; it is reset at
    /// the start of the list-based Create and shown as a single dialog after the loop.
    /// </summary>
    private static string _errorSymbolMountingFloor;

    #endregion

    #region PUBLIC METHODS

    /// <summary>
    /// Any exception, including one raised while collecting the segment, is logged and swallowed,
    /// so callers get no failure signal.
    /// </summary>
    public static void Create(CableTray cableTray, XYZ pointMounting = null)
    {
      try
      {
        IList<CableTray> cableTrays = cableTray.GetCableTraySegment();
        Create(cableTrays, pointMounting);
      }
      catch (Exception e)
      {
        Logger.Error(e);
      }
    }

    public static void Create(IList<CableTray> cableTrays, XYZ pointMounting = null)
    {
      try
      {
        var idsUsed = new List<ElementId>();
        // Only trays whose CurveNormal Z is within 0.001 of 1 count as horizontal; other trays in
        // the list get no floor mounting.
        CableTray[] cableTraysHoriz = cableTrays.Where(n => Math.Abs(n.CurveNormal.Z - 1) < Tolerance).ToArray();
        // MountingDelete.Delete runs on the whole list, not just the horizontal trays, and only
        // when no single placement point was given and at least one horizontal tray exists.
        if (cableTraysHoriz.Any() && pointMounting == null) MountingDelete.Delete(cableTrays);
        // An empty list yields a null document, which is logged and ends the call.
        Document document = cableTrays.FirstOrDefault()?.Document;
        if (document == null)
        {
          Logger.Error(new NullReferenceException($"'{nameof(cableTrays)} is null'"));
          return;
        }
        bool allowMoveCableTrays = VeltetecSettings.Load().IsMoveToBase;
        _errorSymbolMountingFloor = string.Empty;
        foreach (CableTray cableTray in cableTraysHoriz)
        {
          // Skipping ids already recorded keeps a segment from being processed once for every tray
          // it contains.
          if (idsUsed.Contains(cableTray.Id)) continue;
          CreateMountingFloor(cableTray, idsUsed, pointMounting, allowMoveCableTrays);
        }
        if (!string.IsNullOrWhiteSpace(_errorSymbolMountingFloor))
          TaskDialogExtension.Error($"{SDK.Properties.TaskDialogTexts.ErrorSymbolMountingFloor}\n{_errorSymbolMountingFloor}");
      }
      catch (Exception e)
      {
        Logger.Error(e);
      }
    }

    #endregion

    #region HELPERS

    private static void CreateMountingFloor(CableTray cableTray, List<ElementId> idsUsed, XYZ pointMounting,
      bool allowMoveCableTrays)
    {
      Document document = cableTray.Document;
      var cableTrayType = (CableTrayType) document.GetElement(cableTray.GetTypeId());
      // A missing parameter or unset id leaves the symbol null. The type name is then appended and
      // no ids are recorded, so each further tray of that segment appends the name again.
      ElementId idMountingFloor = cableTrayType.get_Parameter(Guids.MountingFloor)?.AsElementId();
      var fsMountingFloor = idMountingFloor != null ? (FamilySymbol) document.GetElement(idMountingFloor) : null;
      if (fsMountingFloor == null) _errorSymbolMountingFloor += $"   {cableTrayType.Name}\n";
      else
      {
        // Spacing is read from the type, else 1000 mm converted to feet.
        double interval = cableTrayType.get_Parameter(Guids.IntervalMountingFloor)?.AsDouble()
          ?? DefaultInterval.Convert(ConvertMode.MilliMetersToFeets);
        IList<CableTray> lstCableTrays = cableTray.GetCableTraySegment();
        idsUsed.AddRange(lstCableTrays.Select(n => n.Id));
        Curve lineCableTrays = lstCableTrays.GetLineCableTraySegment();
        double distanceTo = fsMountingFloor.get_Parameter(Guids.DistanceToSupport)?.AsDouble() ?? 0;
        bool adjustable = fsMountingFloor.get_Parameter(Guids.Adjustable)?.AsInteger() == 1;
        // The run is shifted only when the setting allows it, Adjustable is not 1, distanceTo is
        // non-negative and LevelOffset differs from Height/2 + distanceTo. Example: LevelOffset
        // 3.0 ft, Height 0.5 ft and distanceTo 1.0 ft give moveValue 3.0 - 0.25 - 1.0 = 1.75,
        // passed with direction -Z, against a target offset of 1.25.
        if (allowMoveCableTrays && !adjustable && distanceTo >= 0
            && Math.Abs(cableTray.LevelOffset - (cableTray.Height / 2 + distanceTo)) > Tolerance)
        {
          double moveValue = cableTray.LevelOffset - cableTray.Height / 2 - distanceTo;
          // pointMounting is passed by ref, so a caller-supplied point may be changed by
          // MoveCableTrays together with the returned line.
          lineCableTrays = lstCableTrays.MoveCableTrays(ref pointMounting, -XYZ.BasisZ, moveValue);
        }
        // A caller-supplied point yields exactly one mounting; otherwise the points come from
        // spacing along the run line.
        List<XYZ> points = pointMounting != null
           ? new List<XYZ> {pointMounting}
           : CableTrayMounting.GetPointsOnLine(lineCableTrays, interval, -1);
        // The cast requires the combined run curve to be a Line. Any other curve type throws, and
        // the outer Create catch logs it and abandons the remaining trays.
        XYZ vector = ((Line) lineCableTrays).Direction;
        // The run direction's angle to the X axis, measured about Z, is used to turn each instance
        // to follow the run.
        double angleXY = vector.AngleOnPlaneTo(XYZ.BasisX, XYZ.BasisZ);
        var idsMountings = new Dictionary<ElementId, CableTray>();
        Dictionary<Curve, CableTray> linesCableTray =
          lstCableTrays.ToDictionary(
            cableTrayInSegment => (cableTrayInSegment.Location as LocationCurve).Curve);
        foreach (XYZ point in points)
        {
          // This is null when the point lies on none of the segment's tray curves; the instance is
          // then placed at the raw point and mapped to null.
          CableTray cableTrayOfMounting = GetCableTrayOfMounting(linesCableTray, point);
          FamilyInstance mountingElement = CreateFamilyInstance(fsMountingFloor, cableTrayOfMounting, point);
          if (mountingElement == null) continue;
          idsMountings.Add(mountingElement.Id, cableTrayOfMounting);
          CableTrayMounting.SetMountingFloorParameters(mountingElement, cableTrayOfMounting);
          // Sloped runs, whose direction has a Z component, keep the family's default rotation.
          if (Math.Abs(vector.Z) > Tolerance) continue;
          Line line = Line.CreateBound(point, point + XYZ.BasisZ);
          mountingElement.Location.Rotate(line, -angleXY);
        }
        CableTrayMounting.AddIdsMountingElements(lstCableTrays, idsMountings);
      }
    }

    /// <summary>
    /// Returns the tray of the first curve whose projection of the point lies within tolerance, or
    /// null when nothing matches or an error occurs.
    /// </summary>
    private static CableTray GetCableTrayOfMounting(Dictionary<Curve, CableTray> linesCableTray, XYZ point)
    {
      try
      {
        CableTray cableTray = null;
        foreach (Curve curve in linesCableTray.Keys)
        {
          if (curve.Project(point).Distance > Tolerance) continue;
          cableTray = linesCableTray[curve];
          break;
        }
        return cableTray;
      }
      catch (Exception e)
      {
        Logger.Error(e);
        return null;
      }
    }

    private static FamilyInstance CreateFamilyInstance(FamilySymbol fsMountingFloor,
      CableTray cableTrayOfMounting, XYZ point)
    {
      try
      {
        Document document = fsMountingFloor.Document;
        // A symbol must be active before NewFamilyInstance can use it.
        if (!fsMountingFloor.IsActive)
          fsMountingFloor.Activate();
        // When the tray is known, the point's Z is reduced by its reference level elevation; for
        // example, Z 12 ft on a level at 10 ft places the instance at Z 2 ft.
        XYZ placementPoint = point;
        if (cableTrayOfMounting != null)
          placementPoint -= new XYZ(0, 0, cableTrayOfMounting.ReferenceLevel.Elevation);
        return cableTrayOfMounting != null
          ? document.Create.NewFamilyInstance(placementPoint, fsMountingFloor, StructuralType.NonStructural)
          : document.Create.NewFamilyInstance(point, fsMountingFloor, StructuralType.NonStructural);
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
