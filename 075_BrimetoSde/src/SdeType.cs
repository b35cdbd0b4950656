namespace Brimeto.Sde
{
    /// <summary>
    /// Kind of a native SDE object, as sde_object_GetType reports it.
    /// </summary>
    public enum SdeType : long
    {
        ScanId = 0,
        CloudId = 1,
        InspectionId = 2,
        Cloud = 3,
        Inspection = 4
    }
}
