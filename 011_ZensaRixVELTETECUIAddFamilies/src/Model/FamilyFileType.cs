namespace ZensaRix.VELTETEC.UI.AddFamilies.Model
{
    /// <summary>
    /// Which family files a type filter picks: fittings by the code in the file name, mountings by
    /// the code in their folder's name.
    /// </summary>
    public enum FamilyFileType
    {
        Fitting,
        Mounting
    }
}
