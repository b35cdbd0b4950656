/*
 * Wraps a polygon set held by a native clipping library behind an opaque handle, and offers
 * construction, boolean operations, transforms, serialization and geometric queries on it. Every
 * factory and operation calls into GpcCaller, gets back a new handle and wraps it in a new
 * instance. A zero handle from the native side becomes a null result rather than an exception.
 * Transform and Move change a native copy, never the object behind this instance's handle, and the
 * handle is released only by the finalizer, which also withdraws the memory pressure the
 * constructor registered. Queries receive loops or triangle strips from native code as flat
 * coordinate buffers through callbacks that turn them into point lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public sealed partial class GpcPolygonSet : IReproducible, IFace, IFaceDomain, IBoxBounded, IPointSearchable
    {
        /// <summary>
        /// Opaque pointer to the native polygon set. Members compare it with IntPtr.Zero before
        /// use, and the finalizer passes it to DeleteObject.
        /// </summary>
        private readonly IntPtr unmanagedHandle;
        /// <summary>
        /// Size reported by the native side at construction. The finalizer must hand
        /// GC.RemoveMemoryPressure the same value that went to AddMemoryPressure, which is why it
        /// is stored rather than queried again.
        /// </summary>
        private readonly long estimatedUnmanagedSize;

        /// <summary>
        /// Takes ownership of a handle just returned by a GpcCaller create, copy or operation call,
        /// so each native object is owned by one wrapper.
        /// </summary>
        private GpcPolygonSet(IntPtr unmanagedHandle)
        {
            if (unmanagedHandle == IntPtr.Zero)
            {
                throw new ArgumentNullException("unmanagedHandle", "unmanagedHandle must not be null");
            }
            this.unmanagedHandle = unmanagedHandle;
            estimatedUnmanagedSize = GpcCaller.GetEstimatedSize(this.unmanagedHandle);
            // Tells the garbage collector about the native allocation, so that collections are
            // scheduled with it in mind even though the managed object itself is small.
            GC.AddMemoryPressure(estimatedUnmanagedSize);
        }

        /// <summary>
        /// Runs on the finalizer thread: it deletes the native object first, then withdraws the
        /// pressure added by the constructor.
        /// </summary>
        ~GpcPolygonSet()
        {
            InternalDispose();
            GC.RemoveMemoryPressure(estimatedUnmanagedSize);
        }

        public Box Box
        {
            get
            {
                if (unmanagedHandle == IntPtr.Zero)
                {
                    throw new ObjectDisposedException("GpcPolygonSet");
                }
                return GpcCaller.GetElementBox(unmanagedHandle);
            }
        }

        /// <summary>
        /// Sum of the areas of the triangle strips that the native side produces for this set.
        /// </summary>
        public double Area
        {
            get
            {
                if (unmanagedHandle == IntPtr.Zero)
                {
                    throw new ObjectDisposedException("GpcPolygonSet");
                }
                double result = 0d;
                // The callback runs once per strip and adds that strip's area to the captured
                // local.
                GpcCaller.GetTriangleStrips(unmanagedHandle, buffer =>
                {
                    result += PolygonTools.TriangleStripArea(CollectionTools.ToPointList(buffer));
                });
                return result;
            }
        }

        /// <summary>
        /// A null loop or one with fewer than three points throws. A loop the native side cannot
        /// build returns null instead.
        /// </summary>
        public static GpcPolygonSet CreatePolygon(IList<Point> externalLoop)
        {
            if (externalLoop == null)
            {
                throw new ArgumentNullException("externalLoop", "external loop must not be null");
            }
            if (externalLoop.Count < 3)
            {
                throw new ArgumentException("external loop points count must be greater than 2", "externalLoop");
            }
            IntPtr handle = GpcCaller.CreatePolygon(externalLoop);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return new GpcPolygonSet(handle);
        }

        /// <summary>
        /// Hole loops are optional: a null array means no holes, but a null entry in either array
        /// is rejected. Unlike CreatePolygon, no point count is checked here, so loops are handed
        /// to the native side as given.
        /// </summary>
        public static GpcPolygonSet CreatePolygonSet(IList<Point>[] externalLoops, IList<Point>[] holeLoops)
        {
            if (externalLoops == null)
            {
                throw new ArgumentNullException("externalLoops", "external loops must not be null");
            }
            if (externalLoops.Length == 0)
            {
                throw new ArgumentException("external loops list must not be empty", "externalLoops");
            }
            if (externalLoops.Any(l => l == null))
            {
                throw new ArgumentException("any external loop must not be null", "externalLoops");
            }
            if (holeLoops != null && holeLoops.Any(l => l == null))
            {
                throw new ArgumentException("any hole loop must not be null", "holeLoops");
            }
            IntPtr handle = GpcCaller.CreatePolygonSet(externalLoops, holeLoops);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return new GpcPolygonSet(handle);
        }

        /// <summary>
        /// Turns the angle step into a CurveTolerance and defers to the overload below. The null
        /// check is repeated so that the exception names mainPolygon before any tolerance is built.
        /// </summary>
        public static GpcPolygonSet CreateFromRegion(FlexPolygon mainPolygon, IList<FlexPolygon> holes, double angleStep)
        {
            if (mainPolygon == null)
            {
                throw new ArgumentNullException("mainPolygon", "mainPolygon must not be null");
            }
            CurveTolerance tolerance = new CurveTolerance(angleStep);
            return CreateFromRegion(mainPolygon, holes, tolerance);
        }

        /// <summary>
        /// Vectorizes the outline and each hole with the same tolerance. Each hole is first
        /// intersected with the outline, so only the parts of it that lie inside the outline are
        /// used as holes.
        /// </summary>
        public static GpcPolygonSet CreateFromRegion(FlexPolygon mainPolygon, IList<FlexPolygon> holes, CurveTolerance tolerance)
        {
            if (mainPolygon == null)
            {
                throw new ArgumentNullException("mainPolygon", "mainPolygon must not be null");
            }
            if (tolerance == null)
            {
                throw new ArgumentNullException("tolerance", "tolerance must not be null");
            }
            IList<Point>[] externalLoops = new IList<Point>[] { mainPolygon.VectorizeAsPolygon(tolerance) };
            int holeCount = holes != null ? holes.Count : 0;
            // Without holes there is nothing to clip, so the outline goes straight to
            // CreatePolygonSet.
            if (holeCount == 0)
            {
                return CreatePolygonSet(externalLoops, null);
            }
            // The outline as a set of its own, used only as the clip operand for the holes.
            GpcPolygonSet mainSet = CreatePolygon(externalLoops[0]);
            if (mainSet == null)
            {
                return null;
            }
            List<IList<Point>> holesList = new List<IList<Point>> { Capacity = holeCount };
            foreach (FlexPolygon hole in holes)
            {
                // A hole whose loop cannot be built, or whose intersection with the outline comes
                // back null, is skipped without error.
                GpcPolygonSet holeSet = CreatePolygon(hole.VectorizeAsPolygon(tolerance));
                if (holeSet != null)
                {
                    GpcPolygonSet clippedHole = mainSet.Intersection(holeSet);
                    if (clippedHole != null)
                    {
                        // Every loop of the clipped result is added as a hole whatever its hole
                        // flag. Loops with fewer than three points are dropped, and each kept loop
                        // is copied into a new list.
                        clippedHole.GetPolygons((isHole, points) =>
                        {
                            if (points.Count >= 3)
                            {
                                holesList.Add(new List<Point>(points));
                            }
                        });
                    }
                }
            }
            // If no hole survived, null is passed, so the result is built the same way as on the
            // no-hole path.
            return CreatePolygonSet(externalLoops, holesList.Count > 0 ? holesList.ToArray() : null);
        }

        /// <summary>
        /// A buffer the native side cannot turn into an object yields null. Only a null buffer
        /// throws.
        /// </summary>
        public static GpcPolygonSet CreateFromByteArray(byte[] buffer)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer", "buffer must not be null");
            }
            IntPtr handle = GpcCaller.ObjectFromByteArray(buffer);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return new GpcPolygonSet(handle);
        }

        /// <summary>
        /// Both operands are checked for disposal before the native call, and the result is a new
        /// set.
        /// </summary>
        public static GpcPolygonSet CreateIntersection(GpcPolygonSet element1, GpcPolygonSet element2)
        {
            if (element1 == null)
            {
                throw new ArgumentNullException("element1", "element1 must not be null");
            }
            if (element2 == null)
            {
                throw new ArgumentNullException("element2", "element2 must not be null");
            }
            if (element1.unmanagedHandle == IntPtr.Zero || element2.unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            IntPtr handle = GpcCaller.Intersection(element1.unmanagedHandle, element2.unmanagedHandle);
            // Keeps both wrappers reachable until the native call has returned. Otherwise, after
            // their last use, the collector could finalize them and delete their handles while
            // native code is still reading them.
            GC.KeepAlive(element1);
            GC.KeepAlive(element2);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return new GpcPolygonSet(handle);
        }

        /// <summary>
        /// Same checks, KeepAlive calls and null-on-failure pattern as CreateIntersection, using
        /// the native union.
        /// </summary>
        public static GpcPolygonSet CreateUnion(GpcPolygonSet element1, GpcPolygonSet element2)
        {
            if (element1 == null)
            {
                throw new ArgumentNullException("element1", "element1 must not be null");
            }
            if (element2 == null)
            {
                throw new ArgumentNullException("element2", "element2 must not be null");
            }
            if (element1.unmanagedHandle == IntPtr.Zero || element2.unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            IntPtr handle = GpcCaller.Union(element1.unmanagedHandle, element2.unmanagedHandle);
            GC.KeepAlive(element1);
            GC.KeepAlive(element2);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return new GpcPolygonSet(handle);
        }

        /// <summary>
        /// Folds the list from left to right: (p0 + p1) + p2, and so on. An empty list gives null,
        /// and a one-element list returns that same instance, not a copy. If an intermediate union
        /// comes back null, the next CreateUnion call throws ArgumentNullException for element1.
        /// </summary>
        public static GpcPolygonSet CreateUnion(IList<GpcPolygonSet> polygons)
        {
            if (polygons == null)
            {
                throw new ArgumentNullException("polygons", "polygons must not be null");
            }
            // This runs before the count checks, so a null is reported even in a one-element list.
            if (polygons.Any(p => p == null))
            {
                throw new ArgumentNullException("polygons", "any polygon must not be null");
            }
            if (polygons.Count == 0)
            {
                return null;
            }
            if (polygons.Count == 1)
            {
                return polygons[0];
            }
            GpcPolygonSet union = CreateUnion(polygons[0], polygons[1]);
            for (int i = 2; i < polygons.Count; i++)
            {
                union = CreateUnion(union, polygons[i]);
            }
            return union;
        }

        /// <summary>
        /// Returns element1 minus element2 as a new set.
        /// </summary>
        public static GpcPolygonSet CreateDifference(GpcPolygonSet element1, GpcPolygonSet element2)
        {
            if (element1 == null)
            {
                throw new ArgumentNullException("element1", "element1 must not be null");
            }
            if (element2 == null)
            {
                throw new ArgumentNullException("element2", "element2 must not be null");
            }
            if (element1.unmanagedHandle == IntPtr.Zero || element2.unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            IntPtr handle = GpcCaller.Difference(element1.unmanagedHandle, element2.unmanagedHandle);
            GC.KeepAlive(element1);
            GC.KeepAlive(element2);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return new GpcPolygonSet(handle);
        }

        /// <summary>
        /// Returns the area covered by exactly one of the two operands.
        /// </summary>
        public static GpcPolygonSet CreateXor(GpcPolygonSet element1, GpcPolygonSet element2)
        {
            if (element1 == null)
            {
                throw new ArgumentNullException("element1", "element1 must not be null");
            }
            if (element2 == null)
            {
                throw new ArgumentNullException("element2", "element2 must not be null");
            }
            if (element1.unmanagedHandle == IntPtr.Zero || element2.unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            IntPtr handle = GpcCaller.Xor(element1.unmanagedHandle, element2.unmanagedHandle);
            GC.KeepAlive(element1);
            GC.KeepAlive(element2);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return new GpcPolygonSet(handle);
        }

        /// <summary>
        /// Cuts the set with the straight line through straightPoint along straightDirection. A
        /// zero direction is rejected because it defines no line.
        /// </summary>
        public static GpcPolygonSet CreateCut(GpcPolygonSet element, in Point straightPoint, in Vector straightDirection)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element", "element must not be null");
            }
            if (straightDirection.IsNull)
            {
                throw new ArgumentException("straight direction vector must not be null", "straightDirection");
            }
            if (element.unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            IntPtr handle = GpcCaller.CreateCut(element.unmanagedHandle, in straightPoint, in straightDirection);
            GC.KeepAlive(element);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return new GpcPolygonSet(handle);
        }

        /// <summary>
        /// Builds a set from text. Text the native side cannot parse gives null, while a null
        /// string still throws.
        /// </summary>
        public static GpcPolygonSet TryParse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value", "value must not be null");
            }
            IntPtr handle = GpcCaller.TryParse(value);
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return new GpcPolygonSet(handle);
        }

        /// <summary>
        /// Gets the text by writing the set to a temporary file with ToFile and reading it back.
        /// The finally block deletes the file even when writing or reading throws. A disposed set
        /// gives an empty string instead of an exception.
        /// </summary>
        public override string ToString()
        {
            if (unmanagedHandle == IntPtr.Zero)
            {
                return string.Empty;
            }
            string tempPath = Path.GetTempFileName();
            try
            {
                ToFile(tempPath);
                // A null result from the read becomes an empty string.
                return ParseStringTools.TextFileToString(tempPath) ?? string.Empty;
            }
            finally
            {
                File.Delete(tempPath);
            }
        }

        /// <summary>
        /// Instance forms of the static operations, with this set always the first operand, so
        /// Subtract removes the argument from this set.
        /// </summary>
        public GpcPolygonSet Intersection(GpcPolygonSet polygonSet)
        {
            return CreateIntersection(this, polygonSet);
        }

        public GpcPolygonSet Add(GpcPolygonSet polygonSet)
        {
            return CreateUnion(this, polygonSet);
        }

        public GpcPolygonSet Subtract(GpcPolygonSet polygonSet)
        {
            return CreateDifference(this, polygonSet);
        }

        /// <summary>
        /// Copies the native object and transforms only the copy, so this set stays unchanged. A
        /// failed copy gives null.
        /// </summary>
        public GpcPolygonSet Transform(Trans trans)
        {
            if (trans == null)
            {
                throw new ArgumentNullException("trans", "trans must not be null");
            }
            if (unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            IntPtr copy = GpcCaller.CopyObject(unmanagedHandle);
            if (copy == IntPtr.Zero)
            {
                return null;
            }
            // The copy is wrapped only after the transform, so the size estimate taken in the
            // constructor is read from the transformed object.
            GpcCaller.TransformObject(copy, trans);
            return new GpcPolygonSet(copy);
        }

        /// <summary>
        /// Same copy-then-modify pattern as Transform, translating the copy by the vector.
        /// </summary>
        public GpcPolygonSet Move(in Vector vector)
        {
            if (unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            IntPtr copy = GpcCaller.CopyObject(unmanagedHandle);
            if (copy == IntPtr.Zero)
            {
                return null;
            }
            GpcCaller.MoveObject(copy, in vector);
            return new GpcPolygonSet(copy);
        }

        /// <summary>
        /// IReproducible forms that return the results of Transform and Move.
        /// </summary>
        public IReproducible CreateTransformed(Trans trans)
        {
            return Transform(trans);
        }

        public IReproducible CreateMoved(in Vector vector2D)
        {
            return Move(in vector2D);
        }

        /// <summary>
        /// Has the native side write the set to path. ToString depends on this method.
        /// </summary>
        public void ToFile(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path", "path must not be null");
            }
            if (unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            GpcCaller.ObjectToFile(unmanagedHandle, path);
        }

        public byte[] ToByteArray()
        {
            if (unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            return GpcCaller.ObjectToByteArray(unmanagedHandle);
        }

        /// <summary>
        /// Passes every loop, outer and hole alike, to the receiver as a new point list together
        /// with its hole flag.
        /// </summary>
        public void GetPolygons(PolygonReceiver receiver)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException("receiver", "receiver must not be null");
            }
            if (unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            GpcCaller.GetPolygons(unmanagedHandle, (isHole, buffer) =>
            {
                receiver(isHole, CollectionTools.ToPointList(buffer));
            });
        }

        /// <summary>
        /// Each strip arrives as a flat buffer of x, y pairs. BufferToStrip turns it into points
        /// and drops repeated returns before the receiver sees it. Area and TestPoint read their
        /// captured results right after these calls, so the callbacks must have run by the time the
        /// call returns.
        /// </summary>
        public void GetTriangleStrips(ActionOnList<Point> receiver)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException("receiver", "receiver must not be null");
            }
            if (unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            GpcCaller.GetTriangleStrips(unmanagedHandle, buffer =>
            {
                receiver(BufferToStrip(buffer));
            });
        }

        /// <summary>
        /// Works in two passes. A point on any boundary edge, hole edges included, is reported as
        /// Inside. Otherwise it is StrongInside if it lies in some triangle of the triangle strips,
        /// and Outside if it lies in none.
        /// </summary>
        public ContainState TestPoint(in Point point)
        {
            // All boundaries are collected into a list first and tested only after the native call
            // has finished.
            List<IList<Point>> boundaries = new List<IList<Point>>();
            GetBoundaries((isHole, p) =>
            {
                boundaries.Add(p);
            });
            foreach (IList<Point> boundary in boundaries)
            {
                if (PolylineTools.PointIsOnEdge(boundary, in point, true) == OnEdgeState.OnEdge)
                {
                    return ContainState.Inside;
                }
            }
            ContainState result = ContainState.Outside;
            // Copied into a local because an in parameter cannot be captured by a lambda.
            Point testedPoint = point;
            GetTriangleStrips(strip =>
            {
                // Once a hit is found, the remaining strips are skipped.
                if (result != ContainState.Outside)
                {
                    return;
                }
                if (strip.Count < 3)
                {
                    return;
                }
                Point[] triangle = new Point[3];
                // A strip of n points holds n - 2 triangles, each made of three consecutive
                // points. For a strip A, B, C, D the triangles are ABC and BCD.
                for (int i = 2; i < strip.Count; i++)
                {
                    triangle[0] = strip[i - 2];
                    triangle[1] = strip[i - 1];
                    triangle[2] = strip[i];
                    if (PolygonTools.TestPointInPolygonInstable(triangle, in testedPoint))
                    {
                        result = ContainState.StrongInside;
                    }
                }
            });
            return result;
        }

        /// <summary>
        /// Each loop, hole or not, is broken into Line edges by EdgeLoopReceiver, whose ReceiveLoop
        /// method is passed to native code as the callback.
        /// </summary>
        public void GetEdges(Action<ICurveBounded> receiver)
        {
            EdgeLoopReceiver loopReceiver = new EdgeLoopReceiver();
            loopReceiver.receiver = receiver;
            if (loopReceiver.receiver == null)
            {
                throw new ArgumentNullException("receiver", "receiver must not be null");
            }
            if (unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            GpcCaller.GetPolygons(unmanagedHandle, new GpcCaller.LoopsReceiver(loopReceiver.ReceiveLoop));
        }

        public void GetEdges(Action<ICurve> receiver)
        {
            GetEdges((Action<ICurveBounded>)receiver);
        }

        /// <summary>
        /// Delivers the same loops as GetPolygons, through BoundaryLoopReceiver.
        /// </summary>
        public void GetBoundaries(PolygonReceiver receiver)
        {
            BoundaryLoopReceiver loopReceiver = new BoundaryLoopReceiver();
            loopReceiver.receiver = receiver;
            if (loopReceiver.receiver == null)
            {
                throw new ArgumentNullException("receiver", "receiver must not be null");
            }
            if (unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            GpcCaller.GetPolygons(unmanagedHandle, new GpcCaller.LoopsReceiver(loopReceiver.ReceiveLoop));
        }

        /// <summary>
        /// The loops are already made of points, so the angle step is not used and the call behaves
        /// like GetBoundaries(receiver).
        /// </summary>
        public void GetBoundaries(double angleStep, PolygonReceiver receiver)
        {
            GetBoundaries(receiver);
        }

        /// <summary>
        /// The tolerance is only checked for null; the loops are passed on unchanged.
        /// </summary>
        public void GetBoundaries(CurveTolerance tolerance, PolygonReceiver receiver)
        {
            if (tolerance == null)
            {
                throw new ArgumentNullException("tolerance", "tolerance must not be null");
            }
            GetBoundaries(receiver);
        }

        /// <summary>
        /// Removes equal points from each loop before its points and their snap types are passed
        /// on.
        /// </summary>
        public void ProcessSearchablePoints(Action<Point, PointSnapTypes> receiver)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException("receiver", "receiver must not be null");
            }
            if (unmanagedHandle == IntPtr.Zero)
            {
                throw new ObjectDisposedException("GpcPolygonSet");
            }
            GpcCaller.GetPolygons(unmanagedHandle, (isHole, buffer) =>
            {
                List<Point> points = CollectionTools.ToPointList(buffer);
                PolygonTools.PolygonRemoveEqualPoints(points);
                PolylineTools.ProcessSearchablePoints(points, receiver);
            });
        }

        /// <summary>
        /// Turns a flat x, y buffer into points. When the point two positions ahead equals the
        /// current one within SpaceEpsilon, both the current point and the next one are skipped.
        /// Example: a buffer for A, B, A, C gives A, C. At the first A, the point at position 2 is
        /// A again, so A and B are dropped and scanning resumes at the second A.
        /// </summary>
        private static List<Point> BufferToStrip(double[] buffer)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer", "buffer must not be null");
            }
            double epsilon = Epsilon.SpaceEpsilon;
            List<Point> strip = new List<Point> { Capacity = buffer.Length / 2 };
            // last is the final buffer index, so i < last guarantees a y value at i + 1, and next
            // < last guarantees that next + 1 exists.
            for (int last = buffer.Length - 1, i = 0; i < last; i += 2)
            {
                Point point = new Point(buffer[i], buffer[i + 1]);
                int next = i + 4;
                if (next < last && Math.Abs(buffer[next] - point.X) < epsilon && Math.Abs(buffer[next + 1] - point.Y) < epsilon)
                {
                    i += 2;
                }
                else
                {
                    strip.Add(point);
                }
            }
            return strip;
        }

        /// <summary>
        /// A constructor that throws on a zero handle still leaves an instance for the finalizer,
        /// so a zero handle is skipped here.
        /// </summary>
        private void InternalDispose()
        {
            if (unmanagedHandle == IntPtr.Zero)
            {
                return;
            }
            GpcCaller.DeleteObject(unmanagedHandle);
        }

        /// <summary>
        /// Explicit interface implementations that forward to the public members.
        /// </summary>
        IReproducible IReproducible.CreateMoved(in Vector vector2D)
        {
            return CreateMoved(in vector2D);
        }

        ContainState IFaceDomain.TestPoint(in Point point)
        {
            return TestPoint(in point);
        }

        private sealed partial class EdgeLoopReceiver
        {
            /// <summary>
            /// Set by GetEdges before ReceiveLoop is handed to native code.
            /// </summary>
            public Action<ICurveBounded> receiver;

            /// <summary>
            /// Passes every edge of the loop, the closing edge included, as a line.
            /// </summary>
            public void ReceiveLoop(bool isHole, double[] points)
            {
                // For points P0, P1, P2 the edges are P0-P1, P1-P2 and P2-P0. Zero-length edges
                // from repeated points are not passed on.
                List<Point> loop = CollectionTools.ToPointList(points);
                for (int i = 0; i < loop.Count; i++)
                {
                    Line edge = new Line(loop[i], loop[(i + 1) % loop.Count]);
                    if (!edge.IsNull)
                    {
                        receiver(edge);
                    }
                }
            }
        }

        private sealed partial class BoundaryLoopReceiver
        {
            /// <summary>
            /// Set by GetBoundaries before ReceiveLoop is handed to native code.
            /// </summary>
            public PolygonReceiver receiver;

            /// <summary>
            /// Passes the loop as a polygon.
            /// </summary>
            public void ReceiveLoop(bool isHole, double[] points)
            {
                receiver(isHole, CollectionTools.ToPointList(points));
            }
        }
    }
}
