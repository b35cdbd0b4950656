/*
 * Chooses whether IsBetween accepts values on the borders: Open excludes them, Closed accepts
 * values within epsilon of either border.
 */
namespace Telmelia.Framework.Core.Math.FloatingPointTools
{
    public enum EIntervalMode
    {
        Open,
        Closed
    }
}
