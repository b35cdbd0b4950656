/*
 * Message severity as 64-bit codes, rising from FatalError at 0 to Debug at 5.
 */
namespace Brimeto.Sde
{
    public enum SdeErrorLevel : long
    {
        FatalError = 0,
        Error = 1,
        Warning = 2,
        Database = 3,
        Verbose = 4,
        Debug = 5
    }
}
