/*
 * Read-only best-direction vector reported as picker feedback.
 */
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    public interface IPickerFeedback
    {
        Vector3D BestDirection { get; }
    }
}
