/*
 * Adds type registration to the read-only, type-keyed feature lookup.
 */
using System;

namespace Nordator.LogiDll.API.V2.FeatureMap {
  public interface IProxyFeatureMap : IReadOnlyProxyFeatureMap {
    void Register(Type type);
  }
}
