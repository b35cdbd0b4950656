/// <summary>
/// The strongly typed resource class of Rule.resx.
/// </summary>
internal class Rule
{
    private static global::System.Resources.ResourceManager s_resourceManager;

    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (s_resourceManager == null)
            {
                s_resourceManager = new global::System.Resources.ResourceManager("Rule", typeof(Rule).Assembly);
            }
            return s_resourceManager;
        }
    }

    /// <summary>
    /// The XML mapping table: per SPD element category, the asset properties that are exported.
    /// </summary>
    internal static string MAPPING_TABLE
    {
        get { return ResourceManager.GetString("MAPPING_TABLE"); }
    }
}
