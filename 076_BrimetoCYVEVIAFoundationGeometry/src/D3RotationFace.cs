using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Class represent planar face, which has been obtained from 
    /// planar 2D-shape by partial or full rotation around the 
    /// straight lying in the shape's plane. The shape itself might be
    /// particially segmented.
    /// </summary>
    public sealed partial class D3RotationFace
        : D3SolidConvertible, ID3Body
    {
        /// <summary>
        /// Construct instance of D3RotationFace type
        /// </summary>
        /// <param name="profile">Planar curve</param>
        /// <param name="profileTrans">Transformation that turns canonical planar
        /// curve into definitive one</param>
        /// <param name="rotationAxis">Axis of rotation. Axis Z coordinate must be greater
        /// than zero</param>
        /// <param name="rotationAngle">Rotation angle</param>
        /// <param name="capsSettings">Caps settings for planar surface</param>
        /// <param name="isDoubleSided">Flag that shows whether 3D entity is bounded 
        /// by object surface on both sides</param>
        private D3RotationFace(FlexPolyBase profile, D3Trans profileTrans, D3Straight rotationAxis,
            double rotationAngle, D3FaceCaps capsSettings, bool isDoubleSided)
        {
            this.profile = profile ?? throw new ArgumentNullException(nameof(profile), "profile must not be null");
            this.profileTrans = profileTrans
                ?? throw new ArgumentNullException(nameof(profileTrans), "profile trans must not be null");
            this.rotationAxis = rotationAxis ?? throw new ArgumentNullException(nameof(rotationAxis),
                "rotation axis trans must not be null");
            // A rotation angle within the angle epsilon of zero would sweep no surface, so it is
            // rejected.
            if (Math.Abs(rotationAngle) <= Epsilon.AngleRadianEpsilon)
            {
                throw new ArgumentException("rotation angle must not be null", nameof(rotationAngle));
            }
            // Angles slightly over two PI within numeric epsilon are allowed; Create clamps larger
            // values before they get here.
            if (Math.Abs(rotationAngle) >= Constant.TwoPI + Epsilon.NumericEpsilon)
            {
                throw new ArgumentException("rotation angle absolute value must be less than or eqaul two PI", nameof(rotationAngle));
            }
            this.rotationAngle = rotationAngle;
            this.capsSettings = capsSettings;
            this.isDoubleSided = isDoubleSided;
        }

        private readonly FlexPolyBase profile;
        /// <summary>
        /// Planar curve
        /// </summary>
        public FlexPolyBase Profile
        {
            get { return profile; }
        }

        private readonly D3Trans profileTrans;
        /// <summary>
        /// Transformation that turns canonical planar
        /// curve into definitive one
        /// </summary>
        public D3Trans ProfileTrans
        {
            get { return this.profileTrans; }
        }

        private readonly D3Straight rotationAxis;
        /// <summary>
        /// Axis of rotation. Axis Z coordinate must be greater
        /// than zero
        /// </summary>
        public D3Straight RotationAxis
        {
            get { return this.rotationAxis; }
        }

        private readonly double rotationAngle;
        /// <summary>
        /// Angle of rotation around axis. Angle must 
        /// be greater than zero and less than or equal 2*PI
        /// </summary>
        public double RotationAngle
        {
            get { return this.rotationAngle; }
        }

        private readonly D3FaceCaps capsSettings;
        /// <summary>
        /// Caps settings for planar surface
        /// </summary>
        public D3FaceCaps CapsSettings
        {
            get { return this.capsSettings; }
        }

        private readonly bool isDoubleSided;

        /// <summary>
        /// Flag that shows whether 3D entity is bounded 
        /// by object surface on both sides
        /// </summary>
        public bool IsDoubleSided
        {
            get
            {
                return isDoubleSided;
            }
        }

        /// <summary>
        /// Whether rotation angle is almost equal two PI
        /// </summary>
        public bool FullRotation
        {
            // The angle counts as a full turn within numeric epsilon, in either sign.
            get { return Math.Abs(this.rotationAngle) >= Constant.TwoPI - Epsilon.NumericEpsilon; }
        }

        /// <summary>
        /// Box of shape not enlarged for cap offsets
        /// </summary>
        public D3Box Box
        {
            get
            {
                // The sweep is cut into steps no wider than the given step angle, with one step
                // added; for an angle of PI that is 1 + 24 = 25 steps.
                int n = 1 + (int)Math.Ceiling(Math.Abs(rotationAngle) / MathTools.DefaultAngleStep);
                // The step keeps the sign of the angle, so negative sweeps rotate the other way.
                double stepAngle = rotationAngle / n;
                D3Trans rotTrans = D3Trans.CreateRotation(rotationAxis, stepAngle);
                List<D3Point> d3Points = CollectionTools.ToD3PointList(profile.Vectorize(MathTools.DefaultAngleStep),
                    profileTrans);
                // Capacity holds the starting profile plus one copy per step.
                List<D3Point> res = new List<D3Point>
                {
                    Capacity = 1 + (1 + n) * d3Points.Count
                };
                res.AddRange(d3Points);
                for (int i = 0; i < n; ++i)
                {
                    // The same points are rotated in place step by step, so each pass adds the
                    // profile one step further on.
                    CollectionTools.Transform(d3Points, rotTrans);
                    res.AddRange(d3Points);
                }
                D3Box box = D3Box.CreateBox(res);
                // Arcs of rotation bulge past the chords even for straight segments, so only a
                // negligible step lets a straight-segment profile skip the margin.
                if (!profile.ContainsCurves && Math.Abs(stepAngle) <= Epsilon.AngleRadianEpsilon)
                {
                    return box;
                }
                // Curved profiles and arcs between samples can bulge past the chord by up to
                // length * (1 - cos(step / 2)); the largest box side is used as the radius bound.
                double length = Math.Max(box.SizeX, Math.Max(box.SizeY, box.SizeZ));
                // For example, a largest side of 1000 and a step of 0.12 give about 1000 * (1 -
                // cos 0.06), roughly 1.8.
                double d = length * (1 - Math.Cos(0.5 * stepAngle));
                return box.Enlarge(d);
            }
        }

        /// <summary>
        /// Create D3RotationFace instance
        /// </summary>
        /// <param name="profile">Planar curve</param>
        /// <param name="rotationAngle">Angle of rotation around X axis. Angle must
        /// be greater than zero and less than or equal 2*PI</param>
        /// <param name="capsSettings">Caps settings for planar surface</param>
        /// <returns>D3RotationFace, or null</returns>
        public static D3RotationFace CreateAroundX(FlexPolyBase profile, double rotationAngle, D3FaceCaps capsSettings)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile), "profile must not be null");
            }
            return Create(profile, new D3Trans(), D3Straight.CreateAxisX(), rotationAngle, capsSettings);
        }

        /// <summary>
        /// Create D3RotationFace instance
        /// </summary>
        /// <param name="profile">Planar curve</param>
        /// <param name="profileTrans">Transformation that turns canonical planar
        /// curve into definitive one</param>
        /// <param name="rotAxis">Axis of rotation. Axis Z coordinate must be greater
        /// than zero</param>
        /// <param name="rotAngle">Angle of rotation around axis. Angle must 
        /// be greater than zero and less than or equal 2*PI</param>
        /// <param name="capsSettings">Caps settings for planar surface</param>
        /// <returns>D3RotationFace, or null</returns>
        public static D3RotationFace Create(FlexPolyBase profile, D3Trans profileTrans,
            D3Straight rotAxis, double rotAngle, D3FaceCaps capsSettings)
        {
            return Create(profile, profileTrans, rotAxis, rotAngle, capsSettings, false);
        }

        /// <summary>
        /// Create D3RotationFace instance
        /// </summary>
        /// <param name="profile">Planar curve</param>
        /// <param name="profileTrans">Transformation that turns canonical planar
        /// curve into definitive one</param>
        /// <param name="rotAxis">Axis of rotation. Axis Z coordinate must be greater
        /// than zero</param>
        /// <param name="rotAngle">Angle of rotation around axis. Angle must 
        /// be greater than zero and less than or equal 2*PI</param>
        /// <param name="capsSettings">Caps settings for planar surface</param>
        /// <param name="isDoubleSided">Flag that shows whether 3D entity is bounded 
        /// by object surface on both sides</param>
        /// <returns>D3RotationFace, or null</returns>
        public static D3RotationFace Create(FlexPolyBase profile, D3Trans profileTrans,
            D3Straight rotAxis, double rotAngle, D3FaceCaps capsSettings, bool isDoubleSided)
        {
            if (profile == null)
            {
                throw new ArgumentNullException(nameof(profile), "profile must not be null");
            }
            if (profileTrans == null)
            {
                throw new ArgumentNullException(nameof(profileTrans),
                    "profile trans must not be null");
            }
            if (rotAxis == null)
            {
                throw new ArgumentNullException(nameof(rotAxis),
                    "rotation axis must not be null");
            }
            // A profile with fewer than two vertices cannot sweep a surface, so null is returned
            // instead of throwing.
            if (profile.VertexCount < 2)
            {
                return null;
            }
            if (Math.Abs(rotAngle) <= Epsilon.AngleRadianEpsilon)
            {
                return null;
            }
            D3Vector dir = rotAxis.Direction;
            D3Vector vectorZ = profileTrans.VectorZ;
            // An axis parallel to the profile plane normal would spin the profile within its own
            // plane, so no face is made.
            if (dir.IsParallelTo(vectorZ))
            {
                return null;
            }
            // Angles past a full turn are clamped to two PI; the sign is dropped in that case.
            if (Math.Abs(rotAngle) > Constant.TwoPI)
            {
                rotAngle = Constant.TwoPI;
            }
            return new D3RotationFace(profile, profileTrans, rotAxis, rotAngle, capsSettings, isDoubleSided);
        }

        /// <summary>
        /// Try to parse D3RotationFace instance form string
        /// </summary>
        /// <param name="value">Raw string</param>
        /// <returns>D3RotationFace instance or null</returns>
        public static D3RotationFace TryParse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }
            string[] str = ParseStringTools.ParseBlocks(value);
            // profile, trans, rotation axis, rotation angle, caps code, optional isDoubleSided
            if (str == null || str.Length < 5)
            {
                return null;
            }
            var profile = DynamicParse.TryParse(str[0], DynamicParse.FlexPoly);
            if (profile == null)
            {
                return null;
            }
            D3Trans profileTrans = D3Trans.TryParse(str[1]);
            if (profileTrans == null)
            {
                return null;
            }
            D3Straight rotAxis = D3Straight.TryParse(str[2]);
            if (rotAxis == null)
            {
                return null;
            }
            double rotAngle;
            int capsCode;
            if (!ParseStringTools.TryParseDouble(str[3], out rotAngle)
                || !ParseStringTools.TryParseInteger(str[4], out capsCode))
            {
                return null;
            }
            bool isDoubleSided = false;
            if (str.Length > 5 && !ParseStringTools.TryParseBoolean(str[5], out isDoubleSided))
            {
                return null;
            }
            // The constructor throws for angles out of range, so a parsed string with a zero angle
            // raises an exception rather than returning null.
            return new D3RotationFace(profile, profileTrans, rotAxis, rotAngle, (D3FaceCaps)capsCode, isDoubleSided);
        }

        /// <summary>
        /// Create string representation of this instance
        /// </summary>
        public override string ToString()
        {
            ParseStringTools tool = new ParseStringTools(6);
            tool.AppendTypedBlock(profile);
            tool.AppendBlock(profileTrans.ToString());
            tool.AppendBlock(rotationAxis.ToString());
            tool.AppendBlock(ParseStringTools.DoubleToString(rotationAngle));
            tool.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
            tool.AppendBlock(ParseStringTools.BooleanToString(isDoubleSided));
            return tool.ToString();
        }

        /// <summary>
        /// Create transformed D3RotationFace instance
        /// </summary>
        /// <param name="trans">Transformation</param>
        public D3RotationFace Transform(D3Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }
            // The profile transformation and the axis both take the new transformation, so they
            // stay in the same frame.
            D3Trans newProfTrans = profileTrans * trans;
            D3Straight newRotAxis = rotationAxis.Transform(trans);
            if (newProfTrans == null || newRotAxis == null)
            {
                return null;
            }
            double angle = rotationAngle;
            // A reflecting transformation reverses the sense of rotation, so a partial sweep must
            // change sign to cover the mirrored region; a full turn covers the same region either
            // way.
            if (!FullRotation && trans.IsReflecting)
            {
                angle = -angle;
            }
            return new D3RotationFace(profile, newProfTrans, newRotAxis, angle, capsSettings, isDoubleSided);
        }

        /// <summary>
        /// Returns a transformed clone of this object
        /// </summary>
        /// <param name="trans">The transformation</param>
        public ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return Transform(trans);
        }

        /// <summary>
        /// Returns a moved clone of this object
        /// </summary>
        /// <param name="vector">Movement</param>
        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return Move(vector);
        }

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3RotationFace Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

        /// <summary>
        /// The shell is open for an open profile, or for a partial rotation without both caps.
        /// </summary>
        public bool HasOpenShell => profile is FlexPolyline || (!FullRotation && (capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps);
    }
}
