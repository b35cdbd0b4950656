using System;
using Telmelia.BIM.Shared.LogiKal;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Provides a profile article.
    /// </summary>
    public sealed class ProfileArticle
    {
        #region Constructors

        /// <summary>
        /// All arguments are required to be non-null apart from the enum type.
        /// </summary>
        public ProfileArticle(string articleKey, string supplierKey, string supplier, string description, LogiKalProfileArticleType profileArticleType, ElementColorGroup elementColor)
        {
            ArticleKey = articleKey ?? throw new ArgumentNullException(nameof(articleKey));
            SupplierKey = supplierKey ?? throw new ArgumentNullException(nameof(supplierKey));
            Supplier = supplier ?? throw new ArgumentNullException(nameof(supplier));
            Description = description ?? throw new ArgumentNullException(nameof(description));
            ProfileArticleType = profileArticleType;
            ElementColor = elementColor ?? throw new ArgumentNullException(nameof(elementColor));
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets the article key.
        /// </summary>
        /// <value>
        /// The article key.
        /// </value>
        public string ArticleKey { get; }

        /// <summary>
        /// Gets the supplier key.
        /// </summary>
        /// <value>
        /// The supplier key.
        /// </value>
        public string SupplierKey { get; }

        /// <summary>
        /// Gets the supplier.
        /// </summary>
        /// <value>
        /// The supplier.
        /// </value>
        public string Supplier { get; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; }

        /// <summary>
        /// Gets the type of the profile article.
        /// </summary>
        /// <value>
        /// The type of the profile article.
        /// </value>
        public LogiKalProfileArticleType ProfileArticleType { get; }

        /// <summary>
        /// The inside and outside colours of the profile, which may be of type None and can then be
        /// resolved through GetColorGroupFallback.
        /// </summary>
        public ElementColorGroup ElementColor { get; }

        #endregion
    }
}
