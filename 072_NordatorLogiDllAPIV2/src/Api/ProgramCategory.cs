namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>
  /// Specifies which settings category to load/save.
  /// </summary>
  public enum ProgramCategory : byte {
    /// <summary>
    /// General settings.
    /// </summary>
    General = 0x00,
    /// <summary>
    /// Preference settings.
    /// </summary>
    Preferences = 0x01,
    /// <summary>
    /// CNC database settings.
    /// </summary>
    CncDatabase = 0x02,
    /// <summary>
    /// CNC settings.
    /// </summary>
    Cnc = 0x03,
    /// <summary>
    /// Project settings.
    /// </summary>
    ProjectItems = 0x04,
    /// <summary>
    /// Item options (windows/doors) settings.
    /// </summary>
    ItemOptions = 0x05,
  }
}
