using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>
  /// Object to retrieve wall sections of a cpa
  /// </summary>
  [Guid("30EB1B3B-2CF4-4005-BB4D-1B4C0D21018F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IWallSections {

    #region Methods
    /// <summary>
    /// Returns the rebate.
    /// </summary>
    /// <returns>The rebate of the item.</returns>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    [Utils.Attributes.AvailableSince(11, 0, 1, 20)]
    WallSectionsRebate GetRebate();

    /// <summary>
    /// Returns the total distance.
    /// </summary>
    /// <returns>The total distance. See <see cref="GetDistance(WallSectionsFrameEdge, WallSectionsDistanceType)" /> too.</returns>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.R8)]
    [Utils.Attributes.AvailableSince(11, 0, 1, 20)]
    double GetTotalDistance();

    /// <summary>
    /// Calculates and returns the distance in mm from top, left, bottom or right edge to the inside or outside frame.
    /// </summary>
    /// <param name="frameEdge">The fram edge for the calculation:
    /// None, Inside, Outside</param>
    /// <param name="distanceType">The distance type for the calculation:
    /// None, Top, Bottom, Left, Right</param>
    /// <returns>The distance in mm from top, left, bottom or right edge to the inside or outside frame</returns>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.R8)]
    [Utils.Attributes.AvailableSince(11, 0, 1, 20)]
    double GetDistance([In, MarshalAs(UnmanagedType.U1)] WallSectionsFrameEdge frameEdge, [In, MarshalAs(UnmanagedType.U1)] WallSectionsDistanceType distanceType);

    /// <summary>
    /// Returns the thickness.
    /// </summary>
    /// <param name="thicknessType">The thickness to return, None, Total, Inner or Outer.</param>
    /// <returns>The thickness.</returns>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.R8)]
    [Utils.Attributes.AvailableSince(11, 0, 1, 20)]
    double GetThickness([In, MarshalAs(UnmanagedType.U1)] WallSectionThicknessType thicknessType);
    #endregion
  }
}
