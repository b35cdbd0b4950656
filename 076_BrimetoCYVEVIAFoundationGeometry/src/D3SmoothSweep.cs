/*
 * Represents a body made by sweeping a bounded profile curve along a bounded axis curve, with an
 * up vector fixing the profile's orientation at the axis begin. Create checks its inputs and
 * returns null rather than throwing, normalizing the up vector on the way. The private constructor
 * throws on null curves or an up vector that is not normalized, so TryParse checks normalization
 * before calling it. ToString writes axis, profile, up vector, caps and the double-sided flag in
 * the order TryParse reads them. Transform and Move return new instances built from new curves.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>A three-dimensional smooth sweep of a profile along an axis.</summary>
    public sealed class D3SmoothSweep : ID3Body
    {
        private readonly ID3CurveBounded axis;
        private readonly ID3CurveBounded profile;
        /// <summary>
        /// Stored normalized; every path into the constructor either normalizes it or checks
        /// IsNormalized first.
        /// </summary>
        private readonly D3Vector beginUpwards;
        private readonly D3FaceCaps capsSettings;
        private readonly bool isDoubleSided;

        private D3SmoothSweep(ID3CurveBounded axis, ID3CurveBounded profile, in D3Vector beginUpwards, D3FaceCaps capsValue, bool isDoubleSided)
        {
            this.axis = axis ?? throw new ArgumentNullException(nameof(axis), "axis must not be null");
            this.profile = profile ?? throw new ArgumentNullException(nameof(profile), "profile must not be null");
            this.beginUpwards = beginUpwards;
            // Precondition of the constructor: callers must pass a unit vector, as Create,
            // Transform and TryParse each ensure.
            if (!beginUpwards.IsNormalized)
                throw new ArgumentException("begin upwards vector must be normalized");
            capsSettings = capsValue;
            this.isDoubleSided = isDoubleSided;
        }

        /// <summary>The sweep axis.</summary>
        public ID3CurveBounded Axis => axis;

        /// <summary>The profile curve.</summary>
        public ID3CurveBounded Profile => profile;

        /// <summary>The normalized begin-up vector.</summary>
        public D3Vector BeginUpwards => beginUpwards;

        /// <summary>The caps settings.</summary>
        public D3FaceCaps CapsSettings => capsSettings;

        /// <summary>True if the faces are double sided.</summary>
        public bool IsDoubleSided => isDoubleSided;

        /// <summary>Creates a single-sided smooth sweep.</summary>
        public static D3SmoothSweep? Create(ID3CurveBounded axis, ID3CurveBounded profile, in D3Vector beginUpwards, D3FaceCaps capsValue)
            => Create(axis, profile, in beginUpwards, capsValue, false);

        /// <summary>Creates a smooth sweep.</summary>
        public static D3SmoothSweep? Create(ID3CurveBounded axis, ID3CurveBounded profile, in D3Vector beginUpwards, D3FaceCaps capsValue, bool isDoubleSided)
        {
            // The factory reports bad input by returning null; only the constructor throws.
            if (axis is null || profile is null)
                return null;
            if (beginUpwards.IsNull)
                return null;
            // The up vector must be orthogonal to the axis direction at its begin, within the
            // tolerance IsOrthogonalTo applies, so it can orient the profile plane there.
            if (!beginUpwards.IsOrthogonalTo(axis.TangentBegin))
                return null;
            // A zero-length axis or profile, up to SpaceEpsilon, would give a degenerate sweep and
            // is rejected.
            if (axis.Length <= Epsilon.SpaceEpsilon || profile.Length <= Epsilon.SpaceEpsilon)
                return null;

            // Normalizing here is what lets a non-unit up vector pass the constructor's
            // IsNormalized check.
            return new D3SmoothSweep(axis, profile, beginUpwards.Normalized, capsValue, isDoubleSided);
        }

        /// <summary>Parses a smooth sweep.</summary>
        public static D3SmoothSweep? TryParse(string value)
        {
            if (value is null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            var blocks = ParseStringTools.ParseBlocks(value);
            // At least four blocks are required: axis, profile, up vector and caps; a fifth, the
            // double-sided flag, is optional.
            if (blocks is null || blocks.Length < 4)
                return null;

            var axis = DynamicParse.TryParse<ID3CurveBounded>(blocks[0], DynamicParse3D.D3CurveBounded);
            if (axis is null)
                return null;
            var profile = DynamicParse.TryParse<ID3CurveBounded>(blocks[1], DynamicParse3D.D3CurveBounded);
            if (profile is null)
                return null;
            if (!D3Vector.TryParse(blocks[2], out var beginUpwards))
                return null;
            if (!ParseStringTools.TryParseInteger(blocks[3], out var caps))
                return null;

            var isDoubleSided = false;
            // When the fifth block is absent isDoubleSided stays false; when it is present but
            // unreadable, the whole parse fails.
            if (blocks.Length > 4 && !ParseStringTools.TryParseBoolean(blocks[4], out isDoubleSided))
                return null;

            // An up vector that is not normalized, which the constructor refuses, gives null.
            if (!beginUpwards.IsNormalized)
                return null;
            // The caps integer is cast straight to the flags enum.
            return new D3SmoothSweep(axis, profile, beginUpwards, (D3FaceCaps)caps, isDoubleSided);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            var s = new ParseStringTools(6);
            // Typed blocks let DynamicParse recover the concrete curve type when TryParse reads
            // blocks 0 and 1.
            s.AppendTypedBlock(axis);
            s.AppendTypedBlock(profile);
            s.AppendBlock(beginUpwards.ToString());
            s.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
            s.AppendBlock(ParseStringTools.BooleanToString(isDoubleSided));
            return s.ToString();
        }

        /// <summary>Creates a transformed smooth sweep.</summary>
        public D3SmoothSweep? Transform(D3Trans trans)
        {
            if (trans is null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            var transformedAxis = axis.CreateTransformed(trans) as ID3CurveBounded;
            var transformedProfile = profile.CreateTransformed(trans) as ID3CurveBounded;
            if (transformedAxis is null || transformedProfile is null)
                return null;
            // A reflecting transformation mirrors the profile's orientation, so the profile is
            // reversed to undo that flip.
            if (trans.IsReflecting)
                transformedProfile = transformedProfile.CreateReversed() as ID3CurveBounded;
            if (transformedProfile is null)
                return null;

            // The transformed up vector may change length under scaling, so it is renormalized
            // below; if it collapses to null there is no valid orientation and null is returned.
            var transformedBeginUpwards = trans.Transform(in beginUpwards);
            if (transformedBeginUpwards.IsNull)
                return null;

            return new D3SmoothSweep(transformedAxis, transformedProfile, transformedBeginUpwards.Normalized, capsSettings, isDoubleSided);
        }

        /// <summary>Returns a moved copy.</summary>
        public D3SmoothSweep Move(in D3Vector vector)
            => new D3SmoothSweep(axis.CreateMoved(in vector) as ID3CurveBounded, profile.CreateMoved(in vector) as ID3CurveBounded, in beginUpwards, capsSettings, isDoubleSided);

        /// <summary>Creates a transformed copy.</summary>
        public ID3Reproducible CreateTransformed(D3Trans trans) => Transform(trans);

        /// <summary>Creates a moved copy.</summary>
        public ID3Reproducible CreateMoved(in D3Vector vector) => Move(in vector);

        /// <summary>True if the smooth sweep shell is open.</summary>
        public bool HasOpenShell => !profile.IsClosed
            || (!axis.IsClosed && (capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps);

        /// <summary>
        /// A box enclosing the sweep: the axis box enlarged by the farthest reach of the profile from
        /// the origin of its plane.
        /// </summary>
        public D3Box Box
        {
            get
            {
                double reach = 0.0;
                // The reach is the largest distance from the origin to any corner of the profile
                // box. Example: a profile box from (-1,-2,0) to (1,2,0) gives reach sqrt(5) ≈
                // 2.236, and the axis box grows by that in every direction.
                profile.Box.ProcessCorners(corner => reach = Math.Max(reach, corner.ToD3Vector().Length));
                return axis.Box.Enlarge(reach);
            }
        }
    }
}
