using System;

namespace Nordator.LogiDll.API.V2.Utils.Attributes
{
	/// <summary>
	/// Version is parsed with Version.TryParse and needs at least major and minor, e.g. "2.1".
	/// </summary>
	public class VersionBoundAttribute : Attribute
	{
		public Version Version { get; }

		public VersionBoundAttribute(string version)
		{
			if (string.IsNullOrEmpty(version))
				throw new ArgumentNullException(nameof(version));
			Version parsed;
			if (!Version.TryParse(version, out parsed))
				throw new ArgumentException(nameof(version));
			Version = parsed;
		}

		public VersionBoundAttribute(int major, int minor, int build, int revision)
		{
			Version = new Version(major, minor, build, revision);
		}
	}
}
