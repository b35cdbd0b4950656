/*
 * Marks a method or interface as deprecated from the given version on; FeatureMap treats it as
 * deprecated once the target version reaches it.
 */
using System;

namespace Nordator.LogiDll.API.V2.Utils.Attributes
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Interface)]
	public sealed class DeprecatedSinceAttribute : VersionBoundAttribute
	{
		public DeprecatedSinceAttribute(string version)
			: base(version) { }

		public DeprecatedSinceAttribute(int major, int minor, int build, int revision)
			: base(major, minor, build, revision)
		{ }
	}
}
