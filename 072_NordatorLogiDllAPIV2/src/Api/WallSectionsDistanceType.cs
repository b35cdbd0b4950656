namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>
  /// Specifies the distance type for calculation:
  /// </summary>
  public enum WallSectionsDistanceType : byte {
    /// <summary>
    /// None
    /// </summary>
    None = 0x00,
    /// <summary>
    /// Top
    /// </summary>
    Top = 0x01,
    /// <summary>
    /// Bottom
    /// </summary>
    Bottom = 0x02,
    /// <summary>
    /// Left
    /// </summary>
    Left = 0x03,
    /// <summary>
    /// Right
    /// </summary>
    Right = 0x04
  }
}
