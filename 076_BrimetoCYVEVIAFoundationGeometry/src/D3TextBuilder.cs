using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>Builder class to create <see cref="D3Text"/> values.</summary>
    public class D3TextBuilder
    {
        /// <summary>
        /// Defaults give a valid builder: Arial, unit height and width factor, no slant, identity
        /// placement.
        /// </summary>
        private readonly TextHelper textHelper;
        private string content = string.Empty;
        private TextProperties properties = new TextProperties("Arial");
        private D3Location location = D3Location.Identity;
        private double textHeight = 1.0;
        private double widthFactor = 1.0;
        private double slant = 0.0;
        private bool doubleSided = false;

        #region constructors
        /// <param name="textExtentsProvider">The function to retrieve width, ascent, and descent of a text.</param>
        /// <exception cref="ArgumentNullException">
        /// <see cref="textExtentsProvider"/> is null
        /// </exception>
        public D3TextBuilder(Func<string, TextProperties, TextExtents> textExtentsProvider)
        {
            if (textExtentsProvider == null)
                throw new ArgumentNullException(nameof(textExtentsProvider), "textExtentsProvider must not be null");
            this.textHelper = new TextHelper(textExtentsProvider);
        }
        #endregion

        #region properties
        /// <exception cref="ArgumentNullException">
        /// <see cref="value"/> is null
        /// </exception>
        public string Content
        {
            get => this.content;
            set => this.content = value ?? throw new ArgumentNullException(nameof(value), "value must not be null");
        }

        /// <exception cref="ArgumentNullException">
        /// <see cref="value"/> is null
        /// </exception>
        public TextProperties Properties
        {
            get => this.properties;
            set => this.properties = value ?? throw new ArgumentNullException(nameof(value), "value must not be null");
        }

        /// <exception cref="ArgumentNullException">
        /// <see cref="value"/> is null
        /// </exception>
        public D3Location Location
        {
            get => this.location;
            set => this.location = value ?? throw new ArgumentNullException(nameof(value), "value must not be null");
        }

        /// <exception cref="ArgumentException">
        /// <see cref="value"/> is smaller or equal 0.0
        /// </exception>
        public double TextHeight
        {
            get => this.textHeight;
            set
            {
                // Zero and negative heights are rejected because the box height scales linearly
                // with this value.
                if (value < Epsilon.ComponentEpsilon)
                    throw new ArgumentException("text height must be greater than epsilon");

                this.textHeight = value;
            }
        }

        /// <exception cref="ArgumentException">
        /// <see cref="value"/> is not in range between 0.01 and 100.0
        /// </exception>
        public double WidthFactor
        {
            get => this.widthFactor;
            set
            {
                // The range bounds the horizontal stretch; for example 0.5 halves the box width,
                // 2.0 doubles it.
                if (value < 0.01 || value > 100.0)
                    throw new ArgumentException("width factor must be in range between 0.01 and 100.0");

                this.widthFactor = value;
            }
        }

        /// <exception cref="ArgumentException">
        /// <see cref="value"/> is not in range between -89° and 89°
        /// </exception>
        public double Slant
        {
            get => this.slant;
            set
            {
                // Slant is stored in radians; the ±89° limit keeps tan(slant) finite, since the
                // box offset is height times tan(slant).
                if (value < MathTools.DegreeToRadian(-89.0) ||
                    value > MathTools.DegreeToRadian(89.0))
                    throw new ArgumentException("slant must be in range between -89° and 89°");

                this.slant = value;
            }
        }

        public bool DoubleSided
        {
            get => this.doubleSided;
            set => this.doubleSided = value;
        }
        #endregion

        #region other methods
        /// <summary>
        /// Empty content yields null rather than a zero-width text.
        /// </summary>
        public D3Text ToD3Text()
        {
            if (this.content.Length == 0)
                return null;

            var box = this.textHelper.GetTextContentBox3D(this.content, this.properties, this.textHeight, this.widthFactor, this.slant);
            // The box is laid out in local text space first and only then placed by the builder's
            // location.
            return D3Text.CreateText(box.Transform(this.location.ToD3Trans()), this.properties, this.content, this.doubleSided);
        }
        #endregion
    }
}
