using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
  /// <summary>
  /// A class to represent a single scan within a ScanAssembly
  /// </summary>
  public class ScanId : DbObject, IMergeablePointSet
  {
    /// <summary>
    /// Wraps an existing database object so it can be addressed as a scan.
    /// </summary>
    public ScanId(DbObject id) : base(id) { }

    /// <summary>
    /// Holds the progress delegate while native code has a function pointer to it. Without a live
    /// reference the delegate could be collected during the call.
    /// </summary>
    [ThreadStatic]
    ProgressionDelegate progressCallback;
    /// <summary>
    /// Keeps the marshalled edit callback reachable for as long as sde_scanid_EditPoints runs.
    /// </summary>
    [ThreadStatic]
    NativeEditPointCallback privateEditPointDelegate;
    /// <summary>
    /// The user callback that the native edit wrapper forwards each batch to.
    /// </summary>
    [ThreadStatic]
    EditPointDelegate editPointDelegate;

    private const string SDE_API_DLL = "SDE_API_x64.dll";

    /// <summary>
    /// Create a scan that is not registered to a database. This scanId becomes invalid once the current execution is done.
    /// </summary>
    /// <returns>A ScanId that is not registered to a database.</returns>
    public static ScanId ScanId_Invalid()
    {
      // Built on a default DbObject, so it belongs to no database.
      return new ScanId( new DbObject());
    }

    internal ScanId(Database db, Guid id) : base(new DbObject(db, id)) { }
    internal ScanId(SdeObject obj) : base(obj) { }

#pragma warning disable IDE1006 // Naming Styles
    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_SetPosition(SdeOpaquePtr scan, SdeXYZ point);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_GetPosition(SdeOpaquePtr scan, [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] double[] point);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_SetOrientation(SdeOpaquePtr scan, SdeXYZ xDirection, SdeXYZ yDirection, SdeXYZ zDirection);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_GetOrientation(SdeOpaquePtr scan, [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] double[] xDirection, [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] double[] yDirection, [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] double[] zDirection);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_SetFrame(SdeOpaquePtr scan, SdeOpaquePtr frame);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_SetColor(SdeOpaquePtr scan, SdeRGB color);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_GetColor(SdeOpaquePtr scan, [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] byte[] color);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_GetFilePath(SdeOpaquePtr scan, out SdeStringOut path);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    private static extern SdeResult sde_scanid_EditPoints(SdeOpaquePtr database, NativeEditPointCallback cb, IntPtr userData);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_ComputeNormals(SdeOpaquePtr scan, IntPtr cb, IntPtr userData);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_GetScale(SdeOpaquePtr scan, [MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] double[] scale);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_SetScale(SdeOpaquePtr scan, SdeXYZ scale);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_ApplyLocalScale(SdeOpaquePtr scan, double factor, IntPtr cb, IntPtr userData);
    
    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanid_ApplyLocalTransformation(SdeOpaquePtr scan, SdeXYZ scale, SdeXYZ uVector, SdeXYZ vVector, SdeXYZ wVector, IntPtr cb, IntPtr userData);
#pragma warning restore IDE1006 // Naming Styles

    /// <summary>
    /// The position of this scan in the coordinate system of the scanAssembly which contains this scan.
    /// </summary>
    public Point3D PositionInMeter
    {
      get
      {
        double[] p = new double[3];
        SdeResult res = SdeResult.Ok;
        if (Library.GfxDispatcher != null)
        {
          // Invoke is synchronous, so both res and p are filled in before the result check below
          // runs.
          Library.GfxDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Action(() =>
          {
            res = sde_scanid_GetPosition(this.opaque, p);
          }));
        }

        if (res != SdeResult.Ok)
          throw SdeException.Get(res);

        // The native side writes exactly three doubles in x, y, z order.
        return new Point3D(p[0] , p[1] , p[2] );
      }
      set
      {
        SdeResult res = SdeResult.Ok;
        if (Library.GfxDispatcher != null)
        {
          Library.GfxDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Action(() =>
          {
            res = sde_scanid_SetPosition(this.opaque, new SdeXYZ(value.X, value.Y, value.Z));
          }));
        }

        if(res != SdeResult.Ok)
          throw SdeException.Get(res);

      }
    }

    /// <summary>
    /// A Frame represents a ground plane that was used to bring the scans into a local coordinate system
    /// </summary>
    public Frame Frame
    {
      set
      {
        // Rejected before dispatching, so a null never reaches native code.
        if (value == null)
          throw new ArgumentNullException(nameof(value), "Frame");

        SdeResult res = SdeResult.Ok;
        if (Library.GfxDispatcher != null)
        {
          Library.GfxDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Action(() =>
          {
            // Only the frame's native handle is passed. The Frame object is not stored on this
            // scan.
            res = sde_scanid_SetFrame(this.opaque, value.opaque);
          }));
        }

        if (res != SdeResult.Ok)
          throw SdeException.Get(res);
      }
    }

    /// <summary>
    /// Represents the orientation of the scan in the scanassembly.
    /// </summary>
    public class CoordinateSystem : IEquatable<CoordinateSystem>
    {
      /// <summary>
      /// X axis orientation, should be normalized
      /// </summary>
      public Vector3D XDirection { get; set; }

      /// <summary>
      /// Y axis orientation, should be normalized
      /// </summary>
      public Vector3D YDirection { get; set; }

      /// <summary>
      /// Z axis orientaion, should be normalized
      /// </summary>
      public Vector3D ZDirection { get; set; }

      /// <summary>
      /// Default constructor
      /// </summary>
      public CoordinateSystem()
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="xDirection">the x axis orientation</param>
      /// <param name="yDirection">the y axis orientation</param>
      /// <param name="zDirection">the z axis orientation</param>
      public CoordinateSystem(Vector3D xDirection, Vector3D yDirection, Vector3D zDirection)
      {
        this.XDirection = xDirection;
        this.YDirection = yDirection;
        this.ZDirection = zDirection;
      }

      /// <summary>
      /// constructor from Quaternion
      /// </summary>
      /// <param name="quaternion">a quaternion with the coordinates</param>
      public CoordinateSystem(Quaternion quaternion)
      {
        // The rotated identity matrix supplies the axes. Each axis is read from a row, Mn1, Mn2
        // and Mn3. The identity quaternion gives (1,0,0), (0,1,0) and (0,0,1).
        Matrix3D m = Matrix3D.Identity;
        m.Rotate(quaternion);
        XDirection = new Vector3D(m.M11, m.M12, m.M13);
        YDirection = new Vector3D(m.M21, m.M22, m.M23);
        ZDirection = new Vector3D(m.M31, m.M32, m.M33);
      }

      /// <summary>
      /// A method to compare two coordinatesystems, returns true if they are quite the same
      /// </summary>
      /// <param name="a">the first coordinatesystem</param>
      /// <param name="b">the second coordinatesystem</param>
      /// <returns>true if a and b are nearly the same</returns>
      public static bool NearlyEquals(CoordinateSystem a, CoordinateSystem b)
      {
        // A null on either side returns false, even when both are null.
        return a != null && b != null && NearlyEquals(a.XDirection, b.XDirection) && NearlyEquals(a.YDirection, b.YDirection) && NearlyEquals(a.ZDirection, b.ZDirection);
      }

      /// <summary>
      /// A method to compare two vectors, returns  true if they are quite the same
      /// </summary>
      /// <param name="a">the first vector</param>
      /// <param name="b">the second vector </param>
      /// <returns>true if the are quite the same </returns>
      public static bool NearlyEquals(Vector3D a, Vector3D b)
      {
        // Each component must differ by less than 1e-5. For example, (1,0,0) and (1.000009,0,0)
        // match, but (1,0,0) and (1.00002,0,0) do not.
        return Math.Abs(a.X - b.X) < 1e-5 && Math.Abs(a.Y - b.Y) < 1e-5 &&Math.Abs(a.Z - b.Z) < 1e-5;
      }

      /// <summary>
      /// A method to compare two coordinatesystems, returns true if they are quite the same
      /// </summary>
      /// <param name="other">other</param>
      /// <returns>true if a and b are nearly the same</returns>
      public bool Equals(CoordinateSystem other)
      {
        // Equality is tolerance-based, so it is not transitive across chains of near-equal
        // systems.
        return NearlyEquals(this, other);
      }
    }

    /// <summary>
    /// the orientation of the local coordinate system in the scanassembly
    /// </summary>
    public CoordinateSystem Orientation
    {
      get
      {
        double[] xDir = new double[3];
        double[] yDir = new double[3];
        double[] zDir = new double[3];
        SdeResult res = SdeResult.Ok;
        if (Library.GfxDispatcher != null)
        {
          Library.GfxDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Action(() =>
          {
            res = sde_scanid_GetOrientation(this.opaque, xDir, yDir, zDir);
          }));
        }

        if (res != SdeResult.Ok)
          throw SdeException.Get(res);

        // Each native array holds one axis in x, y, z order.
        CoordinateSystem o = new CoordinateSystem { XDirection = new Vector3D(xDir[0], xDir[1], xDir[2]), YDirection = new Vector3D(yDir[0], yDir[1], yDir[2]), ZDirection = new Vector3D(zDir[0], zDir[1], zDir[2]) };
        return o;
      }
      set
      {
        if (value == null)
          throw new ArgumentNullException(nameof(value), "Orientation");

        SdeResult res = SdeResult.Ok;
        if (Library.GfxDispatcher != null)
        {
          Library.GfxDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Action(() =>
          {
            res = sde_scanid_SetOrientation(this.opaque, new SdeXYZ(value.XDirection.X, value.XDirection.Y, value.XDirection.Z), new SdeXYZ(value.YDirection.X, value.YDirection.Y, value.YDirection.Z), new SdeXYZ(value.ZDirection.X, value.ZDirection.Y, value.ZDirection.Z));
          }));
        }

        if (res != SdeResult.Ok)
          throw SdeException.Get(res);
      }
    }

    /// <summary>
    /// Color that will be used if 256-Color is selected as palette 256 mode
    /// </summary>
    public Color Color
    {
      get
      {
        byte[] color = new byte[3];
        // Unlike the position and orientation accessors, this calls native code on the calling
        // thread rather than through the graphics dispatcher.
        SdeResult res = sde_scanid_GetColor(this.opaque, color);
        if (res == SdeResult.Ok)
        {
          // The native array is ordered red, green, blue.
          Color c = new Color { A = 255, R = color[0], G = color[1], B = color[2] };
          return c;
        }
        else
        {
          throw SdeException.Get(res);
        }
      }
      set
      {
        // Only R, G and B are passed to native code; alpha is not passed.
        SdeRGB c = new SdeRGB(value.R, value.G, value.B);
        SdeResult res = sde_scanid_SetColor(this.opaque, c);
        if (res != SdeResult.Ok)
          throw SdeException.Get(res);
      }
    }

    /// <summary>
    /// Path to the directory of this scan inside of the scanassembly 
    /// </summary>
    public string FilePath
    {
      get
      {
        SdeStringOut nPath;
        SdeResult r = sde_scanid_GetFilePath(opaque, out nPath);
        if (r != SdeResult.Ok)
          throw SdeException.Get(r);

        // The native buffer is a fixed char array, so the text is cut at its first terminating
        // null.
        var p = new string(nPath.str);
        return p.Remove(p.IndexOf('\0'));
      }
    }

    /// <summary>
    /// The scale of points from this scan in the coordinate system of the scanassembly. This will not change the points in this scan. It will change the scale between the surveypoints and this scan.
    /// </summary>
    public SdeScaleFactors Scale
    {
      get
      {
        double[] scale = new double[3];
        SdeResult res = SdeResult.Ok;
        if (Library.GfxDispatcher != null)
        {
          Library.GfxDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Action(() =>
          {
            res = sde_scanid_GetScale(this.opaque, scale);
          }));
        }

        if (res != SdeResult.Ok)
          throw SdeException.Get(res);

        // The three factors are ordered x, y, z, matching the order used by SetScale.
        return new SdeScaleFactors { xFactor = scale[0], yFactor = scale[1], zFactor = scale[2] };
      }
      set
      {
        // Rejected before dispatching, so a null never reaches native code.
        if (value == null)
          throw new ArgumentNullException(nameof(value), "Scale");

        SdeResult res = SdeResult.Ok;
        if (Library.GfxDispatcher != null)
        {
          Library.GfxDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Action(() =>
          {
            res = sde_scanid_SetScale(this.opaque, new SdeXYZ(value.xFactor, value.yFactor, value.zFactor));
          }));
        }

        if (res != SdeResult.Ok)
          throw SdeException.Get(res);
      }
    }

    /// <summary>
    /// Uniformly scales a registered ScanAssembly. 
    /// </summary>
    /// <param name="factor">the factor by which the scan is scaled</param>
    /// <param name="progressionCallback">the function to call for the progression callbacks.</param>
    public void ApplyLocalScale(double factor, ProgressionDelegate progressionCallback)
    {
      IntPtr callback = IntPtr.Zero;
      if (progressionCallback != null)
      {
        // Stored in the field so the delegate stays reachable while native code may call its
        // pointer. A null callback leaves the pointer zero.
        progressCallback = progressionCallback;
        callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
      }

      SdeResult res = SdeResult.Ok;
      if (Library.GfxDispatcher != null)
      {
        Library.GfxDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Action(() =>
        {
          // No user data is passed. Any state the callback needs has to come from its own closure.
          res = sde_scanid_ApplyLocalScale(this.opaque, factor, callback, IntPtr.Zero);
        }));
      }

      if (res != SdeResult.Ok)
        throw SdeException.Get(res);
    }

    /// <summary>
    /// applies the given local transform to this scan in the coordinate system of the scanassembly which holds this scan
    /// </summary>
    /// <param name="scale">the amount by which to scale along each local axis</param>
    /// <param name="U">the new local coordinate direction U</param>
    /// <param name="V">the new local coordinate direction V</param>
    /// <param name="W">the new local coordinate direction W</param>
    /// <param name="progressionCallback">the progression callback function</param>
    public void ApplyLocalTransformation(Vector3D scale, Vector3D U, Vector3D V, Vector3D W, ProgressionDelegate progressionCallback)
    {
      IntPtr callback = IntPtr.Zero;
      if (progressionCallback != null)
      {
        progressCallback = progressionCallback;
        // Same rule as in ApplyLocalScale: the field reference keeps the delegate alive during the
        // native call.
        callback = Marshal.GetFunctionPointerForDelegate(progressCallback);
      }

      SdeResult res = SdeResult.Ok;
      if (Library.GfxDispatcher != null)
      {
        Library.GfxDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Action(() =>
        {
          // Scale and the three U, V, W directions are passed component by component in x, y, z
          // order.
          res = sde_scanid_ApplyLocalTransformation(this.opaque, new SdeXYZ(scale.X, scale.Y, scale.Z), new SdeXYZ(U.X, U.Y, U.Z), new SdeXYZ(V.X, V.Y, V.Z), new SdeXYZ(W.X, W.Y, W.Z), callback, IntPtr.Zero);
        }));
      }

      if (res != SdeResult.Ok)
        throw SdeException.Get(res);
    }

    /// <summary>
    /// A method to compute the normals of the points.
    /// </summary>
    /// <param name="progressionCallback">the progression callback function</param>
    public void ComputeNormals(ProgressionDelegate progressionCallback)
    {
      // Native computation runs on the dispatcher thread, while this thread polls for progress.
      // The user callback therefore always runs on the caller's thread, never inside native code.
      SdeResult res = SdeResult.Ok;
      object access = new object();
      bool needToStop = false;
      double newProgress = 0;
      double p = 0;
      // The native callback only records the latest percentage and reads the stop flag under the
      // lock. A stop request takes effect at the next native progress report.
      progressCallback = delegate (double percentage, IntPtr userData)
      {
        bool n = false;
        lock (access)
        {
          newProgress = percentage;
          n = needToStop;
        }

        if (n)
          return SdeCallbackResult.Stop;
        return SdeCallbackResult.Continue;
      };

      // progressCallback keeps this delegate referenced while native code holds the pointer.
      var callback = Marshal.GetFunctionPointerForDelegate(progressCallback);

      // The worker thread blocks in a synchronous dispatcher Invoke. res is written there and read
      // below, only after the thread has ended.
      Thread t = new Thread(delegate ()
      {
        if (Library.GfxDispatcher != null)
        {
          Library.GfxDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Action(() =>
          {
            res = sde_scanid_ComputeNormals(this.opaque, callback, IntPtr.Zero);
          }));
        }
      });
      t.Start();
      // The loop ends once the worker thread has finished, whether the computation completed or
      // was stopped.
      while (t.IsAlive)
      {
        SdeCallbackResult r;
        lock (access)
        {
          // The user is called only when progress changed. A report that repeats the previous
          // value does not reach the caller again.
          if (p != newProgress && progressionCallback != null)
          {
            r = progressionCallback(newProgress, IntPtr.Zero);
            p = newProgress;
            // Any result other than Continue is treated as a stop request.
            if (r != SdeCallbackResult.Continue)
              needToStop = true;
          }
        }
        // Progress reaches the caller at most about twice a second, however often native code
        // reports.
        Thread.Sleep(500);
      }
      if (res != SdeResult.Ok)
        throw SdeException.Get(res);
    }

    /// <summary>
    /// Delegate to call when using SE points.
    /// </summary>
    /// <param name="pointList">The list of editpoints</param>
    /// <param name="count">The number of editpoints in the list.</param>
    /// <returns>SdeCallbackResult.Continue or SdeCallbackResult.Stop</returns>
    [UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
    delegate long NativeEditPointCallback([In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] EditPoint[] pointList, long count, IntPtr userData);

    /// <summary>
    ///   <para>Delegate to call when using SE points.</para>
    /// </summary>
    /// <param name="pointList">
    ///   <para>The list of editpoints</para>
    /// </param>
    /// <param name="count">
    ///   <para>The number of editpoints in the list.</para>
    /// </param>
    /// <returns>
    ///   <para>SdeCallbackResult.Continue or SdeCallbackResult.Stop</para>
    /// </returns>
    public delegate SdeCallbackResult EditPointDelegate(EditPoint[] pointList, long count);

    /// <summary>
    /// A method to edit the points in the sde. Points in Bin files can be changed only if the sde is registered
    /// </summary>
    /// <param name="editPointCallback">a function with signature SdeEditPvResult(EditPoint pv[], long count) to edit every point in the point list. The bigger count the method get, the more performant the method is.</param>
    public void EditPoints(EditPointDelegate editPointCallback)
    {
      // A null callback makes the call do nothing. The stored reference keeps the user delegate
      // reachable while native code runs.
      editPointDelegate = editPointCallback;

      if (editPointDelegate != null)
      {

        // Adapts the public delegate to the native signature. The SdeCallbackResult value is
        // returned to native code as a long.
        privateEditPointDelegate = delegate (EditPoint[] pointList, long count, IntPtr userData)
        {
          return (long)editPointDelegate(pointList, count);
        };

        SdeResult res = SdeResult.Ok;
        if (Library.GfxDispatcher != null)
        {
          Library.GfxDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Input, new System.Action(() =>
          {
            // The wrapper is held in a field, so it stays reachable while native code may call it
            // back.
            res = sde_scanid_EditPoints(this.opaque, privateEditPointDelegate, IntPtr.Zero);
          }));
        }

        if (res != SdeResult.Ok)
          throw SdeException.Get(res);
      }
    }
  }
}
