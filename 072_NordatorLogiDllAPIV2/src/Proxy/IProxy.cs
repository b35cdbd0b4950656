/*
 * Describes a proxy that exposes its version, a read-only feature map and its configuration. It
 * also offers last-error and HRESULT checks and registers descendant types; CheckLastError<T>
 * takes and returns the same type.
 */
using System;
using System.Runtime.CompilerServices;
using Nordator.LogiDll.API.V2.FeatureMap;
using Nordator.LogiDll.API.V2.Utils.Extensions;

namespace Nordator.LogiDll.API.V2.Proxy {
  public interface IProxy {
    Version Version { get; }

    IReadOnlyProxyFeatureMap FeatureMap { get; }

    IProxyConfig Config { get; }

    bool CheckLastError();

    T CheckLastError<T>(T @in);

    bool CheckLastErrorAndHRESULT(int hresult);

    void RegisterDescendant(Type type);
  }

  public interface IProxyConfig {
    bool IsTest { get; }
  }
}
