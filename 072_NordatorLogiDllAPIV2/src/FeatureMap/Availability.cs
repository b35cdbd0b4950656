namespace Nordator.LogiDll.API.V2.FeatureMap {
  /// <summary>
  /// Result of a feature lookup. The values start at 1, so a default of 0 matches no member.
  /// </summary>
  public enum Availability {
    /// <summary>
    /// Feature not available.
    /// </summary>
    Unavailable = 1,

    /// <summary>
    /// Feature available.
    /// </summary>
    Available = 2,

    /// <summary>
    /// Feature available, but deprecated.
    /// </summary>
    AvailableButDeprecated = 3,
  }
}
