/*
 * Describes a face region bounded by one circle: the area the circle reports as inside, or its
 * complement when outerSpace is set. GetEdges passes the circle to the receiver as the only edge.
 * TestPoint reuses the circle's own point test and swaps its inside and outside results for the
 * complement.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  internal class FaceDomainCircle : IFaceDomain
  {
    #region private fields

    private readonly Circle divisionCircle;
    private readonly bool outerSpace;

    #endregion private fields

    #region constructors

    internal FaceDomainCircle(Circle divisionCircle, bool outerSpace)
    {
      this.divisionCircle = divisionCircle ?? throw new ArgumentNullException(nameof(divisionCircle), "division circle must not be null");
      this.outerSpace = outerSpace;
    } // FaceDomainCircle(Circle, bool)

    #endregion constructors

    #region IFaceDomain implementation

    public void GetEdges(Action<ICurve> receiver)
    {
      if (receiver == null) { throw new ArgumentNullException(nameof(receiver), "receiver must not be null"); }
      receiver(this.divisionCircle);
    }// GetEdges(Action<ICurve>)

    public ContainState TestPoint(in Point point)
    {
      var testPointResult = this.divisionCircle.TestPoint(point);

      // A point on the circle (Inside) stays on the boundary either way. For the complement,
      // StrongInside becomes Outside, and any other result, such as Outside, becomes StrongInside.
      if(testPointResult == ContainState.Inside || !this.outerSpace)
      {
        return testPointResult;
      }

      switch(testPointResult)
      {
        case ContainState.StrongInside:
          return ContainState.Outside;

        default:
          return ContainState.StrongInside;
      }
    }// TestPoint(in Point)

    ContainState IFaceDomain.TestPoint(in Point point)
    {
      return this.TestPoint(point);
    }// TestPoint(in Point)
    #endregion IFaceDomain implementation
  }// FaceDomainCircle
}// Brimeto.CYVEVIA.Foundation.Geometry
