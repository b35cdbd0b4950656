/*
 * Start-up options: default, without the benchmark, or without 3D graphics.
 */
namespace Brimeto.Sde
{
    public enum SdeInitParameter : long
    {
        Default = 0,
        NoBenchmark = 1,
        No3DGraphic = 2
    }
}
