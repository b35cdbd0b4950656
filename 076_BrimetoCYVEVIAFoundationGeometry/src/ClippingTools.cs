using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry {

  /// <summary>
  /// Provides methods for getting a "cut off" line, type of <see cref="Line"/> values.
  /// </summary>
  public static class ClippingTools {

    /// <summary>
    /// Creates a set of six inner planes of the box. The set forms 
    /// a "bounding volume".
    /// </summary>
    public static ViewportVisibleSpace CreateBoundingPlanes(this D3Box box, bool includeZ) {
      if (!box.IsValid)
        throw new ArgumentException("box must be valid", nameof(box));
      return ViewportVisibleSpace.CreateFromBox(box, includeZ);
    }

    /// <summary>
    /// Moves an endpoint with outcode cx onto the box edge. It first snaps x to the violated
    /// vertical side, then, if the new y is still outside, it snaps y to the horizontal side.
    /// Division by deltaX happens only when the X code is set, and a point with that code means the
    /// segment is not vertical.
    /// </summary>
    private static Point ClipHelp(in Box box, ClipCodes cx, ref Point p1, ref Point p2, ref Point point) {
      var x = point.X;
      var y = point.Y;
      var deltaX = p2.X - p1.X;
      var deltaY = p2.Y - p1.Y;
      if ((cx & ClipCodes.LowX) != 0) {
        var boxX = box.LeftX;
        y = p1.Y + (boxX - p1.X) * deltaY / deltaX;
        x = boxX;
      } else if ((cx & ClipCodes.HighX) != 0) {
        var boxX = box.RightX;
        y = p1.Y + (boxX - p1.X) * deltaY / deltaX;
        x = boxX;
      }
      var cx2 = box.LocationCodeY(y);
      if ((cx2 & ClipCodes.LowY) != 0) {
        var boxY = box.BottomY;
        x = p1.X + (boxY - p1.Y) * deltaX / deltaY;
        y = boxY;
      } else if ((cx2 & ClipCodes.HighY) != 0) {
        var boxY = box.TopY;
        x = p1.X + (boxY - p1.Y) * deltaX / deltaY;
        y = boxY;
      }
      return new Point(x, y);
    }
    
    private static D3Point ClipHelp(in D3Box box, ClipCodes cx, ref D3Point p1, ref D3Point p2, ref D3Point point) {
      var x = point.X;
      var y = point.Y;
      var z = point.Z;
      var deltaX = p2.X - p1.X;
      var deltaY = p2.Y - p1.Y;
      var deltaZ = p2.Z - p1.Z;
      if ((cx & ClipCodes.LowX) != 0) {
        var boxX = box.MinX;
        y = p1.Y + (boxX - p1.X) * deltaY / deltaX;
        z = p1.Z + (boxX - p1.X) * deltaZ / deltaX;
        x = boxX;
      } else if ((cx & ClipCodes.HighX) != 0) {
        var boxX = box.MaxX;
        y = p1.Y + (boxX - p1.X) * deltaY / deltaX;
        z = p1.Z + (boxX - p1.X) * deltaZ / deltaX;
        x = boxX;
      }
      // The Y code is recomputed from the already-moved y, so a point first pulled to an X side is
      // corrected again only if it still lies outside in Y.
      var cx2 = box.LocationCodeY(y);
      if ((cx2 & ClipCodes.LowY) != 0) {
        var boxY = box.MinY;
        x = p1.X + (boxY - p1.Y) * deltaX / deltaY;
        z = p1.Z + (boxY - p1.Y) * deltaZ / deltaY;
        y = boxY;
      } else if ((cx2 & ClipCodes.HighY) != 0) {
        var boxY = box.MaxY;
        x = p1.X + (boxY - p1.Y) * deltaX / deltaY;
        z = p1.Z + (boxY - p1.Y) * deltaZ / deltaY;
        y = boxY;
      }
      // The Z test runs last and uses the z after the X and Y adjustments.
      cx2 = box.LocationCodeZ(z);
      if ((cx2 & ClipCodes.LowZ) != 0) {
        var boxZ = box.MinZ;
        x = p1.X + (boxZ - p1.Z) * deltaX / deltaZ;
        y = p1.Y + (boxZ - p1.Z) * deltaY / deltaZ;
        z = boxZ;
      } else if ((cx2 & ClipCodes.HighZ) != 0) {
        var boxZ = box.MaxZ;
        x = p1.X + (boxZ - p1.Z) * deltaX / deltaZ;
        y = p1.Y + (boxZ - p1.Z) * deltaY / deltaZ;
        z = boxZ;
      }
      return new D3Point(x, y, z);
    }
    
    /// <summary>
    /// Calculates an intersection of line and a box. Returns null if there is no intersection.
    /// </summary>
    public static D3Line ClipLine(this D3Box box, D3Point lineBegin, D3Point lineEnd) {
      if (!box.IsValid)
        return null; // невозможно установить пресечение с пустым прямоугольником
      var cb = box.LocationCode(lineBegin);
      var ce = box.LocationCode(lineEnd);
      // Both endpoints lie outside the same side, so the segment cannot cross the box.
      if ((cb & ce) != 0)
        return null; // точно нет пересечения
      if ((cb | ce) == 0)
        return new D3Line(lineBegin, lineEnd); // обе точки в пределах прямоугольника
      if (cb != 0)
        lineBegin = ClipHelp(box, cb, ref lineBegin, ref lineEnd, ref lineBegin);
      // If the clipped start still lies outside in X or Y, the segment misses the box. Z is not
      // checked here.
      if (box.LocationCodeX(lineBegin.X) != 0 || box.LocationCodeY(lineBegin.Y) != 0)
        return null;
      if (ce != 0)
        lineEnd = ClipHelp(box, ce, ref lineBegin, ref lineEnd, ref lineEnd);
      return new D3Line(lineBegin, lineEnd);
    }
    
    /// <summary>
    /// Calculates a distance from a point to a box as "solid" object.
    /// This method uses a proper box implementation 
    /// so the distance to any side is calculated correctly. Other methods could produce wrong results
    /// if used with "solid box" parameter.
    /// </summary>
    public static double DistanceAsSolid(this in Box box, in Point point) {
      if (!box.IsValid)
        throw new ArgumentException("box must be valid", nameof(box));
      ClipCodes cp = box.LocationCode(point);
      // A zero code means the point lies inside or on the box, so the distance is 0.
      if (cp == 0)
        return 0.0;
      // Outside in both X and Y, the nearest point is a corner; outside in one axis only, it is
      // the perpendicular distance to that side.
      if ((cp & ClipCodes.LowX) != 0) {
        if ((cp & ClipCodes.LowY) != 0)
          return point.Distance(box.LeftBottom);
        if ((cp & ClipCodes.HighY) != 0)
          return point.Distance(box.LeftTop);
        return box.LeftX - point.X;
      }
      if ((cp & ClipCodes.HighX) != 0) {
        if ((cp & ClipCodes.LowY) != 0)
          return point.Distance(box.RightBottom);
        if ((cp & ClipCodes.HighY) != 0)
          return point.Distance(box.RightTop);
        return point.X - box.RightX;
      }
      if ((cp & ClipCodes.LowY) != 0)
        return box.BottomY - point.Y;
      if ((cp & ClipCodes.HighY) != 0)
        return point.Y - box.TopY;
      return 0.0;
    }
    
    /// <summary>
    /// Calculates an intersection of line and a box. Returns null if there is no intersection.
    /// </summary>
    public static Line ClipLine(this in Box box, Point lineBegin, Point lineEnd) {
      if (!box.IsValid)
        return null; // невозможно установить пресечение с пустым прямоугольником
      var cb = box.LocationCode(lineBegin);
      var ce = box.LocationCode(lineEnd);
      if ((cb & ce) != 0)
        return null; // точно нет пересечения
      if ((cb | ce) == 0)
        return new Line(lineBegin, lineEnd); // обе точки в пределах прямоугольника
      if (cb != 0)
        lineBegin = ClipHelp(box, cb, ref lineBegin, ref lineEnd, ref lineBegin);
      // Only X is rechecked after clipping the start.
      if (box.LocationCodeX(lineBegin.X) != 0)
        return null;
      if (ce != 0)
        lineEnd = ClipHelp(box, ce, ref lineBegin, ref lineEnd, ref lineEnd);
      return new Line(lineBegin, lineEnd);
    }

    /// <summary>
    /// Calculates an intersection of straight lines and a box.
    /// Method's results is ambiguous for closed boxes exactly on a straght line.
    /// </summary>
    public static Line ClipStraight(this in Box box, in Point straightPoint, in Vector straightDirection) {
      if (!box.IsValid)
        return null;
      if (straightDirection.IsNull)
        return null;
      var sd = straightDirection.Normalized;
      Point? p1, p2;
      // Intersects with the pair of box sides most nearly crossing the direction, avoiding
      // near-parallel division. The resulting two points span the box along that axis, and the
      // line between them is then clipped.
      if (Math.Abs(sd.Y) > Math.Abs(sd.X)) {
        p1 = Intersections.IntersectionStraightHorizontal(straightPoint, sd, box.BottomY);
        p2 = Intersections.IntersectionStraightHorizontal(straightPoint, sd, box.TopY);
      } else {
        p1 = Intersections.IntersectionStraightVertical(straightPoint, sd, box.LeftX);
        p2 = Intersections.IntersectionStraightVertical(straightPoint, sd, box.RightX);
      }
      // A missing intersection means the line is parallel to those sides, and null is returned.
      if (p1.HasValue && p2.HasValue)
        return box.ClipLine(p1.Value, p2.Value);
      return null;
    }

    /// <summary>
    /// Calculates an intersection of straight lines and a box.
    /// Method's results is ambiguous for closed boxes exactly on a straght line.
    /// </summary>
    public static Line ClipStraight(this in Box box, Straight straight) {
      if (straight == null)
        throw new ArgumentNullException(nameof(straight), "straight must not be null");
      return box.ClipStraight(straight.Point, straight.Direction);
    }

    /// <summary>
    /// Calculates the part of a straight inside a box. Returns null if there is no intersection.
    /// </summary>
    public static D3Line ClipStraight(this D3Box box, D3Straight straight) {
      if (straight == null)
        throw new ArgumentNullException(nameof(straight), "straight must not be null");
      if (!box.IsValid)
        return null;
      // A segment of the straight reaching beyond the box on both sides is clipped like a line.
      double min = double.MaxValue, max = double.MinValue;
      box.ProcessCorners(corner => {
        double position = straight.ProjectionPosition(corner);
        min = Math.Min(min, position);
        max = Math.Max(max, position);
      });
      D3Point begin = straight.Point + straight.Direction * (min - 1.0);
      D3Point end = straight.Point + straight.Direction * (max + 1.0);
      return box.ClipLine(begin, end);
    }
  }
}
