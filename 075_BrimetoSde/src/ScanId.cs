using System;
using System.Runtime.InteropServices;
using System.Threading;
using Brimeto.Sde.Ext;
using Color = Brimeto.Sde.Ext.Color;
using Point3D = Brimeto.Sde.Ext.Point3D;
using Vector3D = Brimeto.Sde.Ext.Vector3D;

namespace Brimeto.Sde
{
    /// <summary>
    /// Represents a scan and provides operations on the scan.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The Unique Scan Identifiers (UIDs) in a RealWorks Server database provide a convenient means of referring to objects.  They 
    /// are 128-bit entities that are globally unique.  The RealWorks Server's Data Store class allocates UIDs for objects as they are 
    /// added to the database, but the ScanId class also provides the ability to generate new unique Global Unique Identifiers 
    /// (GUIDs), so you can, to some degree, control your own UID naming.
    /// </para>
    /// <para>
    /// You generally obtain a UID in following ways:
    /// </para>
    /// <list type='bullet'>
    /// <item>Creating new scans using <see cref="Database.AddScan"/> and especially <see cref="Database.AddScanPoints"/> and <see cref="Database.AddScanFromProjectAdapter"/>.</item>
    /// <item>Finding existing scans using the <see cref="QueryParameters"/> class.</item>
    /// </list>
    /// <para>
    /// All operations of this class require the scans data being loaded on your system before being allowed to be invoked. You can inquire the 'Residency' property of the scan 
    /// to determine if the operation can be performed locally (Residency equals Resident).  If these operations are attempted without the data being local the 
    /// method will result in an EXCEPTION.
    /// </para>
    /// <para>
    /// Some operations of the class may affect the internal state of the scan. They can request a temporary residency mode to access the scans point cloud. This is known as transient loading.
    /// The method 'ApplyLocalScale' and 'ApplyLocalTransformation' requires the local residency mode to succeed. The scan is loaded during the call and automatically released when completed.
    /// You may prefer to load the scan yourself before calling this operations. Please consult the method 'LoadScans' and 'UnloadScans' for more information.
    /// </para>
    /// </remarks>
    public class ScanId : DbObject, IMergeablePointSet
    {
        /// <summary>
        /// Defines the local coordinate system of a scan.
        /// </summary>
        public class CoordinateSystem : IEquatable<CoordinateSystem>
        {
            /// <summary>
            /// Construct a CoordinateSystem with default directions.
            /// </summary>
            public CoordinateSystem()
            {
            }

            /// <summary>
            /// Construct a CoordinateSystem defined by 3 orthonormal basis vectors.
            /// </summary>
            /// <param name="xDirection">The x direction of the coordinate system</param>
            /// <param name="yDirection">The y direction of the coordinate system</param>
            /// <param name="zDirection">The z direction of the coordinate system</param>
            public CoordinateSystem(Vector3D xDirection, Vector3D yDirection, Vector3D zDirection)
            {
                // The vectors are stored as given; nothing checks that they are orthonormal.
                XDirection = xDirection;
                YDirection = yDirection;
                ZDirection = zDirection;
            }

            /// <summary>
            /// Construct a CoordinateSystem from a 3D rotation quaternion.
            /// </summary>
            /// <param name="quaternion">The quaternion defining the rotation</param>
            public CoordinateSystem(Quaternion quaternion)
            {
                // Rotating the identity yields the rotation matrix; its columns are the rotated
                // axes, so X is column 1 (M11, M21, M31), and so on.
                Matrix3D m = Matrix3D.Identity;
                m.Rotate(quaternion);
                XDirection = new Vector3D(m.M11, m.M21, m.M31);
                YDirection = new Vector3D(m.M12, m.M22, m.M32);
                ZDirection = new Vector3D(m.M13, m.M23, m.M33);
            }

            /// <summary>
            /// The x direction of the coordinate system
            /// </summary>
            public Vector3D XDirection { get; set; }
            /// <summary>
            /// The y direction of the coordinate system
            /// </summary>
            public Vector3D YDirection { get; set; }
            /// <summary>
            /// The z direction of the coordinate system
            /// </summary>
            public Vector3D ZDirection { get; set; }

