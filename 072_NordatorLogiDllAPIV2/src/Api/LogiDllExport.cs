namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>
  /// Specifies which data to export data from database.
  /// </summary>
  public enum LogiDllExport {
    /// <summary>
    /// All engineering data.
    /// </summary>
    AllEconomicData = 0x00,
    /// <summary>
    /// Glasses data.
    /// </summary>
    Glasses = 0x01,
    /// <summary>
    /// Own engineering data.
    /// </summary>
    OwnEconomicData = 0x02,
    /// <summary>
    /// System engineering data.
    /// </summary>
    SystemEconomicData = 0x03,
    /// <summary>
    /// Extended price engineering data.
    /// </summary>
    SpecialPrices = 0x06,
  }
}
