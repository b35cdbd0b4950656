/*
 * Loads the native library, obtains its V2 interface through an exported factory function and
 * exposes it via a wrapper, together with per-type feature availability and error checks.
 * Construction sets the handle, configuration and Version, then Initialize builds the feature map,
 * resolves the export, calls it and wraps the result. Error helpers read the library's last-error
 * text or an HRESULT and route failures by ErrorMode. Dispose logs out, disposes the wrapper and
 * frees the library handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Nordator.LogiDll.API.V2.Api;
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.FeatureMap;
using Wrapper = Nordator.LogiDll.API.V2.Api.Wrapper;

namespace Nordator.LogiDll.API.V2.Proxy
{
	public class ApiProxy : Disposable, IProxy
	{
		private const string API_V2_C_METHOD_FACTORY_NAME = "GetLogiDllInterfaceV2";
		private readonly IntPtr _handle;
		private IProxyFeatureMap _featureMap;
		private readonly Configuration _config;
		public event Action<AggregateException> ApiError;

		private void Initialize()
		{
			// The map is created before the wrapper so RegisterDescendant has a map to write into.
			// It reads Version, which both constructors set before calling Initialize.
			_featureMap = new ProxyFeatureMap(this, _config.FeatureAvailabilityDeterminationOverride);
			var ptr = SafeNativeMethods.GetProcAddress(_handle, API_V2_C_METHOD_FACTORY_NAME);
			if (ptr == IntPtr.Zero)
				throw new Win32Exception(Marshal.GetLastWin32Error());
			var del = Marshal.GetDelegateForFunctionPointer(ptr, typeof(DllGetLogiDllInterfaceV2)) as DllGetLogiDllInterfaceV2;
			if (del == null)
				throw new Exception("proc");
			ILogiDllInterfaceV2 intermediary;
			del(out intermediary);
			if (intermediary == null)
				throw new Exception("interf");
			this.Api = new Wrapper.LogiDllInterfaceV2(intermediary, this);
			if (Api.Supports("EnableLastError"))
				Api.EnableLastError(true);
		}

		public IProxyConfig Config
		{
			get { return _config; }
		}

		public Wrapper.LogiDllInterfaceV2 Api { get; private set; }
		public Version Version { get; private set; }
		public IReadOnlyProxyFeatureMap FeatureMap
		{
			get { return _featureMap; }
		}

		private void Throw(Exception e)
		{
			// Both flags may be set: the event fires first, then the exception is thrown. With
			// neither set, the failure is dropped and callers only see the false return.
			if (_config.ErrorMode.HasFlag(ErrorMode.InvokeErrorEvent))
			{
				var handler = ApiError;
				if (handler != null)
					handler(new AggregateException(e));
			}
			if (_config.ErrorMode.HasFlag(ErrorMode.Throw))
				throw new AggregateException(e);
		}

		/// <summary>
		/// Returns true when the library lacks GetLastErrorDescription or reports an empty message.
		/// False is returned only when ErrorMode lacks Throw.
		/// </summary>
		public bool CheckLastError()
		{
			if (!Api.Supports("GetLastErrorDescription"))
				return true;
			var message = Api.GetLastErrorDescription();
			if (string.IsNullOrEmpty(message))
				return true;
			Throw(new AggregateException(message));
			return false;
		}

		public T CheckLastError<T>(T result)
		{
			CheckLastError();
			return result;
		}

		/// <summary>
		/// Last-error text is checked before the HRESULT, so a recorded message is reported even
		/// when hresult is S_OK.
		/// </summary>
		public bool CheckLastErrorAndHRESULT(int hresult)
		{
			var lastCallFailed = !CheckLastError();
			if (lastCallFailed)
				return false;

			if (hresult == HRESULT.S_OK)
				return true;
			Throw(new AggregateException(string.Format("{0} {1}", GetCallerMethodName(), Marshal.GetExceptionForHR(hresult))));
			return false;
		}

		private string GetCallerMethodName()
		{
			var s = "";
			try
			{
				// Frame 2 skips this method and CheckLastErrorAndHRESULT, so it names whoever
				// called the latter; on any failure an empty string is used.
				var st = new StackFrame(2);
				s = st.GetMethod().ToString();
			}
			catch
			{
				// ignored
			}
			return s;
		}

		public virtual void RegisterDescendant(Type type)
		{
			this._featureMap.Register(type);
		}

		public ApiProxy(IntPtr handle, Version version, Configuration config)
		{
			if (handle == IntPtr.Zero)
				throw new ArgumentException(string.Format("Handle invalid! {0}={1}", nameof(handle), handle));
			if (version == null)
				throw new ArgumentNullException("version");
			_handle = handle;
			_config = config;
			Version = version;
			Initialize();
		}

		public ApiProxy(string fqDllName, Configuration config)
		{
			string basePath = System.IO.Path.GetDirectoryName(fqDllName);
			// Prepending the DLL's folder to this process's PATH lets Windows find dependent DLLs
			// placed beside it when LoadLibrary runs.
			Environment.SetEnvironmentVariable("PATH", basePath + ";" + Environment.GetEnvironmentVariable("PATH"));

			var handle = SafeNativeMethods.LoadLibrary(fqDllName);
			if (handle == IntPtr.Zero)
				throw new Win32Exception("Cannot load " + fqDllName + ": " + Marshal.GetLastWin32Error());
			_handle = handle;
			_config = config;

			var versionInfo = FileVersionInfo.GetVersionInfo(fqDllName);
			Version = new Version(versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart, versionInfo.FilePrivatePart);
			Initialize();
		}

		/// <summary>
		/// For strings allocated by the library: the text is copied out, then the pointer goes back
		/// to the library's FreeMem and must not be used again.
		/// </summary>
		public string ToStringRet(IntPtr ptr)
		{
			var retVal = Marshal.PtrToStringAuto(ptr);
			Api.GetGeneral().FreeMem(ptr);
			return retVal;
		}

		public string ToStringCo(IntPtr ptr)
		{
			var retVal = Marshal.PtrToStringAuto(ptr);
			Marshal.FreeCoTaskMem(ptr);
			return retVal;
		}

		protected override void Dispose(bool disposing)
		{
			// Finalizer calls skip all cleanup, so the library is freed only by an explicit
			// Dispose, which Disposable runs at most once.
			if (!disposing)
				return;
			try
			{
				var general = Api.GetGeneral();
				if (general != null)
				{
					if (general.IsLoggedIn())
						general.LogOut();
				}
				this.Api.Dispose();
			}
			catch (Exception)
			{
				// UNSAFE: wenn man das nicht catched dann crasht anscheinend die Dispose irgendwann mit einer Exception. 
				// Vermutlich, weil im NET -- die Api nach dem ersten Dispose auf denselben Speicherbereich zeigt...
				// Wegen der Log... Varianten, die das LogiDll automatisch erzeugt und beim ersten mal schon entsorgt... (kein Dispose(false))
				// Möglicherweise, weil die Api ja ein gemeinsamer DLL-Wrapper ist (static)...
				// was eben dazu führen kann, das der erste, der was disposed schwerste Probleme in allen Zweigen erzeugt ( -->AccessViolation)
			}
			finally
			{
				// Runs even when logout or wrapper disposal threw, so the library handle is
				// released either way.
				if (SafeNativeMethods.FreeLibrary(_handle) == 0)
					throw new Win32Exception(Marshal.GetLastWin32Error());
			}
			base.Dispose(true);
		}

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate void DllGetLogiDllInterfaceV2(out ILogiDllInterfaceV2 intf);

		public class Configuration : IProxyConfig
		{
			public static Configuration Debug()
			{
				return new Configuration
				{
					FeatureAvailabilityDeterminationOverride = (type, feature, availability) => Availability.Available
					, IsTest = true
				};
			}

			public FeatureMap.FeatureMap.CustomFeatureAvailabilityDetermination FeatureAvailabilityDeterminationOverride { get; set; }
			public ErrorMode ErrorMode { get; set; } = ErrorMode.Throw;

			public bool IsTest { get; set; }
		}

		[Flags]
		public enum ErrorMode
		{
			Throw = 1 << 0
			, InvokeErrorEvent = 1 << 1
		}
	}
}
