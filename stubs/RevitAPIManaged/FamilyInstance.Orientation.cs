// Stands in for the CAD host's family instance members that the model exchange add-in (029) reads
// (Autodesk.Revit.DB.FamilyInstance): orientation, host reference and transform, kept as the host set them.
namespace Autodesk.Revit.DB
{
    public partial class FamilyInstance
    {
        public XYZ HandOrientation { get; internal set; }

        public XYZ FacingOrientation { get; internal set; }

        internal Reference HostReference { get; set; }

        /// <summary>Origin at the location point; X along the hand, Y along the facing.</summary>
        public Transform GetTransform()
        {
            Transform transform = Transform.Identity;
            if (Location is LocationPoint point)
                transform.Origin = point.Point;
            if (HandOrientation != null && FacingOrientation != null)
            {
                transform.BasisX = HandOrientation;
                transform.BasisY = FacingOrientation;
                transform.BasisZ = HandOrientation.CrossProduct(FacingOrientation);
            }
            return transform;
        }
    }
}
