using System; // ArgumentNullException

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// This FaceDomain is described by a straight
  /// </summary>
  internal partial class FaceDomainVelroTia : IFaceDomain
  {
    private readonly Straight divisionStraight;

    private readonly bool outerSpace;

    /// <summary>
    /// outerSpace chooses which side of the straight forms the domain.
    /// </summary>
    internal FaceDomainVelroTia(Straight divisionStraight, bool outerSpace) // Constructor
    {
      this.divisionStraight = divisionStraight ?? throw new ArgumentNullException(nameof(divisionStraight), "division straight must not be null");
      this.outerSpace = outerSpace;
    } // FaceDomainVelroTia(Straight, bool)

    #region implementation of interface IFaceDomain

    public void GetEdges(Action<ICurve> receiver)
    {
      if (receiver == null) { throw new ArgumentNullException(nameof(receiver), "receiver must not be null"); }

      receiver(divisionStraight);
    }// GetEdges(Action<ICurve>)

    ContainState IFaceDomain.TestPoint(in Point point)
    {
      return this.TestPoint(point);
    }// IFaceDomain.TestPoint(in Point)

    #endregion implementation of interface IFaceDomain

    /// <summary>
    /// The domain is the half plane on the left of the division straight, or on its right for the
    /// outer space; points on the straight are Inside.
    /// </summary>
    public ContainState TestPoint(in Point point)
    {
      double side = this.divisionStraight.Direction.CrossProduct(point - this.divisionStraight.Point);
      if (Math.Abs(side) < Epsilon.SpaceEpsilon)
      {
        return ContainState.Inside;
      }

      return (side > 0.0) != this.outerSpace ? ContainState.StrongInside : ContainState.Outside;
    }// TestPoint(in Point)
  }
}
