/*
 * Bridges the open-from-cloud callback in both directions. IOpenFromCloudCallbackProxy holds a
 * native wrapper and disposes it on explicit Dispose through ReleaseAll;
 * IOpenFromCloudCallbackManagedWrapper lets the proxy layer call a managed IOpenFromCloudCallback,
 * casting the conflict scenario in and the result out; the creator, registered under the interface
 * type when create() runs, builds such wrappers for implementing objects and returns null for
 * others.
 */
using System;

using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Proxy for a native implementation of IOpenFromCloudCallback.
	/// </summary>
	internal partial class IOpenFromCloudCallbackProxy : IOpenFromCloudCallback, System.IDisposable
	{
		private Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackNativeWrapper m_proxy;

		internal IOpenFromCloudCallbackProxy(object pNativeWrapper)
		{
			// Any object that is not the native wrapper type leaves the field null, which disposal
			// skips.
			m_proxy = pNativeWrapper as Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackNativeWrapper;
		}

		private void ReleaseAll()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Only explicit disposal releases the native wrapper; the finalizer-side path releases
		/// nothing.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackNativeWrapper thisProxy = m_proxy;

				if (thisProxy != null)
				{
					thisProxy.Dispose();
				}
			}

			System.GC.KeepAlive(this);
		}

		internal Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackNativeWrapper getProxy()
		{
			return m_proxy;
		}

		internal Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackNativeWrapper getProxyAsIOpenFromCloudCallbackBase()
		{
			return m_proxy;
		}

		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Goes through ReleaseAll, which disposes the wrapper and then suppresses
				// finalization.
				ReleaseAll();
			}
			else
			{
				ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// The managed wrapper for an IOpenFromCloudCallback instance.
	/// </summary>
	internal class IOpenFromCloudCallbackManagedWrapper : Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackBase
	{
		protected IOpenFromCloudCallback m_managedInstance;

		internal IOpenFromCloudCallbackManagedWrapper(IOpenFromCloudCallback managedInstance)
			: base()
		{
			m_managedInstance = managedInstance;
		}

		public virtual Autodesk.Revit.Proxy.DB.OpenConflictResultProxy OnOpenConflict(
			Autodesk.Revit.Proxy.DB.OpenConflictScenarioProxy scenario)
		{
			// The scenario proxy value is cast to the managed scenario type, the callback decides,
			// and the answer is cast back on return.
			OpenConflictResult result = m_managedInstance.OnOpenConflict((global::Autodesk.Revit.DB.OpenConflictScenario)(scenario));
			// Keeps the wrapper reachable until the managed callback has returned.
			System.GC.KeepAlive(this);
			return (global::Autodesk.Revit.Proxy.DB.OpenConflictResultProxy)(result);
		}

		internal IOpenFromCloudCallback getManagedIOpenFromCloudCallback()
		{
			return m_managedInstance;
		}
	}

	/// <summary>
	/// The interface wrapper creator for IOpenFromCloudCallback.
	/// </summary>
	internal class IOpenFromCloudCallbackInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static IOpenFromCloudCallbackInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			// Each call builds a new creator, and its constructor performs the registration.
			s_managedWrapperCreator = new IOpenFromCloudCallbackInterfaceWrapperCreator();
		}

		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			IOpenFromCloudCallback theInterfaceObject = interfaceObject as IOpenFromCloudCallback;

			if (theInterfaceObject == null)
			{
				// Returning null tells the caller that no wrapper applies to this object.
				return null;
			}

			return new IOpenFromCloudCallbackManagedWrapper(theInterfaceObject);
		}

		private IOpenFromCloudCallbackInterfaceWrapperCreator()
		{
			// Maps the interface type to this creator so lookups by type find it.
			MapOfManagedWrapperCreators.add(typeof(IOpenFromCloudCallback), this);
		}
	}
}
