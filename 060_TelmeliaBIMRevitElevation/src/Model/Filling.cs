using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.BIM.Revit.Elevation.Model
{
    /// <summary>
    /// Provides a filling.
    /// </summary>
    public sealed class Filling
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Filling" /> class.
        /// </summary>
        /// <param name="fillingType">Type of the filling.</param>
        /// <param name="paneWidths">The pane widths.</param>
        /// <param name="spacerWidths">The spacer widths.</param>
        /// <param name="description">The description.</param>
        public Filling(FillingType fillingType, IReadOnlyList<int> paneWidths, IReadOnlyList<int> spacerWidths, string description)
        {
            FillingType = fillingType;
            PaneWidths = paneWidths ?? throw new ArgumentNullException(nameof(paneWidths));
            SpacerWidths = spacerWidths ?? throw new ArgumentNullException(nameof(spacerWidths));
            Description = description ?? throw new ArgumentNullException(nameof(description));
        }
        #region Properties
        
        /// <summary>
        /// Gets the type of the filling.
        /// </summary>
        /// <value>
        /// The type of the filling.
        /// </value>
        public FillingType FillingType { get; }

        /// <summary>
        /// Gets the pane widths.
        /// </summary>
        /// <value>
        /// The pane widths.
        /// </value>
        public IReadOnlyList<int> PaneWidths { get; }

        /// <summary>
        /// Gets the spacer widths.
        /// </summary>
        /// <value>
        /// The spacer widths.
        /// </value>
        public IReadOnlyList<int> SpacerWidths { get; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; }

        #endregion Properties

        /// <summary>
        /// Total thickness as the sum of all pane and spacer widths; for example panes 4, 4, 4 and
        /// spacers 16, 16 give 44. Empty lists give 0.
        /// </summary>
        public int CalculateThickness()
        {
            var paneWidth = PaneWidths.Sum();
            var spacerWidth = SpacerWidths.Sum();
            return paneWidth + spacerWidth;
        }

        /// <summary>
        /// Builds a title such as "44 mm (4, 16, 4, 16, 4)", interleaving each pane with the spacer
        /// at the same index.
        /// </summary>
        public string CreateTitle()
        {
            var widths = string.Empty;
            for (var i = 0; i < PaneWidths.Count; i++)
            {
                widths += PaneWidths[i] + (i < PaneWidths.Count - 1 ? ", " : string.Empty);
                // Spacers beyond the pane count are left out of the list, although the thickness
                // still includes them.
                if (SpacerWidths.Count > i)
                {
                    widths += SpacerWidths[i] + (i < PaneWidths.Count - 1 ? ", " : string.Empty);
                }
            }

            return $"{CalculateThickness()} mm ({widths})";
        }
    }
}
