/*
 * Two callbacks that return Continue or Stop: one gets inspected points with a count, the other a
 * bare array of values.
 */
namespace Brimeto.Sde
{
    public delegate SdeCallbackResult InspectionDelegate(InspectedPoint[] pointList, long count);

    public delegate SdeCallbackResult InspectionValueDelegate(double[] valueList);
}
