namespace QUAVADOR.RevitUtility
{
    /// <summary>
    /// The host version a version adapter library is built for.
    /// </summary>
    public enum RevitVersionExt
    {
        Revit2020 = 2020
    }
}
