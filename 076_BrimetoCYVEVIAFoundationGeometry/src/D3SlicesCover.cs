using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Class that represents solid with side surface of the transitional form like
    /// R(p,t) = p + t*v, where v is constant vector, p is point taken from closed
    /// contour, and t may vary from 0 to 1. Sequence of instances of D3Slice type
    /// is the visual presentation of the solid.
    /// </summary>
    public sealed class D3SlicesCover
        : ID3Body
    {
        /// <summary>
        /// Construct instance of D3SlicesCover type
        /// </summary>
        /// <param name="slices">Slices</param>
        /// <param name="capsSettings">Cap settings</param>
        private D3SlicesCover(IList<D3Slice> slices, D3FaceCaps capsSettings)
        {
            if (slices == null)
            {
                throw new ArgumentNullException(nameof(slices), "slices must not be null");
            }
            // Null slices throw here; CreateFromSlices returns null for them instead.
            if (slices.Any(s => s == null))
            {
                throw new ArgumentException("any slice must not be null", nameof(slices));
            }
            this.slices = new ReadOnlyCollection<D3Slice>(slices);
            this.capsSettings = capsSettings;
        }

        private readonly ReadOnlyCollection<D3Slice> slices;
        /// <summary>
        /// Slices. Some of them may be apeces
        /// </summary>
        public IList<D3Slice> Slices
        {
            get { return this.slices; }
        }

        private readonly D3FaceCaps capsSettings;
        /// <summary>
        /// Caps settings on the first and last slice, if they are not apeces
        /// </summary>
        public D3FaceCaps CapsSettings
        {
            get { return this.capsSettings; }
        }

        /// <summary>
        /// Box of shape not enlarged for cap offsets
        /// </summary>
        public D3Box Box
        {
            get
            {
                return D3Box.CreateBox(slices);
            }
        }

        /// <summary>
        /// Create D3SlicesCover instance.
        /// </summary>
        /// <param name="slices">Slices</param>
        public static D3SlicesCover CreateFromSlices(IEnumerable<D3Slice> slices)
        {
            return CreateFromSlices(slices, D3FaceCaps.None);
        }

        /// <summary>
        /// Create D3SlicesCover instance.
        /// </summary>
        /// <param name="slices">Slices</param>
        /// <param name="capsSettings">Cap settings</param>
        public static D3SlicesCover CreateFromSlices(IEnumerable<D3Slice> slices, D3FaceCaps capsSettings)
        {
            if (slices == null)
            {
                throw new ArgumentNullException(nameof(slices), "slices must not be null");
            }
            List<D3Slice> sliceList = new List<D3Slice>();
            sliceList.AddRange(slices);
            // At least two slices are needed to span a solid.
            if (sliceList.Count < 2 || sliceList.Any(s => s == null))
            {
                return null;
            }
            // At least one slice must have a contour; its winding sets the rule for every other
            // contour slice.
            D3Slice firstContourSlice = sliceList.FirstOrDefault(s => !s.IsApex);
            if (firstContourSlice == null)
            {
                return null;
            }
            bool clockwise = firstContourSlice.Contour.IsClockwise;
            for (int i = 1; i < sliceList.Count; ++i)
            {
                // Two apexes in a row would enclose no contour between them.
                if (sliceList[i - 1].IsApex && sliceList[i].IsApex)
                {
                    return null;
                }
                if (!sliceList[i].IsApex && sliceList[i].Contour.IsClockwise != clockwise)
                {
                    return null;
                }
                // Reflecting slice transformations are rejected, so the side surface keeps one
                // orientation; the first slice is not checked in this loop.
                if (sliceList[i].Transformation.IsReflecting)
                {
                    return null;
                }
            }
            return new D3SlicesCover(sliceList, capsSettings);
        }

        /// <summary>
        /// Try to parse D3SlicesCover instance from string
        /// </summary>
        /// <param name="value">Raw string</param>
        public static D3SlicesCover TryParse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }
            string[] str = ParseStringTools.ParseBlocks(value);
            if (str == null || str.Length < 2)
            {
                return null;
            }
            List<D3Slice> lst = CollectionTools.TryParseList(str[0], D3Slice.TryParse);
            if (lst == null)
            {
                return null;
            }
            int iCaps;
            if (!ParseStringTools.TryParseInteger(str[1], out iCaps))
            {
                return null;
            }
            // Parsed slices skip the checks of CreateFromSlices, so winding, apex order and count
            // are not verified here.
            return new D3SlicesCover(lst, (D3FaceCaps)iCaps);
        }

        /// <summary>
        /// Create string representation of this instance
        /// </summary>
        public override string ToString()
        {
            ParseStringTools tool = new ParseStringTools(2);
            tool.AppendBlock(CollectionTools.ToString(slices));
            tool.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
            return tool.ToString();
        }

        /// <summary>
        /// Create transformed D3SlicesCover instance
        /// </summary>
        /// <param name="trans">Transformation</param>
        public D3SlicesCover Transform(D3Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            }
            List<D3Slice> newSLices = new List<D3Slice>
            {
                Capacity = slices.Count
            };
            foreach (D3Slice slice in slices)
            {
                D3Slice newSlice = slice.Transform(trans);
                if (newSlice == null)
                {
                    // Any slice that cannot be transformed makes the whole result null rather than
                    // a cover with gaps.
                    return null;
                }
                newSLices.Add(newSlice);
            }
            return new D3SlicesCover(newSLices, capsSettings);
        }

        /// <summary>
        /// Create transformed D3SlicesCover instance
        /// </summary>
        /// <param name="vector">Translation vector</param>
        public D3SlicesCover Move(D3Vector vector)
        {
            List<D3Slice> newSlices = new List<D3Slice>
            {
                Capacity = slices.Count
            };
            newSlices.AddRange(slices.Select(slice => slice.Move(vector)));
            return new D3SlicesCover(newSlices, capsSettings);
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
        /// <param name="vector">Translation vector</param>
        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return Move(vector);
        }

        /// <summary>
        /// Whether the shell is open
        /// </summary>
        public bool HasOpenShell => true;

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            return CreateMoved(vector);
        }
    }
}
