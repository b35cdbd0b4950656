/*
 * Export write mode: 0 overwrites the output and 1 appends to it.
 */
namespace Brimeto.Sde
{
    public enum SdeExportMode : long
    {
        Overwrite = 0,
        Append = 1
    }
}
