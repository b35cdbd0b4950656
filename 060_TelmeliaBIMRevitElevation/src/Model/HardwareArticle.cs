using System;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Provides a hardware article.
    /// </summary>
    public sealed class HardwareArticle
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HardwareArticle" /> class.
        /// </summary>
        /// <param name="supplierKey">The supplier key.</param>
        /// <param name="supplier">The supplier.</param>
        /// <param name="articleKey">The article key.</param>
        /// <param name="articleDescription">The article description.</param>
        /// <param name="quantity">The quantity.</param>
        public HardwareArticle(string supplierKey, string supplier, string articleKey, string articleDescription, int quantity)
        {
            // All text fields are required to be non-null; quantity is not checked and may be zero
            // or negative.
            SupplierKey = supplierKey ?? throw new ArgumentNullException(nameof(supplierKey));
            Supplier = supplier ?? throw new ArgumentNullException(nameof(supplier));
            ArticleKey = articleKey ?? throw new ArgumentNullException(nameof(articleKey));
            ArticleDescription = articleDescription ?? throw new ArgumentNullException(nameof(articleDescription));
            Quantity = quantity;
        }
        #region Properties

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
        /// Gets the article key.
        /// </summary>
        /// <value>
        /// The article key.
        /// </value>
        public string ArticleKey { get; }

        /// <summary>
        /// Gets the article description.
        /// </summary>
        /// <value>
        /// The article description.
        /// </value>
        public string ArticleDescription { get; }

        /// <summary>
        /// Gets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        public int Quantity { get; }

        #endregion
    }
}
