/*
 * Wraps a native polygon-clipping library behind static methods that work on IntPtr handles to
 * native polygon objects. Handles come from CreatePolygon, CreatePolygonSet, the Boolean
 * operations, CopyObject and the loaders from a file, bytes or text. None of these methods frees a
 * handle it returns; DeleteObject releases one. Managed point lists go to the library through a
 * temporary unmanaged buffer per loop. Results come back through callbacks that copy native
 * coordinate arrays into managed double arrays before passing them on. CreateCut combines the box
 * query, polygon creation, intersection and deletion to clip an element to one side of a line.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

#endregion

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    internal static partial class GpcCaller
    {
        #region Methods

        public static void DeleteObject(IntPtr elementHandle)
        {
            // A zero handle means there is nothing to release, so deleting it does nothing, while
            // the other methods throw on a zero handle.
            if (elementHandle == IntPtr.Zero)
            {
                return;
            }

            NativeMethods.GpcDeletePolygon(elementHandle);
        }

        public static Box GetElementBox(IntPtr elementHandle)
        {
            if (elementHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle), "element handle must not be null");
            }

            GpcBox box = new GpcBox();

            // The native call fills the four readonly coordinates through the ref struct. When it
            // reports failure, a default Box is returned, and CreateCut then rejects that box
            // through IsValid.
            if (!NativeMethods.GpcCalculateBoundingBox(elementHandle, ref box))
            {
                return new Box();
            }

            Point point1 = new Point(box.X1, box.Y1);
            Point point2 = new Point(box.X2, box.Y2);

            return Box.CreateBox(in point1, in point2);
        }

        public static IntPtr CreatePolygon(IList<Point> polygon)
        {
            // A single outer loop with no holes; this loop does not get the equal-point cleanup
            // that CreatePolygonSet applies to hole loops.
            return CreatePolygonSet(new[] { polygon }, null);
        }

        public static IntPtr CreatePolygonSet(IList<Point>[] externalLoops, IList<Point>[] holeLoopsArray)
        {
            // Only hole loops are cleaned. Holes that fall below three points after equal points
            // are removed are dropped, so the native object is sized by the surviving count.
            List<IList<Point>> holeLoops = holeLoopsArray != null ? ExtractProperLoops(holeLoopsArray) : null;
            int holeLoopsCount = holeLoops?.Count ?? 0;

            // Loop slots are allocated up front: outer loops take indices 0 to n-1 and holes
            // follow. Example: 2 outer loops and 3 holes, one of which collapses, gives 4 slots
            // with holes at 2 and 3.
            IntPtr polygonElementHandle = NativeMethods.GpcCreatePolygon(externalLoops.Length + holeLoopsCount);

            // A zero handle from the native allocation is returned unchanged, so the caller has to
            // check it before use.
            if (polygonElementHandle == IntPtr.Zero)
            {
                return polygonElementHandle;
            }

            for (int i = 0; i < externalLoops.Length; i++)
            {
                SetLoopAt(polygonElementHandle, i, false, externalLoops[i]);
            }

            for (int i = 0; i < holeLoopsCount; i++)
            {
                // Hole indices are offset by the outer count so a hole never overwrites an outer
                // loop's slot.
                SetLoopAt(polygonElementHandle, i + externalLoops.Length, true, holeLoops?[i]);
            }

            return polygonElementHandle;
        }

        public static IntPtr Intersection(IntPtr elementHandle1, IntPtr elementHandle2)
        {
            if (elementHandle1 == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle1), "elementHandle1 must not be null");
            }

            if (elementHandle2 == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle2), "elementHandle2 must not be null");
            }

            // Both operands must be non-zero handles; the result is a separate handle that is not
            // freed here, and deleting the inputs is left to the caller.
            return NativeMethods.GpcIntersection(elementHandle1, elementHandle2);
        }

        public static IntPtr Union(IntPtr elementHandle1, IntPtr elementHandle2)
        {
            if (elementHandle1 == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle1), "elementHandle1 must not be null");
            }

            if (elementHandle2 == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle2), "elementHandle2 must not be null");
            }

            return NativeMethods.GpcUnion(elementHandle1, elementHandle2);
        }

        public static IntPtr Difference(IntPtr minuendElementHandle, IntPtr subtrahendElementHandle)
        {
            if (minuendElementHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(minuendElementHandle), "minuend element handle must not be null");
            }

            if (subtrahendElementHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(subtrahendElementHandle), "subtrahend element handle must not be null");
            }

            // Order matters here: the subtrahend is removed from the minuend, while Intersection,
            // Union and Xor take their operands symmetrically.
            return NativeMethods.GpcDifference(minuendElementHandle, subtrahendElementHandle);
        }

        public static IntPtr Xor(IntPtr elementHandle1, IntPtr elementHandle2)
        {
            if (elementHandle1 == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle1), "elementHandle1 must not be null");
            }

            if (elementHandle2 == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle2), "elementHandle2 must not be null");
            }

            return NativeMethods.GpcXOR(elementHandle1, elementHandle2);
        }

        public static void TransformObject(IntPtr elementHandle, Trans trans)
        {
            if (elementHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle), "element handle must not be null");
            }

            // The three vectors of the transform are copied field by field into the blittable
            // GpcTrans that crosses to the native side.
            GpcTrans gpcTrans = new GpcTrans
            {
                Translation = ToGpcVector(trans.Translation),
                VectorX = ToGpcVector(trans.VectorX),
                VectorY = ToGpcVector(trans.VectorY)
            };

            // The element is changed in place; no new handle is returned.
            NativeMethods.GpcTransformObject(elementHandle, ref gpcTrans);
        }

        public static void MoveObject(IntPtr elementHandle, in Vector translation)
        {
            if (elementHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle), "element handle must not be null");
            }

            // Only the two components of the vector cross the boundary, and the element is shifted
            // in place.
            NativeMethods.GpcMoveObject(elementHandle, translation.X, translation.Y);
        }

        public static IntPtr CopyObject(IntPtr elementHandle)
        {
            if (elementHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle), "element handle must not be null");
            }

            return NativeMethods.GpcCopyObject(elementHandle);
        }

        public static void ObjectToFile(IntPtr elementHandle, string path)
        {
            if (elementHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle), "element handle must not be null");
            }

            // The path is marshalled as a UTF-16 string; unlike ObjectFromFile, this method does
            // not check it for null.
            NativeMethods.GpcObjectToFile(elementHandle, path);
        }

        public static IntPtr ObjectFromFile(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path), "path must not be null");
            }

            return NativeMethods.GpcObjectFromFile(path);
        }

        public static byte[] ObjectToByteArray(IntPtr elementHandle)
        {
            if (elementHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle), "element handle must not be null");
            }

            // result stays null unless the native call invokes the callback before returning. The
            // callback copies size bytes out of the native buffer, which is read only during the
            // callback.
            byte[] result = null;

            NativeMethods.GpcObjectToMemory(elementHandle, (uint size, IntPtr buffer) =>
            {
                result = new byte[size];
                Marshal.Copy(buffer, result, 0, (int)size);
            });

            return result;
        }

        public static IntPtr ObjectFromByteArray(byte[] bytes)
        {
            // The byte count sent is bytes.Length, so the whole array is handed over.
            return NativeMethods.GpcObjectFromMemory((uint)bytes.Length, bytes);
        }

        public static void GetPolygons(IntPtr elementHandle, LoopsReceiver polygonReceiver)
        {
            if (elementHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle), "element handle must not be null");
            }

            // Each loop arrives as a hole flag and a native array of pointCount points, and loops
            // with fewer than three points are skipped. Points are read as two doubles each, so 4
            // points copy 8 doubles. The copy lets the receiver keep the array after the callback
            // returns.
            NativeMethods.GpcGetLoops(elementHandle, (int isHole, int pointCount, IntPtr pointsPtr) =>
                {
                    if (pointCount >= 3)
                    {
                        int pointsArraySize = pointCount * 2;
                        double[] points = new double[pointsArraySize];
                        Marshal.Copy(pointsPtr, points, 0, pointsArraySize);
                        polygonReceiver(isHole != 0, points);
                    }
                });
        }

        public static void GetTriangleStrips(IntPtr elementHandle, PointsReceiver triangleStripsReceiver)
        {
            if (elementHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle), "element handle must not be null");
            }

            // Same pattern as GetPolygons without a hole flag: each strip with at least three
            // points is copied as pointCount * 2 doubles before it is passed on.
            NativeMethods.GpcGetTriangleStrips(elementHandle, (int pointCount, IntPtr pointsPtr) =>
                {
                    if (pointCount >= 3)
                    {
                        int pointsArraySize = pointCount * 2;
                        double[] points = new double[pointsArraySize];
                        Marshal.Copy(pointsPtr, points, 0, pointsArraySize);
                        triangleStripsReceiver(points);
                    }
                });
        }

        internal static IntPtr TryParse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), "value must not be null");
            }

            // Text is parsed by writing it to a temporary file and loading that file through
            // ObjectFromFile. The using block closes the writer, so the file is complete before
            // loading.
            string fileName = Path.GetTempFileName();

            try
            {
                using (StreamWriter strW = File.CreateText(fileName))
                {
                    strW.Write(value);
                }

                return ObjectFromFile(fileName);
            }
            finally
            {
                // The temporary file is deleted whether loading succeeds or throws.
                File.Delete(fileName);
            }
        }

        internal static int GetEstimatedSize(IntPtr polygon)
        {
            return NativeMethods.GpcEstimatedSize(polygon);
        }

        /// <summary>
        /// Keeps the caller's loop objects unless they contain equal points. Such a loop is cleaned
        /// on a copy, so the caller's list is not changed, and it is dropped if fewer than three
        /// points remain; a loop left with 2 points is skipped. Loops without equal points are kept
        /// as given, whatever their size.
        /// </summary>
        private static List<IList<Point>> ExtractProperLoops(ICollection<IList<Point>> loops)
        {
            List<IList<Point>> result = new List<IList<Point>>(loops.Count);

            foreach (IList<Point> loop in loops)
            {
                IList<Point> properLoop = loop;

                if (PolygonTools.PolygonHasEqualPoints(properLoop))
                {
                    List<Point> points = CollectionTools.CreateCopy(properLoop);
                    PolygonTools.PolygonRemoveEqualPoints(points);

                    if (points.Count < 3)
                    {
                        continue;
                    }

                    properLoop = points;
                }

                result.Add(properLoop);
            }

            return result;
        }

        private static GpcVector ToGpcVector(in Vector vector)
        {
            return new GpcVector
            {
                X = vector.X,
                Y = vector.Y
            };
        }

        #endregion

        #region Private Structs

        /// <summary>
        /// A plain X/Y pair of doubles, used as the building block of GpcTrans.
        /// </summary>
        private struct GpcVector
        {
            public double X;
            public double Y;
        }

        /// <summary>
        /// Written only by the native call through the ref parameter; managed code never assigns
        /// these readonly fields.
        /// </summary>
        private struct GpcBox
        {
            public readonly double X1;
            public readonly double Y1;
            public readonly double X2;
            public readonly double Y2;
        }

        /// <summary>
        /// C# structs default to sequential layout, so the three vectors keep this order in the
        /// memory passed to the native side.
        /// </summary>
        private struct GpcTrans
        {
            public GpcVector Translation;
            public GpcVector VectorX;
            public GpcVector VectorY;
        }

        #endregion

        #region Private Types delegaters

        /// <summary>
        /// Cdecl callback signatures that the native library invokes; the lambdas in this class are
        /// converted to these types when passed in.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void GpcMemory(uint bytesCount, IntPtr bytes);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void GpcLoopsReceiver(int isHole, int pointCount, IntPtr points);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void GpcPointsReceiver(int pointCount, IntPtr points);

        #endregion

        #region Public delegaters

        /// <summary>
        /// Public callbacks receive managed copies: a hole flag plus a flat coordinate array, or
        /// only the array for triangle strips.
        /// </summary>
        public delegate void LoopsReceiver(bool isHole, double[] points);

        public delegate void PointsReceiver(double[] points);

        #endregion

        #region Native methods

        private static class NativeMethods
        {
            [DllImport("GPC", EntryPoint = "GpcDeletePolygon", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void GpcDeletePolygon(IntPtr elementHandle);

            [DllImport("GPC", EntryPoint = "GpcCreatePolygon", CallingConvention = CallingConvention.Cdecl)]
            internal static extern IntPtr GpcCreatePolygon(int loopsCount);

            /// <summary>
            /// hole is marshalled as a one-byte bool, and points is a raw pointer to the unmanaged
            /// buffer that SetLoopAt frees after the call.
            /// </summary>
            [DllImport("GPC", EntryPoint = "GpcSetLoopAt", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void GpcSetLoopAt(
                IntPtr polygon,
                int loopIndex,
                [MarshalAs(UnmanagedType.U1)] bool hole,
                int pointsCount,
                [In] IntPtr points);

            /// <summary>
            /// The one-byte bool result decides whether GetElementBox uses the filled box or
            /// returns a default one.
            /// </summary>
            [DllImport("GPC", EntryPoint = "GpcCalculateBoundingBox", CallingConvention = CallingConvention.Cdecl)]
            [return: MarshalAs(UnmanagedType.U1)]
            internal static extern bool GpcCalculateBoundingBox(IntPtr elementHandle, [In] [Out] ref GpcBox box);

            [DllImport("GPC", EntryPoint = "GpcIntersection", CallingConvention = CallingConvention.Cdecl)]
            internal static extern IntPtr GpcIntersection(IntPtr elementHandle1, IntPtr elementHandle2);

            [DllImport("GPC", EntryPoint = "GpcUnion", CallingConvention = CallingConvention.Cdecl)]
            internal static extern IntPtr GpcUnion(IntPtr elementHandle1, IntPtr elementHandle2);

            [DllImport("GPC", EntryPoint = "GpcDifference", CallingConvention = CallingConvention.Cdecl)]
            internal static extern IntPtr GpcDifference(IntPtr elementHandle1, IntPtr elementHandle2);

            [DllImport("GPC", EntryPoint = "GpcXOR", CallingConvention = CallingConvention.Cdecl)]
            internal static extern IntPtr GpcXOR(IntPtr elementHandle1, IntPtr elementHandle2);

            [DllImport("GPC", EntryPoint = "GpcTransformObject", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void GpcTransformObject(IntPtr elementHandle, [In] ref GpcTrans trans);

            [DllImport("GPC", EntryPoint = "GpcMoveObject", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void GpcMoveObject(IntPtr elementHandle, double x, double y);

            [DllImport("GPC", EntryPoint = "GpcCopyObject", CallingConvention = CallingConvention.Cdecl)]
            internal static extern IntPtr GpcCopyObject(IntPtr elementHandle);

            [DllImport("GPC", EntryPoint = "GpcGetLoops", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void GpcGetLoops(IntPtr elementHandle, GpcLoopsReceiver loopsReceiver);

            [DllImport("GPC", EntryPoint = "GpcGetTriangleStrips", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void GpcGetTriangleStrips(IntPtr elementHandle, GpcPointsReceiver stripsReceiver);

            [DllImport("GPC", EntryPoint = "GpcObjectToFile", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void GpcObjectToFile(
                IntPtr elementHandle,
                [In] [MarshalAs(UnmanagedType.LPWStr)] string path);

            [DllImport("GPC", EntryPoint = "GpcObjectFromFile", CallingConvention = CallingConvention.Cdecl)]
            internal static extern IntPtr GpcObjectFromFile([In] [MarshalAs(UnmanagedType.LPWStr)] string path);

            [DllImport("GPC", EntryPoint = "GpcObjectToMemory", CallingConvention = CallingConvention.Cdecl)]
            internal static extern void GpcObjectToMemory(IntPtr elementHandle, GpcMemory callback);

            [DllImport("GPC", EntryPoint = "GpcObjectFromMemory", CallingConvention = CallingConvention.Cdecl)]
            internal static extern IntPtr GpcObjectFromMemory(
                uint size,
                [In] byte[] memoryBuffer);

            [DllImport("GPC", EntryPoint = "GpcEstimatedSize", CallingConvention = CallingConvention.Cdecl)]
            internal static extern int GpcEstimatedSize(IntPtr elementHandle);
        }

        #endregion

        private static void SetLoopAt(IntPtr polygonElementHandle, int loopIndex, bool hole, IList<Point> loop)
        {
            // The native side copies the points, so the unmanaged buffer only lives for the call.
            double[] coordinates = CollectionTools.ToDoubleArray(loop);
            // The size is sizeof(double) times the number of coordinates; for example, 6 doubles
            // need 48 bytes.
            IntPtr buffer = Marshal.AllocHGlobal(sizeof(double) * coordinates.Length);
            try
            {
                Marshal.Copy(coordinates, 0, buffer, coordinates.Length);
                // loop.Count, not the number of doubles, is passed as the point count.
                NativeMethods.GpcSetLoopAt(polygonElementHandle, loopIndex, hole, loop.Count, buffer);
            }
            finally
            {
                // The buffer is freed even if the native call throws.
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// The part of the element on the left of the straight: the element is intersected with a
        /// rectangle that covers the element's box on that side.
        /// </summary>
        public static IntPtr CreateCut(IntPtr elementHandle, in Point straightPoint, in Vector straightDirection)
        {
            if (elementHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(elementHandle), "element handle must not be null");
            }

            // An invalid box, such as the default Box returned when the native box query fails,
            // leaves nothing to cut, so zero is returned.
            Box box = GetElementBox(elementHandle);
            if (!box.IsValid)
            {
                return IntPtr.Zero;
            }

            // The rectangle reaches beyond the box in every direction along and across the straight.
            Vector along = straightDirection.Normalized;
            Vector left = along.OrthogonalOnTheLeft;
            // reach bounds how far any box point can lie from the foot. The box lies within half a
            // diagonal of its center, and the center lies no farther than straightPoint from the
            // line. Example: diagonal 10 and a center 3 away from straightPoint give reach 14, so
            // the rectangle is 28 long along the line and 14 deep to its left.
            double reach = box.Diagonal + box.Center.Distance(straightPoint) + 1.0;
            // Centering the rectangle on the projection of the box center makes its extent along
            // the line symmetric around the box.
            Point foot = Straight.Projection(straightPoint, along, box.Center);
            // One edge of the rectangle lies on the straight, and the far edge is reach away on
            // the left side.
            var halfPlane = new List<Point>
            {
                foot - along * reach,
                foot + along * reach,
                foot + along * reach + left * reach,
                foot - along * reach + left * reach,
            };

            IntPtr cutter = CreatePolygon(halfPlane);
            // If the cutter cannot be created, there is no result to return.
            if (cutter == IntPtr.Zero)
            {
                return IntPtr.Zero;
            }

            try
            {
                return Intersection(elementHandle, cutter);
            }
            finally
            {
                // The cutter is temporary and is deleted even if Intersection throws; only the
                // intersection handle goes back to the caller.
                DeleteObject(cutter);
            }
        }
    }
}
