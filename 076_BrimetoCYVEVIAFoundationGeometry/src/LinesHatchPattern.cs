using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Represents a pattern definition to fill hatched areas.
    /// </summary>
    public sealed class LinesHatchPattern
    {
        /// <summary>
        /// Never null: each constructor stores an empty string in its place.
        /// </summary>
        private readonly string name;
        /// <summary>
        /// Read-only view over the list passed in; at least one item and no null items, as checked
        /// by the constructors.
        /// </summary>
        private readonly ReadOnlyCollection<HatchPatternRay> rays;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinesHatchPattern"/> class.
        /// </summary>
        /// <param name="name">The name of the pattern.</param>
        /// <param name="rayList">A list of rays defining the patten. The list must not be empty and cannot contain <c>null</c> values.
        /// <c>null</c> is not allowed as an argument.</param>
        /// <exception cref="ArgumentNullException"><paramref name="rayList"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">Any item of <paramref name="rayList"/> is <c>null</c> or
        /// empty list was provided.</exception>
        public LinesHatchPattern(string name, IList<HatchPatternRay> rayList)
        {
            // The checks run before any field is set, so a failed construction leaves no partial
            // object.
            if (rayList == null)
            {
                throw new ArgumentNullException(nameof(rayList), "rayList must not be null");
            }
            if (rayList.Count == 0)
            {
                throw new ArgumentException("ray list must not be empty", nameof(rayList));
            }
            if (rayList.Any(r => r == null))
            {
                throw new ArgumentException("any ray must not be null", nameof(rayList));
            }
            this.name = name ?? string.Empty;
            // The caller's list is wrapped, not copied, so adding to it afterwards changes this
            // pattern's rays.
            this.rays = new ReadOnlyCollection<HatchPatternRay>(rayList);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinesHatchPattern"/> class.
        /// </summary>
        /// <param name="name">The name of the pattern.</param>
        /// <param name="ray">An <see cref="HatchPatternRay"/> that defines the patten. <c>null</c> is not allowed.</param>
        /// <exception cref="ArgumentNullException"><paramref name="ray"/> is <c>null</c>.</exception>
        public LinesHatchPattern(string name, HatchPatternRay ray)
        {
            if (ray == null)
            {
                throw new ArgumentNullException(nameof(ray), "ray must not be null");
            }
            this.name = name ?? string.Empty;
            // A single ray is wrapped in a new array, so no outside list can change it.
            this.rays = new ReadOnlyCollection<HatchPatternRay>(new[] { ray });
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinesHatchPattern"/> class.
        /// </summary>
        /// <param name="rayList">A list of rays defining the patten. The list must not be empty and cannot contain <c>null</c> values.
        /// <c>null</c> is not allowed as an argument.</param>
        /// <exception cref="ArgumentNullException"><paramref name="rayList"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">Any item of <paramref name="rayList"/> is <c>null</c> or
        /// empty list was provided.</exception>
        public LinesHatchPattern(IList<HatchPatternRay> rayList)
        {
            if (rayList == null)
            {
                throw new ArgumentNullException(nameof(rayList), "rayList must not be null");
            }
            if (rayList.Count == 0)
            {
                throw new ArgumentException("ray list must not be empty", nameof(rayList));
            }
            if (rayList.Any(r => r == null))
            {
                throw new ArgumentException("any ray must not be null", nameof(rayList));
            }
            this.name = string.Empty;
            this.rays = new ReadOnlyCollection<HatchPatternRay>(rayList);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinesHatchPattern"/> class.
        /// </summary>
        /// <param name="ray">An <see cref="HatchPatternRay"/> that defines the patten. <c>null</c> is not allowed.</param>
        /// <exception cref="ArgumentNullException"><paramref name="ray"/> is <c>null</c>.</exception>
        public LinesHatchPattern(HatchPatternRay ray)
        {
            if (ray == null)
            {
                throw new ArgumentNullException(nameof(ray), "ray must not be null");
            }
            this.name = string.Empty;
            this.rays = new ReadOnlyCollection<HatchPatternRay>(new[] { ray });
        }

        /// <summary>
        /// Gets the name of the pattern.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Gets a list of rays defining the pattern.
        /// </summary>
        public IList<HatchPatternRay> Rays
        {
            get
            {
                return rays;
            }
        }

        /// <summary>
        /// Tries to parse <c>LinesHatchPattern</c> from a string value.
        /// </summary>
        /// <param name="value">The string representing <c>LinesHatchPattern</c>.</param>
        /// <returns>The logical lines parsed from the input string or <c>null</c> on error.</returns>
        public static LinesHatchPattern TryParse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }
            string[] blocks = ParseStringTools.ParseBlocks(value);
            // Two blocks are needed, the name and the ray list, matching the layout written by
            // ToString.
            if ((blocks == null) || (blocks.Length < 2))
            {
                return null;
            }
            string name = blocks[0];
            // A ray that fails to parse may end the whole list with null, which makes the pattern
            // null as well.
            var rays = CollectionTools.TryParseList<HatchPatternRay>(blocks[1], HatchPatternRay.TryParse);
            // An empty ray list is turned into a null result here, since the constructor would
            // throw on it.
            if ((rays == null) || (rays.Count <= 0))
            {
                return null;
            }
            return new LinesHatchPattern(name, rays);
        }

        /// <summary>
        /// Converts this instance to textual representation.
        /// </summary>
        /// <returns>String representing the instance.</returns>
        public override string ToString()
        {
            ParseStringTools pst = new ParseStringTools(2);
            // The name never is null, so the block written here can always be parsed back.
            pst.AppendBlock(name);
            pst.AppendBlock(CollectionTools.ToString<HatchPatternRay>(rays));
            return pst.ToString();
        }
    }
}
