namespace Brimeto.Sde
{
    /// <summary>
    /// A point set that can be merged into a Cloud (scans, clouds, inspections).
    /// </summary>
    public interface IMergeablePointSet
    {
    }
}
