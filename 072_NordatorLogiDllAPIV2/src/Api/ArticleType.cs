namespace Nordator.LogiDll.API.V2.Api
{
    /// <summary>
    /// Defines the article types.
    /// </summary>
    public enum ArticleType : byte
    {
        /// <summary>
        /// Defines an unknown or unmatched article type.
        /// </summary>
        UnknownArticle = 0,
        /// <summary>
        /// Defines a residual lengths article type.
        /// </summary>
        ResidualLengths = 1,
        /// <summary>
        /// Defines a special lengths article type.
        /// </summary>
        SpecialLengths = 2,
        /// <summary>
        /// Defines a compound profiles article type.
        /// </summary>
        CompoundProfiles = 3,
        /// <summary>
        /// Defines a residual amounts article type.
        /// </summary>
        ResidualAmounts = 4
    }
}