            /// <summary>
            /// Test equality of two <see cref="CoordinateSystem"/>
            /// </summary>
            /// <param name="a">First <see cref="CoordinateSystem"/> object</param>
            /// <param name="b">Second <see cref="CoordinateSystem"/> object</param>
            /// <returns>
            /// True if the objects are considered equal, false otherwise
            /// </returns>
            public static bool NearlyEquals(CoordinateSystem a, CoordinateSystem b)
            {
                // A null on either side counts as unequal, even when both are null.
                if (a == null || b == null)
                    return false;
                return NearlyEquals(a.XDirection, b.XDirection) && NearlyEquals(a.YDirection, b.YDirection) &&
                       NearlyEquals(a.ZDirection, b.ZDirection);
            }

            /// <summary>
            /// Per-component tolerance of 1e-5; for example (1, 0, 0) and (1.000005, 0, 0) compare
            /// equal. It is not transitive, so it does not fit hashing.
            /// </summary>
            public static bool NearlyEquals(Vector3D a, Vector3D b)
            {
                return Math.Abs(a.X - b.X) < 0.00001 && Math.Abs(a.Y - b.Y) < 0.00001 && Math.Abs(a.Z - b.Z) < 0.00001;
            }
            /// <summary>
            /// Test equality of two <see cref="CoordinateSystem"/>
            /// </summary>
            /// <param name="other">The other object</param>
            /// <returns>
            /// True if the objects are considered equal, false otherwise
            /// </returns>
            public bool Equals(CoordinateSystem other)
            {
                // Equals uses the tolerance, while GetHashCode is not overridden, so nearly-equal
                // systems may hash apart.
                return NearlyEquals(this, other);
            }
        }

        private const string SDE_API_DLL = "SDE_API_x64.dll";


        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_SetPosition(SdeOpaquePtr scan, SdeXYZ point);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_GetPosition(SdeOpaquePtr scan, [MarshalAs(UnmanagedType.LPArray)] double[] point);


        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_SetOrientation(SdeOpaquePtr scan, SdeXYZ xDirection, SdeXYZ yDirection, SdeXYZ zDirection);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_GetOrientation(SdeOpaquePtr scan,
            [MarshalAs(UnmanagedType.LPArray)] double[] xDirection,
            [MarshalAs(UnmanagedType.LPArray)] double[] yDirection,
            [MarshalAs(UnmanagedType.LPArray)] double[] zDirection);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_SetFrame(SdeOpaquePtr scan, SdeOpaquePtr frame);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_SetColor(SdeOpaquePtr scan, SdeRGB color);
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_GetColor(SdeOpaquePtr scan, [MarshalAs(UnmanagedType.LPArray)] byte[] color);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_GetFilePath(SdeOpaquePtr scan, out SdeStringOut path);

        /// <summary>
        /// The native side passes a pointer and a count; SizeParamIndex 1 lets the marshaler size
        /// the array from count, and In/Out copies edits back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
        private delegate Int64 NativeEditPointCallback([In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] EditPoint[] pointList,
            Int64 count, IntPtr userData);

        /// <summary>
        /// The delegate is kept in a field so the GC does not collect it while native code holds
        /// its function pointer.
        /// </summary>
        [ThreadStatic]
        ProgressionDelegate progressCallback;

        /// <summary>
        /// Held in a field so the GC keeps the delegate alive during the native edit call.
        /// </summary>
        [ThreadStatic]
        NativeEditPointCallback privateEditPointDelegate;

        /// <summary>
        /// Delegate for custom scan points edition.
        /// </summary>
        /// <returns>SdeCallbackResult.Continue to go on with the process, SdeCallbackResult.Stop to stop it. Any values different of 0 and 1 are considered as an error and are returned to the initial caller.</returns>
        public delegate SdeCallbackResult EditPointDelegate(EditPoint[] pointList, Int64 count);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_EditPoints(SdeOpaquePtr database, NativeEditPointCallback cb, IntPtr userData);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_ComputeNormals(SdeOpaquePtr scan, IntPtr cb, IntPtr userData);

        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_GetScale(SdeOpaquePtr scan, [MarshalAs(UnmanagedType.LPArray)] double[] scale);
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_SetScale(SdeOpaquePtr scan, SdeXYZ scale);

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_ApplyLocalScale(SdeOpaquePtr scan, double factor, IntPtr cb, IntPtr userData);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        static extern Int64 sde_scanid_ApplyLocalTransformation(SdeOpaquePtr scan, SdeXYZ scale, SdeXYZ uVector, SdeXYZ vVector, SdeXYZ wVector, IntPtr cb, IntPtr userData);

