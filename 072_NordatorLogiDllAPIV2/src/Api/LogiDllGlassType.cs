namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>
  /// Specifies glass type to be created.
  /// </summary>
  public enum LogiDllGlassType : byte {
    /// <summary>Panel glass</summary>
    Panel = 0x00,
    /// <summary>Insulated glass</summary>
    Insulated = 0x01,
    /// <summary>No glass, e.g. for over glass</summary>
    NoGlass = 0x02,
    /// <summary>Door filling</summary>
    Doorfilling = 0x03,
    /// <summary>Single glass</summary>
    Single = 0x04,
  }
}
