/*
 * Describes a face region bounded by one ellipse: the area the ellipse reports as inside, or its
 * complement when outerSpace is set. GetEdges passes the ellipse to the receiver as the only edge.
 * TestPoint reuses the ellipse's own point test and swaps its inside and outside results for the
 * complement.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  internal class FaceDomainEllipse : IFaceDomain
  {
    #region private fields

    private readonly Ellipse divisionEllipse;
    private readonly bool outerSpace;

    #endregion private fields

    #region constructors

    internal FaceDomainEllipse(Ellipse divisionEllipse, bool outerSpace)
    {
      this.divisionEllipse = divisionEllipse ?? throw new ArgumentNullException(nameof(divisionEllipse), "division ellipse must not be null");
      this.outerSpace = outerSpace;
    } // FaceDomainEllipse(Ellipse, bool)

    #endregion constructors

    #region IFaceDomain implementation

    public void GetEdges(Action<ICurve> receiver)
    {
      if (receiver == null) { throw new ArgumentNullException(nameof(receiver), "receiver must not be null"); }

      receiver(divisionEllipse);
    }// GetEdges(Action<ICurve>)

    public ContainState TestPoint(in Point point)
    {
      var testPointResult = this.divisionEllipse.TestPoint(point);

      // A point on the ellipse (Inside) stays on the boundary either way. For the complement,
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
  }// FaceDomainEllipse
}// Brimeto.CYVEVIA.Foundation.Geometry
