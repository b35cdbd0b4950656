using System.Collections.Generic;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Provides a insertion.
    /// </summary>
    public sealed class Insertion
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Insertion" /> class.
        /// </summary>
        public Insertion()
        {
        }

        /// <summary>
        /// Gets the inserted fillings.
        /// </summary>
        /// <value>
        /// The inserted fillings.
        /// </value>
        public List<Filling> Fillings { get; } = new List<Filling>();

        /// <summary>
        /// Gets the inserted profile articles.
        /// </summary>
        /// <value>
        /// The inserted profile articles.
        /// </value>
        public List<ProfileArticle> ProfileArticles { get; } = new List<ProfileArticle>();
    }
}
