/*
 * Where points are read from: the full data (0) or the cloud cache (1).
 */
namespace Brimeto.Sde
{
    public enum SdePointSource : long
    {
        Full = 0,
        CloudCache = 1
    }
}
