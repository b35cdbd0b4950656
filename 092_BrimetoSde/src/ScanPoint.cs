using System;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
  /// <summary>
  /// A point in a scan with all its properties
  /// </summary>
  public class ScanPoint
  {
    /// <summary>
    /// A per-thread scratch value that PointInfo fills in on every read.
    /// </summary>
    [ThreadStatic]
    internal static SdePointInfo pi;

    /// <summary>
    /// Each thread gets its own native container, so threads never overwrite each other's scratch
    /// point.
    /// </summary>
    [ThreadStatic]
    private static ScanPointContainer __container;

    /// <summary>
    /// Created lazily on first use on each thread, then reused for every conversion on that thread.
    /// </summary>
    internal static ScanPointContainer container
    {
      get {
        if (__container == null) {
          return (__container = new ScanPointContainer());
        } else {
          return __container;
        }
      }
      set {
        __container = value;
      }
    }

    private Point3D coordinates;
    private Vector3D normal;
    private Color color;
    private float luminance;

    public ScanPoint()
    {

    }

    public ScanPoint(Point3D coordinates, Vector3D normal, Color color, float luminance)
    {
      this.coordinates = coordinates;
      this.color = color;
      this.luminance = luminance;
      this.normal = normal;
    }

    /// <summary>
    /// Converts a 0 to 255 byte to the 0 to 1 range. For example, 128 becomes about 0.502 and 255
    /// becomes 1.0.
    /// </summary>
    public ScanPoint(Point3D coordinates, Vector3D normal, Color color, byte luminance)
    {
      this.coordinates = coordinates;
      this.color = color;
      this.luminance = luminance / 255f;
      this.normal = normal;
    }

    public Point3D Coordinates
    {
      get => coordinates;
      set => coordinates = value;
    }

    public Vector3D Normal
    {
      get => normal;
      set => normal = value;
    }

    public Color Color
    {
      get => color;
      set => color = value;
    }

    public float Luminance
    {
      get => luminance;
      set => luminance = value;
    }

    /// <summary>
    /// Converting reads the same per-thread scratch value as PointInfo.
    /// </summary>
    public static implicit operator SdePointInfo(ScanPoint scanPoint)
    {
      return scanPoint.PointInfo;
    }

    /// <summary>
    /// Every read overwrites all fields of the per-thread pi from this point's current values.
    /// </summary>
    public SdePointInfo PointInfo
    {
      get
      {
        pi.XYZ.X = coordinates.X;
        pi.XYZ.Y = coordinates.Y;
        pi.XYZ.Z = coordinates.Z;

        pi.normal.X = normal.X;
        pi.normal.Y = normal.Y;
        pi.normal.Z = normal.Z;

        pi.rgb.Red = color.R;
        pi.rgb.Green = color.G;
        pi.rgb.Blue = color.B;

        pi.Lum = luminance;

        return pi;
      }
    }
  }

  /// <summary>
  /// A container which may contain all properties of a point in a scanassembly.
  /// </summary>
  public class ScanPointContainer : HandleObject
  {
    private const string SDE_API_DLL = "SDE_API_x64.dll";

#pragma warning disable IDE1006 // Naming Styles
    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanpoint_Create(out SdeOpaquePtr scanpoint);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanpoint_Delete(ref SdeOpaquePtr scanpoint);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanpoint_GetPointInfo(SdeOpaquePtr scanpoint, out SdePointInfo coordinates);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanpoint_GetXYZ(SdeOpaquePtr scanpoint, out SdeXYZ coordinates);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanpoint_SetXYZ(SdeOpaquePtr scanpoint, SdeXYZ coordinates);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanpoint_GetNormal(SdeOpaquePtr scanpoint, out SdeXYZ normal);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanpoint_SetNormal(SdeOpaquePtr scanpoint, SdeXYZ normal);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanpoint_GetColor(SdeOpaquePtr scanpoint, out SdeRGB color);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanpoint_SetColor(SdeOpaquePtr scanpoint, SdeRGB color);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanpoint_GetLuminance(SdeOpaquePtr scanpoint, [MarshalAs(UnmanagedType.R4)] out float color);

    [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    static extern SdeResult sde_scanpoint_SetLuminance(SdeOpaquePtr scanpoint, [MarshalAs(UnmanagedType.R4)] float color);
#pragma warning restore IDE1006 // Naming Styles

    /// <summary>
    /// A constructor
    /// </summary>
    public ScanPointContainer()
    {
      // The native handle must exist before Register. If creation fails, the exception is thrown
      // and nothing is registered.
      SdeResult r = sde_scanpoint_Create(out opaque);
      if (r != SdeResult.Ok)
        throw SdeException.Get(r);

      Register();
    }
    
    /// <summary>
    /// A constructor which creates the scanpoin with given properties
    /// </summary>
    /// <param name="coords">coordinates of the point</param>
    /// <param name="normal">normals of the point. A unity vector pointing away from the scanner perpendicular to the surface the scan point had originated from. </param>
    /// <param name="color">the color of the point</param>
    /// <param name="luminance">luminance of the point from 0-1</param>
    public ScanPointContainer(Point3D coords, Vector3D normal, Color color, float luminance)
    {
      SdeResult r = sde_scanpoint_Create(out opaque);
      if (r != SdeResult.Ok)
        throw SdeException.Get(r);

      Register();

      // Each property setter makes its own native call, and any of them can throw after the handle
      // is already registered.
      Color = color;
      Luminance = luminance;
      Normal = normal;
      Coordinates = coords;
    }
    
    /// <summary>
    /// A constructor which creates the scanpoin with given properties
    /// </summary>
    /// <param name="coords">coordinates of the point</param>
    /// <param name="normal">normals of the point. A unity vector pointing away from the scanner perpendicular to the surface the scan point had originated from. </param>
    /// <param name="color">the color of the point</param>
    /// <param name="luminance">luminance of the point from 0-1</param>
    public ScanPointContainer(Point3D coords, Vector3D normal, Color color, byte luminance)
    {
      SdeResult r = sde_scanpoint_Create(out opaque);
      if (r != SdeResult.Ok)
        throw SdeException.Get(r);

      Register();

      Color = color;
      // Converts a 0 to 255 byte to the 0 to 1 range. For example, 51 becomes 0.2.
      Luminance = luminance / 255f;
      Normal = normal;
      Coordinates = coords;
    }

    /// <summary>
    /// Wraps an existing native object and does not create a new point.
    /// </summary>
    internal ScanPointContainer(SdeObject obj) : base(obj)
    {

    }

    public static implicit operator SdePointInfo(ScanPointContainer sp)
    {
      return sp.PointInfo;
    }

    public SdePointInfo PointInfo
    {
      get
      {
        // Fetches all point properties in one native call instead of four separate ones.
        SdeResult r = sde_scanpoint_GetPointInfo(this.opaque, out SdePointInfo pi);
        if (r == SdeResult.Ok)
        {
          return pi;
        }
        else
        {
          throw SdeException.Get(r);
        }
      }
    }

    /// <summary>
    /// Color that will be used if 256-Color is selected as palette 256 mode
    /// </summary>
    public Color Color
    {
      get
      {
        SdeResult r = sde_scanpoint_GetColor(this.opaque, out SdeRGB c);
        if (r == SdeResult.Ok)
        {
          // FromRgb gives an opaque colour.
          return Color.FromRgb(c.Red, c.Green, c.Blue);
        }
        else
        {
          throw SdeException.Get(r);
        }
      }
      set
      {
        SdeRGB c = new SdeRGB(value.R, value.G, value.B);
        SdeResult r = sde_scanpoint_SetColor(this.opaque, c);
        if (r != SdeResult.Ok)
        {
          throw SdeException.Get(r);
        }
      }
    }

    /// <summary>
    /// The luminance of the point from 0 to 1
    /// </summary>
    public float Luminance
    {
      get
      {
        SdeResult r = sde_scanpoint_GetLuminance(this.opaque, out float c);
        if (r == SdeResult.Ok)
        {
          return c;
        }
        else
        {
          throw SdeException.Get(r);
        }
      }
      set
      {
        SdeResult r = sde_scanpoint_SetLuminance(this.opaque, value);
        if (r != SdeResult.Ok)
        {
          throw SdeException.Get(r);
        }
      }
    }

    /// <summary>
    /// the coordinates of the point in the local coordinate systen of the scan to which it belongs
    /// </summary>
    public Point3D Coordinates
    {
      get
      {
        SdeResult r = sde_scanpoint_GetXYZ(this.opaque, out SdeXYZ c);
        if (r == SdeResult.Ok)
        {
          return new Point3D(c.X, c.Y, c.Z);
        }
        else
        {
          throw SdeException.Get(r);
        }
      }
      set
      {
        SdeXYZ c = new SdeXYZ(value.X, value.Y, value.Z);
        SdeResult r = sde_scanpoint_SetXYZ(this.opaque, c);
        if (r != SdeResult.Ok)
        {
          throw SdeException.Get(r);
        }
      }
    }


    /// <summary>
    /// The normal of the point. A unit vector pointing away from the scanner perpendicular to the surface the scan point had originated from.
    /// </summary>
    public Vector3D Normal
    {
      get
      {
        SdeResult r = sde_scanpoint_GetNormal(this.opaque, out SdeXYZ c);
        if (r == SdeResult.Ok)
        {
          return new Vector3D(c.X, c.Y, c.Z);
        }
        else
        {
          throw SdeException.Get(r);
        }
      }
      set
      {
        SdeXYZ c = new SdeXYZ(value.X, value.Y, value.Z);
        SdeResult r = sde_scanpoint_SetNormal(this.opaque, c);
        if (r != SdeResult.Ok)
        {
          throw SdeException.Get(r);
        }
      }
    }


    /// <summary>
    /// Returns the shared per-thread container, not a new one. A later conversion on the same
    /// thread overwrites its values, so the result must not be kept.
    /// </summary>
    public static implicit operator ScanPointContainer(ScanPoint scanPoint)
    {
      // Each property is written through a separate native call, in the order colour, coordinates,
      // normal, luminance.
      ScanPoint.container.Color = scanPoint.Color;
      ScanPoint.container.Coordinates = scanPoint.Coordinates;
      ScanPoint.container.Normal = scanPoint.Normal;
      ScanPoint.container.Luminance = scanPoint.Luminance;

      return ScanPoint.container;
    }

    public static implicit operator ScanPoint(ScanPointContainer pointContainer)
    {
      // Reads from the given container.
      SdePointInfo pi = pointContainer.PointInfo;
      return new ScanPoint
      {
        Color = pi.Color,
        Normal = pi.Normal,
        Coordinates = pi.Coordinates,
        Luminance = pi.Luminance
      };
    }

    protected override void Delete()
    {
      // The handle is passed by reference so native code can update it as it deletes the point.
      sde_scanpoint_Delete(ref opaque);
    }
  }
}
