/*
 * Settable scale values for exports that support scaling.
 */
namespace Brimeto.Sde
{
    public interface IScaleExport
    {
        ScaleValues ScaleValues { get; set; }
    }
}
