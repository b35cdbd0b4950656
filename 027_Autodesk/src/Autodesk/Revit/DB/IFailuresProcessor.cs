/*
 * Lets a managed IFailuresProcessor be called from the proxy layer. A creator, registered under
 * typeof(IFailuresProcessor) when create() runs, turns any object implementing the interface into
 * an IFailuresProcessorManagedWrapper; that wrapper converts incoming proxy arguments to managed
 * objects with ProxyUtils.Proxy2ProxyInterface, invokes the managed instance, and converts the
 * result back by cast.
 */
using System;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using FailuresAccessorProxy = global::Autodesk.Revit.Proxy.DB.FailuresAccessorProxy;
    using FailureProcessingResultProxy = global::Autodesk.Revit.Proxy.DB.FailureProcessingResultProxy;
    using DocumentProxy = global::Autodesk.Revit.Proxy.DB.DocumentProxy;
    /// <summary>
    /// The managed wrapper for an IFailuresProcessor instance.
    /// </summary>
	internal class IFailuresProcessorManagedWrapper : IFailuresProcessorBase
	{
		protected IFailuresProcessor m_managedInstance;

		internal IFailuresProcessorManagedWrapper(IFailuresProcessor managedInstance)
			: base()
		{
			m_managedInstance = managedInstance;
		}

        public virtual FailureProcessingResultProxy ProcessFailures(
                        FailuresAccessorProxy data)
        {
            FailuresAccessor FailuresAccessor0 = null;
			// Fills the null local by ref; the managed processor receives whatever this conversion
			// produced.
			ProxyUtils.Proxy2ProxyInterface(data, ref FailuresAccessor0);
			FailureProcessingResult result = m_managedInstance.ProcessFailures(FailuresAccessor0);
			GC.KeepAlive(this);
			// The managed result is converted to the proxy result type by explicit cast before
			// returning.
			return (global::Autodesk.Revit.Proxy.DB.FailureProcessingResultProxy)(result);
        }

        public virtual void Dismiss(DocumentProxy document)
        {
            Document Document0 = null;
			ProxyUtils.Proxy2ProxyInterface(document, ref Document0);
			m_managedInstance.Dismiss(Document0);
			GC.KeepAlive(this);
        }

		internal IFailuresProcessor getManagedIFailuresProcessor()
		{
			return m_managedInstance;
		}
	}

	/// <summary>
	/// The interface wrapper creator for IFailuresProcessor.
	/// </summary>
	internal class IFailuresProcessorInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static IFailuresProcessorInterfaceWrapperCreator s_managedWrapperCreator;

		/// <summary>
		/// Construction registers the instance as a side effect; the static field keeps a reference
		/// to it.
		/// </summary>
		public static void create()
		{
			s_managedWrapperCreator = new IFailuresProcessorInterfaceWrapperCreator();
		}

		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			IFailuresProcessor theInterfaceObject = interfaceObject as IFailuresProcessor;

			// Objects not implementing the interface yield null rather than an exception.
			if (theInterfaceObject == null)
			{
				return null;
			}

			return new IFailuresProcessorManagedWrapper(theInterfaceObject);
		}

		private IFailuresProcessorInterfaceWrapperCreator()
		{
			// Registration sits in the private constructor, so create() is how it happens.
			MapOfManagedWrapperCreators.add(typeof(IFailuresProcessor), this);
		}
	}
}
