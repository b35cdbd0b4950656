namespace Telmelia.BIM.Revit.Elevation.Model.Origin
{
    /// <summary>
    /// Where an element comes from; the implementing type tells the origin.
    /// </summary>
    public interface IElementOrigin
    {
    }
}
