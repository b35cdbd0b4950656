using System;
using System.Diagnostics.CodeAnalysis;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// A cone is a synonym for a circular or elliptical cone frustum. This class provide support for constructing
	/// and manipulating such elliptical frusta.
	/// <img src = "images/eliptic_cone_cut.jpg" alt="elliptic cone" />
	/// </summary>
	[Serializable]
	public sealed class D3Cone : D3SolidConvertible, ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable,  ID3Cone, ID3SweepEllipse
	{
		#region construction and initialization

		/// <summary>
		/// Creates a cone from an elliptical cone face and cap settings.
		/// </summary>
		/// <param name="cone">The cone face.</param>
		/// <param name="capsValue">The cap settings.</param>
		private D3Cone(D3ConeFace cone, D3FaceCaps capsValue)
		{
			// The constructor is private, so every instance comes from a factory, TryParse,
			// Transform or Move; each of them returns null instead of passing a null face here.
			if (cone == null)
				throw new ArgumentNullException("cone", "cone must not be null");
			// The face is shared, not copied, so transformed or moved cones always get a new face
			// from D3ConeFace rather than changing this one.
			this.cone = cone;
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
		/// Indicates that the cone is a frustum.
		/// </summary>
		public Boolean IsFrustum
		{
			get { return this.cone.IsFrustum; }
		}
		
		/// <summary>
		/// Indicates that the cone is circular.
		/// </summary>
		public Boolean IsCircular
		{
			get { return this.cone.IsCircular; }
		}

		/// <summary>
		/// Indicates that the cone is elliptical.
		/// </summary>
		public Boolean IsElliptical
		{
			// Elliptical is defined as the plain negation of circular, so the two flags can never
			// both be true or both be false.
			get { return !this.cone.IsCircular; }
		}
	
		/// <summary>
		/// The axis of the cone as a <see cref="D3Line"/> reference.
		/// </summary>
		/// With the value of this property you must not call the method <see cref="ID3Destroyable.Destroy"/>.
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Sweep"/>
		public ID3CurveBounded Axis
		{
			get
			{
                // A new line is built on every read, so callers get a fresh D3Line each time and
                // changing it cannot affect this cone.
                D3Point beginPoint = this.cone.AxisBeginPoint;
                D3Point endPoint = this.cone.AxisEndPoint;
                return D3Line.CreateLine(beginPoint, endPoint);
			}
		}

		/// <summary>
		/// Start point of the cones axis.
		/// </summary>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Trimmed.BeginPoint"/>
		public D3Point AxisBeginPoint
		{
			get { return this.cone.AxisBeginPoint; }
		}

		/// <summary>
		/// End point of the cones axis.
		/// </summary>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Trimmed.EndPoint"/>
		public D3Point AxisEndPoint
		{
			get { return this.cone.AxisEndPoint; }
		}

		/// <summary>
		/// The tapering ratio: Bottom radius to top radius.
		/// </summary>
		/// BottomToTopRatio = BottomRadius / TopRadius
		public Double BottomToTopRatio
		{
			get { return this.cone.BottomToTopRatio; }
		}
		
		/// <summary>
		/// The ellipse of the cone's bottom.
		/// </summary>
		public D3Ellipse Bottom
		{
			get { return this.cone.Bottom; }
		}

		/// <summary>
		/// The ellipse of the cone's top.
		/// </summary>
		public D3Ellipse Top
		{
			get { return this.cone.Top; }
		}

		/// <summary>
		/// The vector from the start point of the <see cref="Axis"/> to its end point.
		/// </summary>
		/// This vector has the same direction as the <see cref="Axis"/> and the length equals the length of the <see cref="Axis"/>.
		/// It could be different from a previously used vector, because the bottom ellipse can be tilted relative to the xy plane.
		public D3Vector AxisVector
		{
			get { return this.cone.AxisVector; }
		}

		#endregion

		#region implementation of property ID3BoxBounded.Box

		/// <summary>
		/// An infinite small range axis aligned bounding box of the body.
		/// </summary>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3BoxBounded.Box"/>
		public D3Box Box
		{
			get { return this.cone.Box; }
		}

		#endregion

		#region implementation of property ID3DoubleSided.ShellArea

		/// <summary>
		/// The surface area of the shell.
		/// </summary>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3DoubleSided.ShellArea"/>
		public Double ShellArea
		{
			// The area comes straight from the face, so the caps are not included whatever
			// CapsSettings says.
			get { return this.cone.Area; }
		}

		#endregion

		#region public instance properties

		/// <summary>
		/// The underlying cone face.
		/// </summary>
		public D3ConeFace ConeFace
		{
			get { return this.cone; }
		}

		#endregion

		#region static creation methods

		/// <summary>
		/// Creates a circular full cone.
		/// </summary>
		/// This method calls the <see cref="D3ConeFace.CreateCircularFull(Double, in D3Point, in D3Vector)"/>
		/// method of the <see cref="D3ConeFace"/> class. The <paramref name="axisVector"/>
		/// can have every length > 0 and is not automatically identical to the
		/// axis of this cone. The length of <see cref="AxisVector"/> is always different from the length of
		/// <paramref name="axisVector"/>. The bottom ellipse is parallel to
		/// the xz plane and the middle point of the bottom ellipse is the location of the
		/// cone. The direction of the localized axis is given by the local <see cref="D3Vector.Nz"/> normal vector.
		/// <img src = "images/circular_cone.jpg" alt="circular cone" />
		/// <img src = "images/filled_cone.jpg" alt="filled cone" />
		/// <para>
		/// <b>Condition of this method.</b><br/>
		/// - axisVector must not be <b>D3Vector.Null.</b><br/>
		/// - radius must be greater than <b>Epsilon.ComponentEpsilon.</b></para>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.D3Cone.CreateConeFull(D3Ellipse, in D3Vector, D3FaceCaps)"/>
		public static D3Cone CreateCircularFull(Double radius, in D3Point bottomPoint, in D3Vector axisVector, D3FaceCaps capsSettings)
		{
			// Validation of the radius and axis is left to D3ConeFace; a null face from it passes
			// through as a null cone instead of an exception.
			D3ConeFace cone = D3ConeFace.CreateCircularFull(radius, bottomPoint, axisVector);
			if (cone == null)
				return null;

			return new D3Cone(cone, capsSettings);
		}

		/// <summary>
		/// Creates a circular cone frustum.
		/// </summary>
		/// This method calls the <see cref="D3ConeFace.CreateCircularFrustum(Double, Double, in D3Point, in D3Vector)"/>
		/// method of the <see cref="D3ConeFace"/> class. The <paramref name="axisVector"/>
		/// can have every length > 0 and is not automatically identical to the
		/// axis of this cone. The length of <see cref="AxisVector"/> is always different from the length of
		/// <paramref name="axisVector"/>. The bottom ellipse is parallel to
		/// the xz plane and the middle point of the bottom ellipse is the location of the
		/// cone. The direction of the localized axis is given by the local <see cref="D3Vector.Nz"/> normal vector.
		/// <img src = "images/circular_cone.jpg" alt="circular cone" />
		/// <img src = "images/filled_cone.jpg" alt="filled cone" />
		/// <para>
		/// <b>Condition of this method.</b><br/>
		/// - axisVector must not be <b>D3Vector.Null.</b><br/>
		/// - both radii must be greater than <b>Epsilon.ComponentEpsilon.</b></para>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.D3Cone.CreateConeFrustum(D3Ellipse, in D3Vector, D3FaceCaps, Double)"/>
		public static D3Cone CreateCircularFrustum(Double bottomRadius, Double topRadius,
			in D3Point bottomPoint, in D3Vector axisVector, D3FaceCaps capsSettings)
		{
			D3ConeFace cone = D3ConeFace.CreateCircularFrustum(bottomRadius, topRadius, bottomPoint, axisVector);
			if (cone == null)
				return null;

			return new D3Cone(cone, capsSettings);
		}

		/// <summary>
		/// Creates an asymmetric cone.
		/// </summary>
		/// This method calls the <see cref="D3ConeFace.CreateAsymmetricCircularAlongX(Double, Double, Double, Double)"/>
		/// method of the <see cref="D3ConeFace"/> class. The bottom ellipse is parallel to
		/// the xz plane and the middle point of the bottom ellipse is the location of the
		/// cone. The direction of the localized axis is given by the local <see cref="D3Vector.Nz"/> normal vector.
		/// <img src = "images/circular_cone.jpg" alt="circular cone" />
		/// <img src = "images/filled_cone.jpg" alt="filled cone" />
		/// <para>
		/// <b>Conditions of this method.</b><br/>
		/// - both radii must be greater than <b>Epsilon.ComponentEpsilon.</b><br/>
		/// - <paramref name="length"/> must be greater than <b>Epsilon.ComponentEpsilon.</b></para>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.D3Cone.CreateConeFrustum(D3Ellipse, in D3Vector, D3FaceCaps, Double)"/>
        public static D3Cone CreateAsymmetricCircularAlongX(Double bottomRadius, Double topRadius,
            Double length, Double topOffset, D3FaceCaps capsSettings)
        {
            // The top is shifted sideways by topOffset along the x axis, which makes the cone
            // asymmetric; invalid sizes give null instead of an exception.
            D3ConeFace cone = D3ConeFace.CreateAsymmetricCircularAlongX(bottomRadius, topRadius, length, topOffset);
            if (cone == null)
                return null;

            return new D3Cone(cone, capsSettings);
        }

        /// <summary>
		/// Creates an elliptic complete cone.
		/// </summary>
		/// This method calls the <see cref="D3ConeFace.CreateConeFull(D3Ellipse, in D3Vector)"/>
		/// method of the <see cref="D3ConeFace"/> class. The <paramref name="axisVector"/>
		/// can have every length except zero and is not automatically identical to the
		/// axis of this cone. The length of <see cref="AxisVector"/> is always different from the length of
		/// <paramref name="axisVector"/>.
		/// <img src = "images/elliptic_cone_stack.jpg" alt="elliptic cone" />
		/// <img src = "images/filled_cone.jpg" alt="filled cone" />
		/// <para>
		/// <b>Conditions of this method.</b><br/>
		/// - axisVector must not be <b>D3Vector.Null.</b></para>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.D3Cone.CreateCircularFull(Double, in D3Point, in D3Vector, D3FaceCaps)"/>
		public static D3Cone CreateConeFull(D3Ellipse bottom, in D3Vector axisVector, D3FaceCaps capsSettings)
		{
            D3ConeFace cone = D3ConeFace.CreateConeFull(bottom, axisVector);
			if (cone == null)
				return null;

			return new D3Cone(cone, capsSettings);
		}

		/// <summary>
		/// Creates an elliptic cone frustum.
		/// </summary>
		/// This method calls the <see cref="D3ConeFace.CreateConeFrustum(D3Ellipse, in D3Vector, Double)"/>
		/// method of the <see cref="D3ConeFace"/> class. The <paramref name="axisVector"/>
		/// can have every length except zero and is not automatically identical to the
		/// axis of this cone. The length of <see cref="AxisVector"/> is always different from the length of
		/// <paramref name="axisVector"/>.
		/// <img src = "images/elliptic_cone_cut.jpg" alt="elliptic cone" />
		/// <img src = "images/elliptic_cone_reverce_cut.jpg" alt="elliptic cone" />
		/// <img src = "images/filled_cone.jpg" alt="filled cone" />
		/// <para>
		/// <b>Conditions of this method.</b><br/>
		/// - axisVector must not be <b>D3Vector.Null.</b><br/>
		/// - bottom.Radius1 must be greater than <b>Epsilon.ComponentEpsilon.</b><br/>
		/// - bottom.Radius2 must be greater than <b>Epsilon.ComponentEpsilon.</b><br/>
		/// - 0 less than <b>bottomToTopRatio</b>.</para>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.D3Cone.CreateCircularFrustum(Double, Double, in D3Point, in D3Vector, D3FaceCaps)"/>
		public static D3Cone CreateConeFrustum(D3Ellipse bottom, in D3Vector axisVector,
			D3FaceCaps capsSettings, Double bottomToTopRatio)
		{
			// The ratio is bottom radius over top radius, so a ratio of 2 halves the bottom radii
			// at the top.
			D3ConeFace cone = D3ConeFace.CreateConeFrustum(bottom, axisVector, bottomToTopRatio);
			if (cone == null)
				return null;

			return new D3Cone(cone, capsSettings);
		}

		#endregion

		#region static and instance parsing methods

        /// <summary>
		/// Parsing the <see cref="String"/> into a D3Cone.
		/// </summary>
		/// <param name="value">The string to be parsed
		/// </param>
		public static D3Cone TryParse(String value)
		{
			if (value == null)
				throw new ArgumentNullException("value", "value must not be null");

			// The text must hold at least two blocks, the face first and the integer caps second;
			// extra blocks are ignored.
			String [] arr = ParseStringTools.ParseBlocks(value);
			if ((arr == null) || (arr.Length < 2))
				return null;

            D3ConeFace cone = D3ConeFace.TryParse(arr[0]);
			if (cone != null)
			{
				Int32 capsValue;
				// The integer is cast to D3FaceCaps without a range check, so any parsed number is
				// accepted as flags.
				if (ParseStringTools.TryParseInteger(arr[1], out capsValue))
					return new D3Cone(cone, (D3FaceCaps)capsValue);
			}

			return null;
		}
    
		/// <summary>
		/// Creating a string from this <see cref="D3Cone"/>.
		/// </summary>
		public override String ToString()
		{
			// The block order here must match the order TryParse reads: face first, caps second.
			ParseStringTools pst = new ParseStringTools(2);
            pst.AppendBlock(cone.ToString());
			pst.AppendBlock(ParseStringTools.IntToString((Int32)this.capsSettings));
			return pst.ToString();
		}

		#endregion

		#region implementation of method ID3Body.Transform

		/// <summary>
		/// Transforming this instance of <see cref="D3Cone"/>.
		/// </summary>
		/// <param name="trans">The transformation.</param>
		/// <returns>A new <see cref="D3Cone"/> object is returned.</returns>
		/// If the resulting cone is singular null is returned.
		public D3Cone Transform(D3Trans trans)
		{
			if (trans == null)
				throw new ArgumentNullException("trans", "trans must not be null");

            // A transform can make the face singular, for example a zero scale, and that case is
            // reported as null.
            D3ConeFace cone = this.cone.Transform(trans);
			if (cone == null)
				return null;

			return new D3Cone(cone, this.capsSettings);
		}
		
		#endregion

		#region implementation of method ID3Body.Move

		/// <summary>
		/// Mooving this <see cref="D3Cone"/> by a vector.
		/// </summary>
		/// <param name="vector">The vector that contains the moove.</param>
		/// <returns>A new <see cref="D3Cone"/> object is returned.</returns>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Body.Move"/>
		public D3Cone Move(in D3Vector vector)
		{
			// a move will always be successfull
			return new D3Cone(this.cone.Move(vector), this.capsSettings);
		}

		#endregion

		#region explicit ID3Reproducible Members

		/// <summary>
		/// Creating a transformed cone object.
		/// </summary>
		/// <param name="trans">The transformation.</param>
		/// <returns>A new <see cref="ID3Reproducible"/> object is returned.</returns>
		/// <seealso cref="Brimeto.CYVEVIA.Foundation.Geometry.ID3Reproducible.CreateTransformed"/>
		public ID3Reproducible CreateTransformed(D3Trans trans)
		{
			// A null result from Transform comes back here as a null ID3Reproducible.
			return this.Transform(trans);
		}

		/// <summary>
		/// Creating a moved cone object.
		/// </summary>
		/// <param name="vector">The vector that contains the moove.</param>
		/// <returns>A new <see cref="ID3Reproducible"/> object is returned.</returns>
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
            get {
                // A frustum has a bottom and a top opening, so both caps must be set to close it.
                // A full cone ends in an apex, so only the bottom cap matters.
                if(IsFrustum)
                    return (capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps;
                else
                    return (capsSettings & D3FaceCaps.BottomCap) != D3FaceCaps.BottomCap;
                }
        }

        /// <summary>
        /// The explicit interface member forwards to the public CreateMoved, so both calls give the
        /// same result.
        /// </summary>
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }


        #endregion

        #region private instance fields

        private readonly D3ConeFace cone = null;
		private readonly D3FaceCaps capsSettings;	// caps

		#endregion
	}
}
