namespace Brimeto.Sde
{
    /// <summary>
    /// Result code of every native SDE call (a 64-bit value). Zero is success; the code spells it
    /// several ways, all with the same value.
    /// </summary>
    public enum SdeResult : long
    {
        Ok = 0,
        Success = Ok,
        SdeSuccess = Ok,
        SDE_OK = Ok,
        sde_OK = Ok,

        Failure = 1,
        InvalidParameter = 2,
        NotFound = 3
    }
}
