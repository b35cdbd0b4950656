/*
 * Read-only access to a PickingResult for point picker results.
 */
namespace Brimeto.Sde
{
    public interface IPointPickerResult
    {
        PickingResult PickingResult { get; }
    }
}
