namespace Nordator.LogiDll.API.V2.Api {

  /// <summary>
  /// Specifies database open modes.
  /// </summary>
  public enum ProgramMode : byte {
    /// <summary>
    /// Open database.
    /// </summary>
    Open,
    /// <summary>
    /// Open database for editing purposes.
    /// </summary>
    Edit,
    /// <summary>
    /// Open mode for deletion.
    /// </summary>
    Delete
  }
}
