using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// For output (OpenGl, ...) of elements, the context to create mesh and edges.
    /// If GenerateTextureCoordinates is true then output dependents on material
    /// the texture coordinates instead of store the index.
    /// </summary>
	public class D3OutputContext : ID3OutputContext
	{
        // Object references

        /// <summary>
        /// The tolerance to generate the mesh.
        /// </summary>
        private readonly CurveTolerance tolerance;

        /// <summary>
        /// Defaults to true, so only the two-argument constructor can switch texture coordinate
        /// generation off.
        /// </summary>
        private readonly bool generateTextureCoordinates = true;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Brimeto.CYVEVIA.Foundation.Geometry.D3OutputContext"/> class.
        /// </summary>
        /// <param name="tolerance">The tolerance to generate the curve- and plane-based surface meshes.</param>
        /// <exception cref="System.ArgumentNullException">Object reference tolerance is null</exception>
        public D3OutputContext(CurveTolerance tolerance)
        {
            // A null tolerance is rejected here so Tolerance never returns null and ToString can
            // call it without a check.
            if (tolerance == null)
                throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");

            this.tolerance = tolerance;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="Brimeto.CYVEVIA.Foundation.Geometry.D3OutputContext"/> class.
        /// </summary>
        /// <param name="angleTolerance">The angle tolerance to generate the tesselated curve- and plane-based surface meshes.</param>
        /// <exception cref="System.ArgumentNullException">Object reference tolerance is null</exception>
        /// <exception cref="System.ArgumentException">angle tolerance is less than MathTools.DegreeToRadian(0.1)</exception>
        public D3OutputContext(double angleTolerance)
        {
            // The lower bound is 0.1 degree in radians; smaller angle steps are rejected before
            // any CurveTolerance is built.
            if (angleTolerance < MathTools.DegreeToRadian(0.1))
                throw new ArgumentException("angle tolerance must be greater than epsilon", nameof(angleTolerance));

            // This constructor leaves generateTextureCoordinates at its default of true.
            this.tolerance = new CurveTolerance(angleTolerance);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Brimeto.CYVEVIA.Foundation.Geometry.D3OutputContext"/> class.
        /// </summary>
        /// <param name="tolerance">The tolerance to generate the mesh.</param>
        /// <param name="generateTextureCoordinates">If this is true then output dependents on material the texture coordinates instead of store the index.</param>
        public D3OutputContext(CurveTolerance tolerance, bool generateTextureCoordinates)
        {
            if (tolerance == null)
                throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");

            this.tolerance = tolerance;
            // Only this constructor lets the caller choose the texture flag.
            this.generateTextureCoordinates = generateTextureCoordinates;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the tolerance.
        /// </summary>
        /// <value>The tolerance.</value>
        public CurveTolerance Tolerance
        {
            get { return this.tolerance; }
        }

        /// <summary>
        /// When true, output depends on the material and gives texture coordinates instead of
        /// storing the index.
        /// </summary>
        public bool GenerateTextureCoordinates
        {
            get { return this.generateTextureCoordinates; }
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <value>The default.</value>
        public static readonly D3OutputContext Default = new D3OutputContext(CurveTolerance.Default);

        #endregion

        #region Methods

        /// <summary>
        /// Parses string and returns the corresponding instance of <see cref="Brimeto.CYVEVIA.Foundation.Geometry.D3OutputContext"/>.
        /// </summary>
        /// <param name="value">The string to parse.</param>
        /// <returns>The D3 output context.</returns>
        /// <exception cref="System.ArgumentNullException">value</exception>
        public static D3OutputContext TryParse(string value)
        {
            // A null input throws, but malformed text returns null, so callers must handle both
            // outcomes.
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            var blocks = ParseStringTools.ParseBlocks(value);
            // The text must hold at least two blocks, the tolerance first and the boolean second,
            // matching the order written by ToString.
            if (blocks == null || blocks.Length < 2)
                return null;

            var tolerance = CurveTolerance.TryParse(blocks[0]);
            if (tolerance == null)
                return null;

            bool generateTextureCoordinates;
            if (!ParseStringTools.TryParseBoolean(blocks[1], out generateTextureCoordinates))
                return null;

            // Built through the checking constructor; tolerance is known to be non-null here.
            return new D3OutputContext(tolerance, generateTextureCoordinates); 
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Two blocks, tolerance then flag; TryParse reads them back in this same order.
            var builder = new ParseStringTools(2);
            builder.AppendBlock(this.tolerance.ToString());
            builder.AppendBlock(ParseStringTools.BooleanToString(this.generateTextureCoordinates));
            return builder.ToString();
        } 

        #endregion
    }
}
