namespace Telmelia.BIM.Shared.LogiKal
{
    /// <summary>
    /// Role of a profile article (element ArticleType).
    /// </summary>
    public enum LogiKalProfileArticleType
    {
        FrameProfile = 0,
        AccessoryProfile = 1,
        ConnectingFrame = 2,
        CollapsingAgainstExternalArticles = 3
    }
}
