/*
 * Describes triangles by point indices in three forms: a flat list of triples, strips and fans,
 * any of which may be null. TrianglesCount adds up the triangles that all forms describe.
 * ProcessSingleTriangles walks the forms in the order list, strips, fans and hands each triangle's
 * three indices to a receiver. The static helpers also work on a single list, strip or fan.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class TriangulationIndexes
    {
        private readonly IList<int> triangleList;
        private readonly IList<IList<int>> triangleStrips;
        private readonly IList<IList<int>> triangleFans;

        public TriangulationIndexes(IList<int> triangleList, IList<IList<int>> triangleStrips, IList<IList<int>> triangleFans)
        {
            // Each form is wrapped read-only rather than copied; a null form stays null and counts
            // as zero triangles.
            this.triangleList = triangleList != null ? new ReadOnlyCollection<int>(triangleList) : null;
            this.triangleStrips = triangleStrips != null ? new ReadOnlyCollection<IList<int>>(triangleStrips) : null;
            this.triangleFans = triangleFans != null ? new ReadOnlyCollection<IList<int>>(triangleFans) : null;
        }

        /// <summary>
        /// The indexes count as valid only when at least one complete triangle is described.
        /// </summary>
        public bool IsValid => this.TrianglesCount > 0;
        public int TrianglesCount
        {
            get
            {
                var count = 0;
                if (this.triangleList != null)
                    count += this.triangleList.Count / 3;
                if (this.triangleStrips != null)
                    foreach (var strip in this.triangleStrips)
                        count += Math.Max(strip.Count - 2, 0);
                if (this.triangleFans != null)
                    foreach (var fan in this.triangleFans)
                        count += Math.Max(fan.Count - 2, 0);
                return count;
            }
        }
        public IList<int> TriangleList => this.triangleList;
        public IList<IList<int>> TriangleStrips => this.triangleStrips;
        public IList<IList<int>> TriangleFans => this.triangleFans;

        /// <exception cref="ArgumentNullException">
        /// <see cref="receiver"/> is null
        /// </exception>
        public static void ProcessTrianglesFromList(IList<int> triangleList, Action<int, int, int> receiver)
        {
            if (receiver == null)
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            if (triangleList == null)
                return;

            // Stopping before Count - 2 keeps i + 2 in range. With seven indices, i takes 0 and 3
            // and the seventh index is ignored, which matches TrianglesCount.
            var l = triangleList.Count - 2;
            for (var i = 0; i < l; i += 3)
                receiver(triangleList[i], triangleList[i + 1], triangleList[i + 2]);
        }

        /// <exception cref="ArgumentNullException">
        /// <see cref="receiver"/> is null
        /// </exception>
        public static void ProcessTrianglesFromStrip(IList<int> triangleStrip, Action<int, int, int> receiver)
        {
            if (receiver == null)
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            if (triangleStrip == null)
                return;

            // Indices 0,1,2,3 yield (0,1,2) and then (2,1,3).
            var l = triangleStrip.Count - 2;
            // Each consecutive triple forms a triangle; every odd one has its first two indices
            // swapped, so all triangles keep the winding of the first.
            for (var i = 0; i < l; ++i)
                if (i % 2 == 0)
                    receiver(triangleStrip[i], triangleStrip[i + 1], triangleStrip[i + 2]);
                else
                    receiver(triangleStrip[i + 1], triangleStrip[i], triangleStrip[i + 2]);
        }

        /// <exception cref="ArgumentNullException">
        /// <see cref="receiver"/> is null
        /// </exception>
        public static void ProcessTrianglesFromFan(IList<int> triangleFan, Action<int, int, int> receiver)
        {
            if (receiver == null)
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            if (triangleFan == null)
                return;

            var l = triangleFan.Count - 2;
            // Every triangle shares the first index: fan 0,1,2,3 gives (0,1,2) and (0,2,3).
            for (var i = 0; i < l; ++i)
                receiver(triangleFan[0], triangleFan[i + 1], triangleFan[i + 2]);
        }

        /// <exception cref="ArgumentNullException">
        /// <see cref="receiver"/> is null
        /// </exception>
        public void ProcessSingleTriangles(Action<int, int, int> receiver)
        {
            if (receiver == null)
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");

            // Triangles reach the receiver in list, then strip, then fan order, so receivers that
            // record positions depend on this order.
            if (this.triangleList != null)
                TriangulationIndexes.ProcessTrianglesFromList(this.triangleList, receiver);
            if (this.triangleStrips != null)
                foreach (var strip in this.triangleStrips)
                    TriangulationIndexes.ProcessTrianglesFromStrip(strip, receiver);
            if (this.triangleFans != null)
                foreach (var fan in this.triangleFans)
                    TriangulationIndexes.ProcessTrianglesFromFan(fan, receiver);
        }
    }
}
