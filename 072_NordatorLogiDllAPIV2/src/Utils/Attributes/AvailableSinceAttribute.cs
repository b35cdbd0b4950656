/*
 * Marks a method or interface as available from the given version on; FeatureMap compares it with
 * the target API version.
 */
using System;

namespace Nordator.LogiDll.API.V2.Utils.Attributes
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Interface)]
	public sealed class AvailableSinceAttribute : VersionBoundAttribute
	{
		public AvailableSinceAttribute(string version)
			: base(version) {}

		public AvailableSinceAttribute(int major, int minor, int build, int revision)
			: base(major, minor, build, revision) {}
	}
}
