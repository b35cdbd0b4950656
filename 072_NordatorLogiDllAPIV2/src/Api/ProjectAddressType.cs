namespace Nordator.LogiDll.API.V2.Api {
  /// <summary>Specifies the different kinds of available design address information</summary>
  public enum ProjectAddressType : byte {
    /// <summary>Customer address</summary>
    Customer = 0x00,
    /// <summary>Project address</summary>
    Project = 0x01,
    /// <summary>Project delivery address</summary>
    Delivery = 0x02,
    /// <summary>Design's architect address</summary>
    Architect = 0x03
  }
}
