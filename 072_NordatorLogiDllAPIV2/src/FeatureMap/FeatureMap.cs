/*
 * Computes an availability value for every public method of a type against a target API version,
 * once at construction, and answers lookups by method name. The type's own AvailableSince and
 * DeprecatedSince attributes first decide whether it is usable or deprecated at all. Each method's
 * attributes then refine that, and an optional callback has the last word per method. Results are
 * fixed after construction, so a different target version needs a new instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.FeatureMap
{
	public class FeatureMap : IFeatureMap
	{
		/// <summary>
		/// Receives the type, the method and the attribute-based result, and returns the
		/// availability to store in its place.
		/// </summary>
		public delegate Availability CustomFeatureAvailabilityDetermination(Type declaringType, MethodInfo feature, Availability alreadyDeterminedAvailability);

		readonly IDictionary<string, Availability> _availabilities = new Dictionary<string, Availability>();
		private readonly Type _type;
		private readonly bool _typeAvailable;
		private readonly bool _typeDeprecated;
		private readonly Version _apiVersion;
		private readonly CustomFeatureAvailabilityDetermination _customFeatureAvailabilityDetermination;

		/// <summary>
		/// Returns true only on a tie, telling the caller to compare the next component; result
		/// holds necessary &lt;= given.
		/// </summary>
		private static bool CompareVersion(int necessary, int given, out bool result)
		{
			var compared = necessary.CompareTo(given);
			result = compared <= 0;
			return compared == 0;
		}

		private static bool CheckVersion(Version markedVersion, Version apiVersion)
		{
			if (markedVersion == null)
				throw new ArgumentNullException(nameof(markedVersion));
			if (apiVersion == null)
				throw new ArgumentNullException(nameof(apiVersion));
			bool result;
			if (!CompareVersion(markedVersion.Major, apiVersion.Major, out result))
				return result;
			if (!CompareVersion(markedVersion.Minor, apiVersion.Minor, out result))
				return result;
			if (!CompareVersion(markedVersion.Build, apiVersion.Build, out result))
				return result;
			CompareVersion(markedVersion.Revision, apiVersion.Revision, out result);
			return result;
		}

		private Availability DetermineAvailabilityByType(MethodInfo method)
		{
			if (!_typeAvailable)
				return Availability.Unavailable;
			var availableSince = method.GetCustomAttributes(typeof(AvailableSinceAttribute), false);
			var deprecatedSince = method.GetCustomAttributes(typeof(DeprecatedSinceAttribute), false);
			// A method with neither attribute falls through to Available.
			var any = availableSince.Any() || deprecatedSince.Any();
			if (any)
			{
				var avaV = availableSince.FirstOrDefault() as VersionBoundAttribute;
				var tax = (avaV == null || CheckVersion(avaV.Version, _apiVersion));
				var depV = deprecatedSince.FirstOrDefault() as VersionBoundAttribute;
				var tdp = (depV != null && CheckVersion(depV.Version, _apiVersion));
				// If AvailableSince is reached and DeprecatedSince is not, the result follows the
				// type's deprecation. Both reached gives AvailableButDeprecated, and neither
				// reached gives Unavailable.
				if (tax && !tdp)
					return _typeDeprecated ? Availability.AvailableButDeprecated : Availability.Available;
				if (tax)
					return Availability.AvailableButDeprecated;
				if (!tdp)
					return Availability.Unavailable;
				// The only case left is a method already deprecated but not yet available.
				throw new Exception("This combination doesn´t make sense...");
			}
			return Availability.Available;
		}

		private Availability DetermineAvailabilityFull(MethodInfo method)
		{
			var availability = DetermineAvailabilityByType(method);
			if (_customFeatureAvailabilityDetermination != null)
				availability = _customFeatureAvailabilityDetermination(_type, method, availability);
			return availability;
		}

		public FeatureMap(Type type, Version apiTargetVersion, CustomFeatureAvailabilityDetermination customFeatureAvailabilityDetermination)
		{
			if (type == null)
				throw new ArgumentNullException(nameof(type));
			if (apiTargetVersion == null)
				throw new ArgumentNullException(nameof(apiTargetVersion));
			_customFeatureAvailabilityDetermination = customFeatureAvailabilityDetermination;
			_type = type;
			_apiVersion = apiTargetVersion;

			var availableSince = type.GetCustomAttributes(typeof(AvailableSinceAttribute), false).FirstOrDefault() as VersionBoundAttribute;
			var deprecatedSince = type.GetCustomAttributes(typeof(DeprecatedSinceAttribute), false).FirstOrDefault() as VersionBoundAttribute;
			_typeAvailable = (availableSince == null || CheckVersion(availableSince.Version, apiTargetVersion));
			_typeDeprecated = (deprecatedSince != null && CheckVersion(deprecatedSince.Version, apiTargetVersion));

			// GetMethods() yields only public methods. Methods sharing a name share one key, so a
			// later overload overwrites an earlier one.
			foreach (var methodInfo in _type.GetMethods())
				_availabilities[methodInfo.Name] = DetermineAvailabilityFull(methodInfo);
		}

		public FeatureMap(Type type, Version apiTargetVersion)
			: this(type, apiTargetVersion, null)
		{
		}

		public Availability Available(string feature)
		{
			if (String.IsNullOrEmpty(feature))
				throw new ArgumentNullException(nameof(feature));
			Availability availability;
			// Names not seen at construction count as Unavailable rather than throwing.
			if (!_availabilities.TryGetValue(feature, out availability))
				return Availability.Unavailable;
			return availability;
		}

		public bool Supports(string feature)
		{
			return Available(feature) != Availability.Unavailable;
		}
	}
}
