/*
 * Looks up a feature's availability by name, scoped to a declaring type.
 */
using System;

namespace Nordator.LogiDll.API.V2.FeatureMap {
  public interface IReadOnlyProxyFeatureMap {
    Availability Available(Type declaringType, string feature);

    bool Supports(Type declaringType, string feature);
  }
}
