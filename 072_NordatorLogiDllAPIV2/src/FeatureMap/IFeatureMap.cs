/*
 * Reports whether a named feature is available, deprecated or unavailable.
 */
namespace Nordator.LogiDll.API.V2.FeatureMap {
  public interface IFeatureMap {
    Availability Available(string feature);

    bool Supports(string feature);
  }
}
