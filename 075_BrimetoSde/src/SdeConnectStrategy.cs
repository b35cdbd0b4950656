namespace Brimeto.Sde
{
    public enum SdeConnectStrategy : long
    {
        /// <summary>
        /// Passed to native code as a 64-bit value.
        /// </summary>
        None = 0,
        PreviewOnly = 1,
        /// <summary> The scans are read into memory, not imported into the database. </summary>
        InMemory = 2,
        FullImport = 3
    }
}
