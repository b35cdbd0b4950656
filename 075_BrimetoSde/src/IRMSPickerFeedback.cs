/*
 * Read-only standard deviation reported as picker feedback.
 */
namespace Brimeto.Sde
{
    public interface IRMSPickerFeedback
    {
        double StandardDeviation { get; }
    }
}
