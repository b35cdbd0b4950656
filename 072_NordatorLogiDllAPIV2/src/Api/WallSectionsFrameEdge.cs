namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>
  /// Specifies the frame edge for calculation:
  /// </summary>
  public enum WallSectionsFrameEdge : byte {
    /// <summary>
    /// None
    /// </summary>
    None = 0x00,
    /// <summary>
    /// Inside
    /// </summary>
    Inside = 0x01,
    /// <summary>
    /// Outside
    /// </summary>
    Outside = 0x02
  }
}
