using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// A cylinder is a synonym for a circular or elliptical cylinder.
	/// This class provide support for constructing and manipulating
	/// such elliptical cylinders.
	/// </summary>
	[Serializable]
	public sealed class D3Cylinder : D3SolidConvertible, ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable, ID3Cone, ID3SweepEllipse
	{
		#region construction and initialization

		/// <summary>
		/// Creates a cylinder from a cylinder face non null value and a caps settings value.
		/// </summary>
		/// <param name="cylinder">The cylinder face.</param>
		/// <param name="capsValue">The caps settings.</param>
		/// <remarks>
		/// Conditions of this constructor:
		/// - <paramref name="cylinder"/> must not be <b>null</b>.
		/// </remarks>
		private D3Cylinder(D3CylinderFace cylinder, D3FaceCaps capsValue)
		{
			// This constructor is private, so every caller must pass a face that was already
			// built.
			this.cylinder = cylinder ?? throw new ArgumentNullException("cylinder", "cylinder must not be null");
			this.capsSettings = capsValue;
		}

		#endregion

		#region ID3Cone Members

		/// <summary>
		/// The cap settings.
		/// </summary>
		public D3FaceCaps CapsSettings
		{
			get { return this.capsSettings; }
		}

		/// <summary>
		/// Indicates that the cylinder is circular.
		/// </summary>
		public Boolean IsCircular
		{
			get { return this.cylinder.IsCircular; }
		}

		/// <summary>
		/// Indicates that the cylinder is elliptical.
		/// </summary>
		public Boolean IsElliptical
		{
			get { return !this.cylinder.IsCircular; }
		}

		/// <summary>
		/// The first radii/extension on the <see cref="PlaneVector1"/>.
		/// </summary>
		public Double Radius1
		{
			get { return this.cylinder.Radius1; }
		}

		/// <summary>
		/// The second radii/extension on the <see cref="PlaneVector2"/>.
		/// </summary>
		public Double Radius2
		{
			get { return this.cylinder.Radius2; }
		}

		#endregion

		#region implementation of property ID3BoxBounded.Box

		/// <summary>
		/// An infinite small range axis aligned bounding box of the cylinder.
		/// </summary>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3BoxBounded.Box"/>
		public D3Box Box
		{
			get { return this.cylinder.Box; }
		}

		/// <summary>
		/// The axis of the cylinder as a <see cref="D3Line"/> reference.
		/// </summary>
		/// With the value of this property you must not call either of the following
		/// - <see cref="ID3Destroyable.Destroy"/>.
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Sweep"/>
		public ID3CurveBounded Axis
		{
			get
			{
				// The axis is built from the start point and the axis vector, while the cone
				// builds it from two points.
				D3Point bp = this.AxisBeginPoint;
				D3Vector vector = this.cylinder.AxisVector;
				return D3Line.CreateLine(bp, vector);
			}
		}

		/// <summary>
		/// Start point of the axis.
		/// </summary>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Trimmed.BeginPoint"/>
		public D3Point AxisBeginPoint
		{
			get { return this.cylinder.AxisBeginPoint; }
		}

		/// <summary>
		/// End point of the axis.
		/// </summary>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Trimmed.EndPoint"/>
		public D3Point AxisEndPoint
		{
			get { return this.cylinder.AxisEndPoint; }
		}

		/// <summary>
		/// The normal on the bottom side.
		/// </summary>
		public D3Vector BottomNormal
		{
			get { return this.cylinder.BottomNormal; }
		}

		/// <summary>
		/// The normal on the top side.
		/// </summary>
		public D3Vector TopNormal
		{
			get { return this.cylinder.TopNormal; }
		}
        
        /// <summary>
        /// A cylinder has the same radius along its whole length, so the ratio is fixed at 1.
        /// </summary>
        Double ID3Sweep.BottomToTopRatio
        {
            get { return 1.0; }
        }

        /// <summary>
		/// The ellipse at the cylinder's bottom.
		/// </summary>
		public D3Ellipse Bottom
		{
			get { return this.cylinder.Bottom; }
		}

		/// <summary>
		/// The ellipse at the cylinder's top
		/// </summary>
		public D3Ellipse Top
		{
			get { return this.cylinder.Top; }
		}

		/// <summary>
		/// The vector from the start point of the <see cref="Axis"/> to its end point.
		/// </summary>
		public D3Vector AxisVector
		{
			get { return this.cylinder.AxisVector; }
		}

        #endregion

        #region implementation of property ID3DoubleSided.ShellArea

        /// <summary>
        /// The surface area of the shell.
        /// </summary>
        /// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3DoubleSided.ShellArea"/>
        public Double ShellArea
		{
			// The area comes from the face alone and does not include the caps.
			get { return this.cylinder.Area; }
		}

		#endregion

		#region public instance properties

		/// <summary>
		/// The underlying cylinder face.
		/// </summary>
		public D3CylinderFace CylinderFace
		{
			get { return this.cylinder; }
		}

		#endregion

		#region static creation methods

		/// <summary>
		/// Creates a cylinder with circular ellipses at the bottom and top.
		/// </summary>
        /// <param name="radius">The radius of the ellipse.</param>
        /// <param name="bottomPoint">The bottom point of the cylinder axis.</param>
        /// <param name="axisVector">The vector of the cylinder axis.</param>
        /// <param name="capsSettings">The caps settings.</param>
		/// <remarks>
        /// Conditions of this method:
        /// <paramref name="radius"/> must be greater than D3Espilon.ComponentEpsilon..
        /// <paramref name="axisVector"/> must not be D3Vector.Null.
        /// <paramref name="axisVector"/> must not be parallel to the xy-plane.
        /// </remarks>
        public static D3Cylinder CreateCircular(Double radius, in D3Point bottomPoint, in D3Vector axisVector, D3FaceCaps capsSettings)
		{
            // D3CylinderFace checks the radius and the axis, including an axis parallel to the xy
            // plane; any failure gives a null cylinder.
            D3CylinderFace cylinder = D3CylinderFace.CreateCircular(radius, bottomPoint, axisVector);
			if (cylinder == null)
				return null;

			return new D3Cylinder(cylinder, capsSettings);
		}

		/// <summary>
		/// Creates a cylinder from existing bottom ellipse, cap settings and axis vector value.
		/// </summary>
		/// <param name="bottom">An ellipse with both radii or extensions greater than <see cref="Epsilon.ComponentEpsilon"/></param>.
		/// <param name="axisVector">The axis vector along which the cylinder is swept.</param>
		/// <param name="capsSettings">The cap settings.</param>
		/// <remarks>
        /// Conditions of this method:
        /// - <paramref name="axisVector"/> must not be <b>D3Vector.Null</b>.
        /// </remarks>
		public static D3Cylinder CreateCylinder(D3Ellipse bottom, in D3Vector axisVector, D3FaceCaps capsSettings)
		{
			D3CylinderFace cylinder = D3CylinderFace.CreateCylinder(bottom, axisVector);
			if (cylinder == null)
				return null;

			return new D3Cylinder(cylinder, capsSettings);
		}

		#endregion

		#region static and instance parsing methods

		/// <summary>
		/// Parsing a string into a <see cref="D3Cylinder"/> object.
		/// </summary>
		/// <param name="value">The string to convented.</param>
		/// <returns>Returns the parsed D3Cylinder object.</returns>
		public static D3Cylinder TryParse(String value)
		{
			if (value == null)
				throw new ArgumentNullException("value", "value must not be null");

			String [] arr = ParseStringTools.ParseBlocks(value);
			if ((arr == null) || (arr.Length < 2))
				return null;

            D3CylinderFace cylinder = D3CylinderFace.TryParse(arr[0]);
			if (cylinder != null)
			{
				Int32 capsValue;
				// The caps integer is cast without a range check.
				if (ParseStringTools.TryParseInteger(arr[1], out capsValue))
					return new D3Cylinder(cylinder, (D3FaceCaps)capsValue);
			}

			return null;
		}
    
		/// <summary>
		/// Creating a string from this <see cref="D3Cylinder"/>
		/// </summary>
		public override String ToString()
		{
			// The block order must match the order TryParse reads back: face first, caps second.
			ParseStringTools pst = new ParseStringTools(2);
			pst.AppendBlock(this.cylinder.ToString());
			pst.AppendBlock(ParseStringTools.IntToString((Int32)this.capsSettings));
			return pst.ToString();
		}

		#endregion

		#region implementation of method ID3Body.Transform

		/// <summary>
		/// Transforming this <see cref="D3Cylinder"/>.
		/// </summary>
		/// <param name="trans">The transformation.</param>
		/// <returns>A new <see cref="D3Cylinder"/> object is returned.
		/// If the resulting cylinder is singular null is returned.
		/// </returns>
		public D3Cylinder Transform(D3Trans trans)
		{
			if (trans == null)
				throw new ArgumentNullException("trans", "trans must not be null");

            // A singular transform gives a null face, and this method passes that on as null.
            D3CylinderFace cylinder = this.cylinder.Transform(trans);
			if (cylinder == null)
				return null;

			return new D3Cylinder(cylinder, this.capsSettings);
		}

		#endregion

		#region implementation of method ID3Body.Move

		/// <summary>
		/// Moving this cylinder by a vector.
		/// </summary>
		/// <param name="vector">The vector that the cylinder is moved by.</param>
		/// <returns>A new body object.</returns>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Body.Move"/>
        public D3Cylinder Move(in D3Vector vector)
        {
            // a move will always be successfull
            return new D3Cylinder(this.cylinder.Move(vector), this.capsSettings);
        }

        #endregion

        #region explicit ID3Reproducible Members

        /// <summary>
        /// Creating a transformed <see cref="D3Cylinder"/> object.
        /// </summary>
        /// <param name="trans">The transformation.</param>
        /// <returns>A new <see cref="D3Cylinder"/> object is returned.</returns>
        /// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Reproducible.CreateTransformed"/>
        public ID3Reproducible CreateTransformed(D3Trans trans)
		{
			return this.Transform(trans);
		}

		/// <summary>
		/// Creating a moved cylinder object.
		/// </summary>
		/// <param name="vector">The vector that contains the moove.</param>
		/// <returns>A copy of the body that has been moved by the vector.</returns>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Reproducible.CreateMoved"/>
		public ID3Reproducible CreateMoved(in D3Vector vector)
		{
			return this.Move(vector);
		}

		#endregion

        #region implemetation of ID3Sweep.HasOpenShell

        /// <summary>
        /// Tells whether the shell of the solid is open.
        /// </summary>
        /// <seealso cref="ID3Sweep.HasOpenShell"/>
        public Boolean HasOpenShell
        {
            // Both caps are needed to close the shell; a cylinder has no apex case like the cone.
            get { return (this.capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps; }
        }

        #endregion

        #region private instance fields

        private readonly D3CylinderFace cylinder = null;
        private readonly D3FaceCaps capsSettings;	// caps

        #endregion

        #region explicit move method
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }
        #endregion
    }
}
