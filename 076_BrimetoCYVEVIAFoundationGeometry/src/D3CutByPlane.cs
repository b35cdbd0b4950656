using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// A body that has parts cut by a plane.
	/// </summary>
	[Serializable]
	public sealed class D3CutByPlane : ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable
	{
        #region Constructed Instance Fields

        private readonly ID3Body body;
        private readonly D3PlaneSurface cuttingPlane;
        private readonly Boolean showIntersectionEdges;

	        #endregion

		#region construction and initialization

		/// <summary>
		/// Creates a cut off body object from a body, a cutting plane and a switch whether yuo want to show the intersection lines between body and cut off.
		/// </summary>
		/// <param name="body">The body to be cut off.</param>
		/// <param name="cuttingPlane">The plane that cuts the body off.</param>
		/// <param name="showIntersectionEdges">Set whether yuo want to show intersection lines between body and cut off.</param>
        /// <remarks>
        /// Conditions of this constructor.
        /// - <paramref name="body"/> must not be null.
        /// - <paramref name="cuttingPlane"/> must not be null.
        /// </remarks>
		public D3CutByPlane(ID3Body body, D3PlaneSurface cuttingPlane, Boolean showIntersectionEdges)
		{
            // The body and the plane are kept by reference, and the cut itself is never computed
            // in this class.
            this.body = body ?? throw new ArgumentNullException("body", "body must not be null");
			this.cuttingPlane = cuttingPlane ?? throw new ArgumentNullException("cuttingPlane", "cutting plane must not be null");
			this.showIntersectionEdges = showIntersectionEdges;
		}

        #endregion

        #region Public Instance Properties

        /// <summary>
        /// The body to be cut off.
        /// </summary>
        public ID3Body Body
        {
            get { return this.body; }
        }

        /// <summary>
        /// The plane to cut the body off.
        /// </summary>
        public D3PlaneSurface CuttingPlane
        {
            get { return this.cuttingPlane; }
        }

        /// <summary>
        /// Set whether you want to show intersection lines between body and cut off.
        /// </summary>
        public Boolean ShowIntersectionEdges
        {
            get { return this.showIntersectionEdges; }
        }

        #endregion

		#region implementation of property ID3BoxBounded.Box

		/// <summary>
		/// An infinite small range axis aligned bounding box of the body.
		/// </summary>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3BoxBounded.Box"/>
		public D3Box Box
		{
			// The box is the box of the whole uncut body, so it can be larger than what remains
			// after the cut.
			get { return this.body.Box; }
		}

		#endregion

		#region static and instance parsing methods

		/// <summary>
		/// Parsing a string into a <see cref="D3CutByPlane"/> object.
		/// </summary>
		public static D3CutByPlane TryParse(String value)
		{
			if (value == null)
				throw new ArgumentNullException("value", "value must not be null");

			String [] arr = ParseStringTools.ParseBlocks(value);
			if ((arr == null) || (arr.Length < 3))
				return null;

			// The body block carries its own type name, so it is read back with DynamicParse; this
			// is why ToString writes it with AppendTypedBlock.
			ID3Body body = DynamicParse.TryParse<ID3Body>(arr[0], DynamicParse3D.D3Body);
			if (body == null)
				return null;
			
			D3PlaneSurface cuttingPlane = D3PlaneSurface.TryParse(arr[1]);
			if (cuttingPlane == null)
				return null;

			Boolean showIntersectionEdges;
			if (!ParseStringTools.TryParseBoolean(arr[2], out showIntersectionEdges))
				return null;

			return new D3CutByPlane(body, cuttingPlane, showIntersectionEdges);
		}
        
		/// <summary>
		/// Creating a string from this <see cref="D3CutByPlane"/>.
		/// </summary>
		public override String ToString()
		{
			// The builder is sized for 4 blocks but only 3 are written; TryParse reads the first
			// three.
			ParseStringTools pst = new ParseStringTools(4);
			pst.AppendTypedBlock(this.body);
			pst.AppendBlock(this.cuttingPlane.ToString());
			pst.AppendBlock(ParseStringTools.BooleanToString(this.showIntersectionEdges));
			return pst.ToString();
		}

		#endregion

		#region implementation of method ID3Body.Transform

		/// <summary>
		/// Transforming this <see cref="D3CutByPlane"/>.
		/// </summary>
		public D3CutByPlane Transform(D3Trans trans)
		{
			if (trans == null)
				throw new ArgumentNullException("trans", "trans must not be null");

			// if any of the transformations fail then the whole deal must fail
			ID3Body body = this.body.CreateTransformed(trans) as ID3Body;
			D3PlaneSurface cuttingPlane = this.cuttingPlane.Transform(trans);

			// If only one part transformed, the cut would no longer match, so any failure returns
			// null.
			if ((body == null) || (cuttingPlane == null))
				return null;

			// success!
			return new D3CutByPlane(body, cuttingPlane, this.showIntersectionEdges);
		}

		#endregion

		#region implementation of method ID3Body.Move

		/// <summary>
		/// Creates a new <see cref="D3CutByPlane"/> object by moving this <see cref="D3CutByPlane"/> object by vector.
		/// </summary>
		/// <param name="vector">The vector.</param>
		/// <returns>Returns the new <see cref="D3CutByPlane"/> object.</returns>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Body.Move"/>
		public D3CutByPlane Move(in D3Vector vector)
		{
			// if any of the transformations fail then the whole deal must fail
			ID3Body body = this.body.CreateMoved(vector) as ID3Body;
			D3PlaneSurface cuttingPlane = this.cuttingPlane.Move(vector);

			if ((body == null) || (cuttingPlane == null))
				return null;

			// success!
			return new D3CutByPlane(body, cuttingPlane, this.showIntersectionEdges);
		}

		#endregion

		#region explicit ID3Reproducible Members

		/// <summary>
		/// Creating a transformed <see cref="D3CutByPlane"/> object.
		/// </summary>
		/// <param name="trans">The transformation.</param>
		/// <returns>A new <see cref="D3CutByPlane"/> object is returned.</returns>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Reproducible.CreateTransformed"/>
		public ID3Reproducible CreateTransformed(D3Trans trans)
		{
			return this.Transform(trans);
		}

		/// <summary>
		/// Creating a moved body object.
		/// </summary>
		/// <param name="vector">The vector.</param>
		/// <returns>A new <see cref="D3CutByPlane"/> object is returned.</returns>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Reproducible.CreateMoved"/>
		public ID3Reproducible CreateMoved(in D3Vector vector)
		{
			return this.Move(vector);
		}

		#endregion

        #region implemetation of ID3Sweep.HasOpenShell

        /// <summary>
        /// cut solids always have an open shell.
        /// </summary>
        /// <seealso cref="ID3Sweep.HasOpenShell"/>
        public Boolean HasOpenShell
        {
            // A cut can leave an open face, so this is always true whatever caps the inner body
            // has.
            get { return true; }
        }

        #endregion

		#region explicit method Move

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }

        #endregion
    }
}