        /// <summary>
        /// Keeps the user's callback reachable for the wrapper lambda that calls it.
        /// </summary>
        [ThreadStatic]
        EditPointDelegate editPointDelegate = null;

        /// <summary>
        /// Constructs an object that can be used just as a 'no scan' value
        /// </summary>
        public static ScanId ScanId_Invalid() { return new ScanId(new DbObject()); }

        /// <summary>
        /// Creates an instance of the ScanId type from an existing scan's GUID <see cref="System.Guid"/> value in a non-Undo/Redo <see cref="Database"/>.
        /// </summary>
        /// <param name="id">The DbObject of the scan in the database</param>
        public ScanId(DbObject id) : base(id)
        {
        }

        internal ScanId(Database db, Guid id) : base(new DbObject(db, id))
        {
        }

        internal ScanId(SdeObject obj) : base(obj)
        {
        }

        /// <summary>
        /// This property gets / sets the position of the given scan in the project coordinate system. 
        /// </summary>
        /// <exception cref="SdeException">Thrown when an error occurs during the operation.</exception>
        /// <exception cref="ArgumentNullException">Thrown when the argument is null.</exception>
        /// <exception cref="ObjectDisposedException">Thrown when you try to access a disposed object.</exception>
        public Point3D PositionInMeter
        {
            get
            {
                double[] p = new double[3];
                SdeResult res = SdeResult.Ok;

                // Native calls run on the graphics dispatcher thread. With no dispatcher the call
                // is skipped and res stays Ok, so the getter returns (0, 0, 0) without an error.
                if (Library.GfxDispatcher != null)
                    Library.GfxDispatcher.Invoke(DispatcherPriority.Input, () => { res = (SdeResult)sde_scanid_GetPosition(opaque, p); });

                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);

                // The native call filled a 3-double buffer in X, Y, Z order.
                return new Point3D(p[0], p[1], p[2]);
            }
            set
            {
                SdeResult res = SdeResult.Ok;

                // With no dispatcher nothing is sent to the native side and no error is raised.
                if (Library.GfxDispatcher != null)
                    Library.GfxDispatcher.Invoke(DispatcherPriority.Input,
                        () => { res = (SdeResult)sde_scanid_SetPosition(opaque, new SdeXYZ(value.X, value.Y, value.Z)); });

                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);
            }
        }

        /// <summary>
        /// This property sets the position and orientation of given scan in the project coordinate system. 
        /// </summary>
        /// <exception cref="SdeException">Thrown when an error occurs during the operation.</exception>
        /// <exception cref="ArgumentNullException">Thrown when the argument is null.</exception>
        /// <exception cref="ObjectDisposedException">Thrown when you try to access a disposed object.</exception>
        public Frame Frame
        {
            set
            {
                // Checked before dispatch so a null frame never reaches the native handle read.
                if (value == null)
                    throw new ArgumentNullException(nameof(value), nameof(Frame));

                SdeResult res = SdeResult.Ok;

                if (Library.GfxDispatcher != null)
                    Library.GfxDispatcher.Invoke(DispatcherPriority.Input,
                        () => { res = (SdeResult)sde_scanid_SetFrame(opaque, value.opaque); });

                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);
            }
        }

        /// <summary>
        /// This property gets or sets the orientation of the given scan in the project coordinate system. 
        /// </summary>
        /// <remarks>Orientation is determined by three vectors defining an orthonormal coordinate system</remarks>
        /// <exception cref="SdeException">Thrown when an error occurs during the operation.</exception>
        /// <exception cref="ArgumentNullException">Thrown when the argument is null.</exception>
        /// <exception cref="ObjectDisposedException">Thrown when you try to access a disposed object.</exception>
        public CoordinateSystem Orientation
        {
            get
            {
                double[] xDir = new double[3];
                double[] yDir = new double[3];
                double[] zDir = new double[3];
                SdeResult res = SdeResult.Ok;

                // The three buffers receive the axis vectors. With no dispatcher the getter
                // returns all-zero vectors without an error.
                if (Library.GfxDispatcher != null)
                    Library.GfxDispatcher.Invoke(DispatcherPriority.Input,
                        () => { res = (SdeResult)sde_scanid_GetOrientation(opaque, xDir, yDir, zDir); });

                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);

                return new CoordinateSystem()
                {
                    XDirection = new Vector3D(xDir[0], xDir[1], xDir[2]),
                    YDirection = new Vector3D(yDir[0], yDir[1], yDir[2]),
                    ZDirection = new Vector3D(zDir[0], zDir[1], zDir[2])
                };
            }
            set
            {
                // Checked first; the lambda would otherwise read members of a null value on the
                // dispatcher thread.
                if (value == null)
                    throw new ArgumentNullException(nameof(value), nameof(Orientation));

                SdeResult res = SdeResult.Ok;

                if (Library.GfxDispatcher != null)
                    Library.GfxDispatcher.Invoke(DispatcherPriority.Input,
                        () => { res = (SdeResult)sde_scanid_SetOrientation(opaque, new SdeXYZ(value.XDirection.X, value.XDirection.Y, value.XDirection.Z), new SdeXYZ(value.YDirection.X, value.YDirection.Y, value.YDirection.Z), new SdeXYZ(value.ZDirection.X, value.ZDirection.Y, value.ZDirection.Z)); });

                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);
            }
        }

        /// <summary>
        /// This property gets or sets the color of the given scan in the database.
        /// </summary>
        /// <exception cref="SdeException">Thrown when an error occurs during the operation.</exception>
        /// <exception cref="ObjectDisposedException">Thrown when you try to access a disposed object.</exception>
        public Color Color
        {
            get
            {
                byte[] retVal = new byte[3];
                // Unlike most members here, colour is read directly on the calling thread, not
                // through the dispatcher.
                SdeResult ret = (SdeResult)sde_scanid_GetColor(opaque, retVal);
                if (ret != SdeResult.Ok)
                    throw SdeException.Get(ret);
                // The buffer holds 3 bytes in R, G, B order.
                return new Color() { A = 255, R = retVal[0], G = retVal[1], B = retVal[2] };
            }
            set
            {
                SdeRGB color = new SdeRGB(value.R, value.G, value.B);
                SdeResult ret = (SdeResult)sde_scanid_SetColor(opaque, color);
                if (ret != SdeResult.Ok)
                    throw SdeException.Get(ret);
            }
        }

        /// <summary>
        /// This property gets the absolute path to the file corresponding to the input scan.
        /// </summary>
        /// <exception cref="SdeException">Thrown when an error occurs during the operation.</exception>
        /// <exception cref="ObjectDisposedException">Thrown when you try to access a disposed object.</exception>
        public string FilePath
        {
            get
            {
                // The native string comes back as a fixed character buffer padded with nulls.
                SdeResult ret = (SdeResult)sde_scanid_GetFilePath(opaque, out SdeStringOut retVal);
                if (ret != SdeResult.Ok)
                    throw SdeException.Get(ret);
                string s = new string(retVal.str);
                // Trims at the first null. If the buffer has none, IndexOf returns -1 and Remove
                // throws.
                return s.Remove(s.IndexOf('\0'));
            }
        }

        /// <summary>
        /// This property gets/sets scan scale in the database.
        /// </summary>
        /// <exception cref="SdeException">Thrown when an error occurs during the operation.</exception>
        /// <exception cref="ObjectDisposedException">Thrown when you try to access a disposed object.</exception>
        public SdeScaleFactors Scale
        {
            get
            {
                double[] scale = new double[3];
                SdeResult res = SdeResult.Ok;

                // With no dispatcher the getter returns factors of 0, not 1.
                if (Library.GfxDispatcher != null)
                    Library.GfxDispatcher.Invoke(DispatcherPriority.Input,
                        () => { res = (SdeResult)sde_scanid_GetScale(opaque, scale); });

                if (res != SdeResult.Ok)
                    throw SdeException.Get(res);

                return new SdeScaleFactors { xFactor = scale[0], yFactor = scale[1], zFactor = scale[2] };
            }
            set
            {
                // Guards the dispatcher lambda, which reads the value's fields.
                if (value == null)
                    throw new ArgumentNullException(nameof(value), nameof(Scale));
                SdeResult ret = SdeResult.Ok;

                if (Library.GfxDispatcher != null)
                    Library.GfxDispatcher.Invoke(DispatcherPriority.Input,
                        () => { ret = (SdeResult)sde_scanid_SetScale(opaque, new SdeXYZ(value.xFactor, value.yFactor, value.zFactor)); });

                if (ret != SdeResult.Ok)
                    throw SdeException.Get(ret);
            }
        }

        /// <summary>
        /// This method applies a scale a scan's data in the database. The scale is centered on the scan's origin.
        /// </summary>
        /// <param name="factor">The scale factor used for the scaling operation</param>
        /// <param name="progressionCallback">The progress callback</param>
        /// <exception cref="SdeException">Thrown when an error occurs during the operation.</exception>
        /// <exception cref="ObjectDisposedException">Thrown when you try to access a disposed object.</exception>
        /// <remarks>This function may request a temporary residency mode to access the desired point cloud. 
        /// Please refer to the class documentation for more details</remarks>
        public void ApplyLocalScale(double factor, ProgressionDelegate progressionCallback)
        {
            // A null progression callback passes a null function pointer, so the native side runs
            // without progress reports.
            IntPtr callback = IntPtr.Zero;
            if (progressionCallback != null)
            {
                // The field keeps the delegate alive while the native side holds its pointer.
                progressCallback = progressionCallback;
                callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }
            SdeResult ret = SdeResult.Ok;

            // With no dispatcher the scale is never applied and the method returns with no error.
            if (Library.GfxDispatcher != null)
                Library.GfxDispatcher.Invoke(DispatcherPriority.Input,
                    () => { ret = (SdeResult)sde_scanid_ApplyLocalScale(opaque, factor, callback, IntPtr.Zero); });

            if (ret != SdeResult.Ok)
                throw SdeException.Get(ret);
        }

        /// <summary>
        /// This method applies a scale, rotation and translation in the local coordinate system on a scan's data in the database.
        /// </summary>
        /// <param name="scale">The x, y and z scale factors</param>
        /// <param name="U">The U new basis vector of the coordinate system generated by the rotation</param>
        /// <param name="V">The V new basis vector of the coordinate system generated by the rotation</param>
        /// <param name="W">The W new basis vector of the coordinate system generated by the rotation</param>
        /// <param name="progressionCallback">The progress callback</param>
        /// <exception cref="SdeException">Thrown when an error occurs during the operation.</exception>
        /// <exception cref="ObjectDisposedException">Thrown when you try to access a disposed object.</exception>
        /// <remarks>This function may request a temporary residency mode to access the desired point cloud. 
        /// Please refer to the class documentation for more details</remarks>
        public void ApplyLocalTransformation(Vector3D scale, Vector3D U, Vector3D V, Vector3D W, ProgressionDelegate progressionCallback)
        {
            // A null progression callback passes a null pointer, so no progress is reported.
            IntPtr callback = IntPtr.Zero;
            if (progressionCallback != null)
            {
                // Stored in a field so the delegate outlives the function pointer taken from it.
                progressCallback = progressionCallback;
                callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
            }
            SdeResult ret = SdeResult.Ok;

            // The four vectors go to the native side unchecked; with no dispatcher nothing is
            // applied and no error is raised.
            if (Library.GfxDispatcher != null)
                Library.GfxDispatcher.Invoke(DispatcherPriority.Input,
                    () =>
                    {
                        ret = (SdeResult)sde_scanid_ApplyLocalTransformation(opaque, new SdeXYZ(scale.X, scale.Y, scale.Z),
                            new SdeXYZ(U.X, U.Y, U.Z), new SdeXYZ(V.X, V.Y, V.Z), new SdeXYZ(W.X, W.Y, W.Z), callback, IntPtr.Zero);
                    });

            if (ret != SdeResult.Ok)
                throw SdeException.Get(ret);
        }

        /// <summary>
        /// This method computes normals for the entire scan's  point cloud in the local coordinate system defined by the scan.
        /// </summary>
        /// <param name="progressionCallback">The progress callback</param>
        /// <exception cref="SdeException">Thrown when an error occurs during the operation.</exception>
        /// <exception cref="ObjectDisposedException">Thrown when you try to access a disposed object.</exception>
        /// <remarks>
        /// This algorithm used to process the normals is designed to provide stable results, allowing you to retrieve the same information on a new analysis.
        /// This function may request a temporary residency mode to access the desired point cloud. 
        /// Please refer to the class documentation for more details
        /// </remarks>
        public void ComputeNormals(ProgressionDelegate progressionCallback)
        {
            SdeResult ret = SdeResult.Ok;
            // Guards the progress and stop flag shared by the native callback thread and the
            // polling loop.
            object access = new object();
            bool needToStop = false;
            double newProgress = 0.0;
            double oldProgress = 0.0;
            // The native callback only records the percentage and reads the stop flag; the user's
            // callback runs on the calling thread in the loop below.
            progressCallback = (double percentage, IntPtr userData) =>
            {
                bool isStopNeeded = false;
                lock (access)
                {
                    newProgress = percentage;
                    isStopNeeded = needToStop;
                }
                if (isStopNeeded)
                    return SdeCallbackResult.Stop;
                else
                    return SdeCallbackResult.Continue;
            };

            // The field holds the delegate, so this pointer stays valid for the whole native call.
            IntPtr callback = Marshal.GetFunctionPointerForDelegate(progressCallback);

            // The native work runs on a worker thread so this thread can poll progress and pass on
            // a stop request.
            Thread th = new Thread(() =>
            {
                if (Library.GfxDispatcher != null)
                    Library.GfxDispatcher.Invoke(DispatcherPriority.Input, () =>
                    {
                        ret = (SdeResult)sde_scanid_ComputeNormals(opaque, callback, IntPtr.Zero);
                    });
            });
            th.Start();

            // Polls every 500 ms and forwards progress only when it changed. A stop request takes
            // effect at the next native callback.
            while (th.IsAlive)
            {
                lock (access)
                {
                    if (oldProgress != newProgress && progressionCallback != null)
                    {
                        // Any result other than Continue sets the stop flag, which the native
                        // callback returns as Stop.
                        SdeCallbackResult r = progressionCallback(newProgress, IntPtr.Zero);
                        oldProgress = newProgress;
                        if (r != SdeCallbackResult.Continue)
                            needToStop = true;
                    }
                }
                Thread.Sleep(500);
            }

            // ret is written on the worker; the thread has ended by the time the loop exits. With
            // no dispatcher ret stays Ok.
            if (ret != SdeResult.Ok)
                throw SdeException.Get(ret);
        }

        /// <summary>
        /// This method edits the points of the given scan using a callback function.<br/>
        /// The callback function has to be provided and has to implement following prototype:
        /// <c> EditPointCallbackSignature(EditPoint[] pointList, Int64 count)</c>
        /// </summary>
        /// <param name="editPointCallback">The custom scan points edition callback function</param>
        /// <exception cref="SdeException">Thrown when an error occurs during the operation.</exception>
        /// <exception cref="ObjectDisposedException">Thrown when you try to access a disposed object.</exception>
        /// <remarks>
        /// The edition callback returns a list of points as EditPoint structures of the given scan and allows you to change them.<br/>
        /// To change a scan's point coordinates you have to change the returning elements' public 'xyz' values of type SdeXYZ.
        /// <example>
        /// For example the following code will, on the output, adjust all of the scan's coordinates in the X axis by 10 units:
        ///<code>
        /// EditPoint[] pointData = editPointList.ToArray();
        /// for (int i = 0; i &lt; count; ++i)
        /// {
        /// pointData[i].xyz.xf = pointData[i].xyz.xf + 10.0;
        /// }
        /// return SdeCallbackResult.Continue;
        ///</code>
        /// </example>
        /// <para>Returning SdeCallbackResult.Continue values allows you to 'go on' with next step of the current operation.<br/></para>
        /// <para>SdeCallbackResult.Stop value will break the sequence and interrupt the current operation.<br/></para>
        /// <para>Any value different than SdeCallbackResult.Stop and SdeCallbackResult.Continue possible values from the same enum type are signalized as an error and are returned back to the caller as an SdeException.</para>
        /// </remarks>
        public void EditPoints(EditPointDelegate editPointCallback)
        {
            // A null callback makes the call return without doing anything.
            editPointDelegate = editPointCallback;
            if (editPointDelegate != null)
            {
                // Adapts the public delegate to the native signature by casting its result to
                // Int64; a value other than Continue or Stop comes back as an error.
                privateEditPointDelegate = (EditPoint[] pointList, Int64 count, IntPtr userData) => { return (Int64)editPointDelegate(pointList, count); };
                SdeResult ret = SdeResult.Ok;

                // With no dispatcher no points are edited and no error is raised.
                if (Library.GfxDispatcher != null)
                    Library.GfxDispatcher.Invoke(DispatcherPriority.Input,
                        () => { ret = (SdeResult)sde_scanid_EditPoints(opaque, privateEditPointDelegate, IntPtr.Zero); });

                if (ret != SdeResult.Ok)
                    throw SdeException.Get(ret);
            }
        }
    }
}
