/*
 * Turns an install folder or DLL path into a loaded ApiProxy, localizing files through
 * RuntimeStarter first; CreateAsync runs the same work on the thread pool.
 */
using System.Threading.Tasks;
using Nordator.LogiDll.API.V2.Utils;

namespace Nordator.LogiDll.API.V2.Proxy
{
	public class ApiProxyFactory
	{
		public ApiProxy Create(string installationPath, ApiProxy.Configuration config)
		{
			// append a \ if it is no .dll
			if (string.IsNullOrEmpty(installationPath))
				throw new System.ArgumentNullException(nameof(installationPath));

			// RuntimeStarter takes the folder via Path.GetDirectoryName, so "C:\App" becomes
			// "C:\App\", whose directory is C:\App itself.
			if (!installationPath.ToLower().EndsWith(".dll"))
				if (!installationPath.EndsWith("\\"))
					installationPath += "\\";

			var localiser = new RuntimeStarter(installationPath);
			var fqDllName = localiser.LocalizeFiles();
			return new ApiProxy(fqDllName, config);
		}

		public Task<ApiProxy> CreateAsync(string installationPath, ApiProxy.Configuration config)
		{
			return Task.Factory.StartNew(
				() => Create(installationPath, config),
				System.Threading.CancellationToken.None,
				TaskCreationOptions.None,
				TaskScheduler.Default);
		}
	}
}
