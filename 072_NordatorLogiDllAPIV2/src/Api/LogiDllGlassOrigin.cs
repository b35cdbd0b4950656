namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>Specifies the origin of a glass element</summary>
  public enum LogiDllGlassOrigin : byte {
    /// <summary>Default or customer LogiDLL database</summary>
    Database = 0x00,
    /// <summary>Project defined</summary>
    Project = 0x01,
  }
}
