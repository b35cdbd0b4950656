/*
 * Keeps one FeatureMap per registered type, keyed by the type's full name and built against the
 * proxy's Version at registration time. Lookups for a type never registered report Unavailable, so
 * Register must run before that type's features are queried.
 */
using System;
using System.Collections.Generic;

using Nordator.LogiDll.API.V2.Proxy;

namespace Nordator.LogiDll.API.V2.FeatureMap
{
	public class ProxyFeatureMap : IProxyFeatureMap
	{
		private readonly IProxy _proxy;
		private readonly FeatureMap.CustomFeatureAvailabilityDetermination _customFeatureAvailabilityDetermination;

		private readonly IDictionary<string, IFeatureMap> _proxyFeatureMap = new Dictionary<string, IFeatureMap>();

		public ProxyFeatureMap(IProxy proxy, FeatureMap.CustomFeatureAvailabilityDetermination customFeatureAvailabilityDetermination)
		{
			if (proxy == null)
				throw new ArgumentNullException("proxy");
			_customFeatureAvailabilityDetermination = customFeatureAvailabilityDetermination;
			_proxy = proxy;
		}

		public ProxyFeatureMap(IProxy proxy)
			: this(proxy, null)
		{
		}

		public void Register(Type declaringType)
		{
			if (declaringType == null)
				throw new ArgumentNullException("declaringType");
			var index = declaringType.FullName;
			// Registering the same type again keeps the first map; nothing is rebuilt.
			if (_proxyFeatureMap.ContainsKey(index))
				return;
			// The proxy's Version is read here, so it must be set before any type is registered.
			var featureMap = new FeatureMap(declaringType, _proxy.Version, _customFeatureAvailabilityDetermination);
			_proxyFeatureMap.Add(index, featureMap);
		}

		public Availability Available(Type declaringType, string feature)
		{
			if (declaringType == null)
				throw new ArgumentNullException("declaringType");
			if (string.IsNullOrEmpty(feature))
				throw new ArgumentNullException("feature");
			var index = declaringType.FullName;
			IFeatureMap map;
			if (!_proxyFeatureMap.TryGetValue(index, out map))
				return Availability.Unavailable;
			return map.Available(feature);
		}

		public bool Supports(Type declaringType, string feature)
		{
			return Available(declaringType, feature) != Availability.Unavailable;
		}
	}
}
