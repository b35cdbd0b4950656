namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>
  /// Specifies the thickness to return.
  /// </summary>
  public enum WallSectionThicknessType : byte {
    /// <summary>
    /// None
    /// </summary>
    None = 0x00,
    /// <summary>
    /// The total thickness.
    /// </summary>
    Total = 0x01,
    /// <summary>
    /// The thickness of the outer wall.
    /// </summary>
    OuterWall = 0x02,
    /// <summary>
    /// The thickness of the inner wall.
    /// </summary>
    InnerWall = 0x03
  }
}
