/*
 * Adapts a managed IUpdater to the proxy-side IUpdaterBase. IUpdaterManagedWrapper passes each
 * call on to the wrapped instance. On the way in it turns an UpdaterDataProxy into UpdaterData,
 * and on the way out it turns UpdaterId and ChangePriority into their proxy forms. Once create()
 * has run, IUpdaterInterfaceWrapperCreator is registered under typeof(IUpdater) in
 * MapOfManagedWrapperCreators and builds wrappers for objects that implement IUpdater. The
 * GC.KeepAlive calls keep the wrapper reachable until each forwarded call returns.
 */
using System;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
	//===============================================================
	// Managed Wrapper
	//===============================================================
	internal class IUpdaterManagedWrapper : IUpdaterBase
	{
		protected IUpdater m_managedInstance;

		internal IUpdaterManagedWrapper(IUpdater managedInstance) : base()
		{
			m_managedInstance = managedInstance;
		}

		public virtual void Execute(Autodesk.Revit.Proxy.DB.UpdaterDataProxy data)
		{
			Autodesk.Revit.DB.UpdaterData managedData = null;
			// managedData starts as null and is filled by reference, so this call supplies the
			// value handed to Execute.
			Autodesk.Revit.Proxy.DocumentOperationsMappingLayer.getManagedUpdaterData(data, ref managedData);
			m_managedInstance.Execute(managedData);
			GC.KeepAlive(this);
		}

		public virtual Autodesk.Revit.Proxy.DB.UpdaterIdProxy GetUpdaterId()
		{
			Autodesk.Revit.DB.UpdaterId tempUpdaterId = m_managedInstance.GetUpdaterId();
			// A null id from the updater is returned as null instead of being dereferenced;
			// otherwise the id's proxy is returned.
			var r = (tempUpdaterId == null) ? null : tempUpdaterId.m_proxy;
			GC.KeepAlive(this);
			return r;
		}

		public virtual Autodesk.Revit.Proxy.DB.ChangePriorityProxy GetChangePriority()
		{
			var r = m_managedInstance.GetChangePriority();
			GC.KeepAlive(this);
			// The enum cast keeps the numeric value, so ChangePriority and ChangePriorityProxy
			// members correspond by value.
			return (Autodesk.Revit.Proxy.DB.ChangePriorityProxy)r;
		}

		public virtual string GetUpdaterName()
		{
			var r = m_managedInstance.GetUpdaterName();
			GC.KeepAlive(this);
			return r;
		}

		public virtual string GetAdditionalInformation()
		{
			var r = m_managedInstance.GetAdditionalInformation();
			GC.KeepAlive(this);
			return r;
		}

		internal IUpdater getManagedIUpdater()
		{
			return m_managedInstance;
		}
	}

	//===============================================================
	// Interface Wrapper Creator
	//===============================================================
	internal class IUpdaterInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		static IUpdaterInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			s_managedWrapperCreator = new IUpdaterInterfaceWrapperCreator();
		}

		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			// Objects that do not implement IUpdater give null rather than an exception.
			var managedInterface = interfaceObject as IUpdater;
			if (null != managedInterface)
			{
				return new IUpdaterManagedWrapper(managedInterface);
			}
			return null;
		}

		/// <summary>
		/// The constructor is private, so create() is the way to make an instance, and each call to
		/// create() builds and registers a new one.
		/// </summary>
		IUpdaterInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(IUpdater), this);
	}
	}
}
