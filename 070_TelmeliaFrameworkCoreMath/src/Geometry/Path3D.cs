/*
 * A path made of a start pivot plus an ordered list of curves, where each curve's direction is the
 * step from one point to the next. The IList members forward straight to the private list.
 * GetPivotAt rebuilds the pivot at any point by walking the curves from the start. Transform,
 * equality and hashing cover both the start pivot and the curves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public class Path3D : IList<Curve>, ITransformable<Path3D>, IEquatable<Path3D>
    {
        /// <summary>
        /// The only storage of curves; order matters because point i+1 is derived from curve i.
        /// </summary>
        private readonly IList<Curve> _curves = new List<Curve>();

        public IPivotNormal StartPivot { get; set; }

        /// <summary>
        /// The default start is the origin, with the normal along Z and the tangent along X.
        /// </summary>
        public Path3D() : this( new Pivot3DNormal(Point3D.ZeroPoint3D, Vector3D.UnitVectorZ, Vector3D.UnitVectorX)) { }

        public Path3D(IPivotNormal startPivot)
        {
            StartPivot = startPivot;
        }

        /// <summary>
        /// One more than the curve count, because the start point counts: an empty path has 1 point
        /// and three curves give 4.
        /// </summary>
        public uint PointCount
        {
            get
            {
                return (uint)(_curves.Count + 1);
            }
        }

        public IEnumerator<Curve> GetEnumerator()
        {
            return _curves.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(Curve item)
        {
            _curves.Add(item);
        }

        public void Clear()
        {
            _curves.Clear();
        }

        public bool Contains(Curve item)
        {
            return _curves.Contains(item);
        }

        public void CopyTo(Curve[] array, int arrayIndex)
        {
            _curves.CopyTo(array, arrayIndex);
        }

        public bool Remove(Curve item)
        {
            return _curves.Remove(item);
        }

        public int Count
        {
            get
            {
                return _curves.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return _curves.IsReadOnly;
            }
        }

        public int IndexOf(Curve item)
        {
            return _curves.IndexOf(item);
        }

        public void Insert(int index, Curve item)
        {
            _curves.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            _curves.RemoveAt(index);
        }

        public Curve this[int index]
        {
            get
            {
                return _curves[index];
            }
            set
            {
                _curves[index] = value;
            }
        }

        /// <summary>
        /// Builds a new path from the transformed start pivot and from each curve transformed in
        /// order; this path is left unchanged.
        /// </summary>
        public Path3D Transform(Matrix3D matrix)
        {
            Path3D path = new Path3D(StartPivot.Transform(matrix));
            for (int i = 0; i < Count; i++)
            {
                path.Add(this[i].Transform(matrix));
            }
            return path;
        }

        public Point3D GetPointAt(int index)
        {
            return GetPivotAt(index).Location;
        }

        /// <summary>
        /// Valid indices run from 0 to Count, and index 0 is StartPivot itself. Index i takes pivot
        /// i-1's location plus curve i-1's direction, with that curve's normal and tangent at
        /// parameter 1. Starting at the origin with Line directions (1,0,0) then (0,2,0), point 2
        /// is (1,2,0). Each call recomputes the whole chain, so the cost grows with the index.
        /// </summary>
        public IPivotNormal GetPivotAt(int index)
        {
            if (index == 0)
            {
                return StartPivot;
            }
            return new Pivot3DNormal(GetPivotAt(index - 1).Location + _curves[index - 1].GetDirection(), _curves[index - 1].GetNormal(1), _curves[index - 1].GetTangent(1));
        }

        /// <summary>
        /// Matches on the curve count, the start pivot, and each curve compared pairwise in order
        /// through the curve's own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            Path3D o = obj as Path3D;
            if (o == null || o.Count != Count || !o.GetPivotAt(0).Equals(GetPivotAt(0)))
            {
                return false;
            }
            for (int i = 0; i < Count; i++)
            {
                if (!(o[i].Equals(this[i])))
                {
                    return false;
                }
            }
            return true;
        }

        public bool Equals(Path3D other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Compares the start pivot and the curves in order, matching the override of
            // Equals(object).
            return Equals(StartPivot, other.StartPivot) && _curves.SequenceEqual(other._curves);
        }

        /// <summary>
        /// Each curve hash is multiplied by 397 on its own and then XORed, so curve order does not
        /// change the hash. A null StartPivot is left out.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = _curves.Aggregate(0, (current, c) => unchecked(current ^ (c.GetHashCode() * 397)));
            if (StartPivot != null)
            {
                unchecked
                {
                    ret = ret ^ StartPivot.GetHashCode();
                }
            }
            return ret;
        }
    }
}
